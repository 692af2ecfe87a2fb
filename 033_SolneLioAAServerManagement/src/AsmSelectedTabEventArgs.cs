/*
 * Event arguments that carry a single integer tab index.
 */
namespace SolneLio.AA.ServerManagement
{
    public class AsmSelectedTabEventArgs : AsmApplicationEventArgs
    {
        /// <summary>
        /// This form leaves TabIndex at 0 until it is set.
        /// </summary>
        public AsmSelectedTabEventArgs()
        {
            
        }

        public AsmSelectedTabEventArgs(int tabIndex)
        {
            this.TabIndex = tabIndex;
        }

        public int TabIndex { get; set; }
    }
}
