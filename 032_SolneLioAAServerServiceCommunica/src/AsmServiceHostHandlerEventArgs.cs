/*
 * Carries a request handler's XML request and response, a success flag and any exception for its
 * before and after events, on top of the inherited Handled flag.
 */
namespace SolneLio.AA.Server.ServiceCommunications
{
    using System;
    using System.Xml.Linq;
    
    public class AsmServiceHostHandlerEventArgs : AsmServiceHostEventArgs
    {
        private XObject     _Response;
        private XObject     _Request;
        private bool        _Successful;
        private Exception   _Exception;
        
        public AsmServiceHostHandlerEventArgs() { }
        /// <summary>
        /// Failure case: keeps only the exception, with no request or response; Successful is false
        /// here, and it also stays false for the parameterless and request-only constructors.
        /// </summary>
        public AsmServiceHostHandlerEventArgs(Exception ex) { _Exception = ex; _Successful = false; }
        public AsmServiceHostHandlerEventArgs(XObject request) { _Request = request; }
        public AsmServiceHostHandlerEventArgs(XObject request, XObject response, bool successful) { _Request = request; _Response = response; _Successful = successful; }
        public AsmServiceHostHandlerEventArgs(Exception ex, XDocument request) { _Exception = ex; _Request = request; _Successful = false; }
        
        /// <summary>
        /// A BeforeExecute subscriber that sets Handled must leave an XElement or null here,
        /// because Execute casts this value to XElement.
        /// </summary>
        public XObject Response         { get { return _Response; }         set { _Response = value; } }
        public XObject Request       { get { return _Request; }       set { _Request = value; } }
        public bool Successful      { get { return _Successful; }      set { _Successful = value; } }
        public Exception Exception  { get { return _Exception; }  set { _Exception = value; } }
    }
}
