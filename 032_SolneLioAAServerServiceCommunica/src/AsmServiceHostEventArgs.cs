/*
 * Event data whose Handled flag lets subscribers tell the code raising the event to skip its own
 * work.
 */
namespace SolneLio.AA.Server.ServiceCommunications
{
    using System;

    public class AsmServiceHostEventArgs : EventArgs
    {
        private bool _Handled;
        
        public AsmServiceHostEventArgs() { }
        /// <summary>
        /// Lets the raiser create the args already marked as handled.
        /// </summary>
        public AsmServiceHostEventArgs(bool handled) { _Handled = handled; }
        
        public bool Handled
        {
            get
            {
                return _Handled;
            }
            set
            {
                _Handled = value;
            }
        }
    }
}
