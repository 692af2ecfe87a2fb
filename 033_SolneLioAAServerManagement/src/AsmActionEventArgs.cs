using System;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// An event relating to the state of a specified action.
	/// </summary>
	public class AsmActionEventArgs : EventArgs
	{
		/// <summary>
		/// Set once in the constructor; there is no setter, so the action cannot be swapped after
		/// the event is raised.
		/// </summary>
		private AsmAction _Action;
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="action"></param>
		public AsmActionEventArgs(AsmAction action)
		{
			_Action = action;
		}
		
		/// <summary>
		/// The action that the event relates to.
		/// </summary>
		public AsmAction Action
		{
			get{return _Action;}
		}
	}
	
	/// <summary>
	/// An event relating a cancellable action.
	/// </summary>
	public class AsmCancelActionEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Read-only after construction, like the plain action args; handlers only flip Cancel.
        /// </summary>
        private AsmAction _Action;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="action"></param>
        public AsmCancelActionEventArgs(AsmAction action)
        {
            _Action = action;
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="action"></param>
		/// <param name="cancel"></param>
        public AsmCancelActionEventArgs(AsmAction action, bool cancel)
            : base(cancel)
        {
            _Action = action;
        }

		/// <summary>
		/// The action that the event relates to.
		/// </summary>
        public AsmAction Action
        {
            get { return _Action; }
        }
    }
	
	/// <summary>
	/// An event sent when an action failed.
	/// </summary>
	public class AsmActionFailedEventArgs : EventArgs
	{
		private AsmAction _Action;
		/// <summary>
		/// Writable so a handler can reword the message before it is shown further on.
		/// </summary>
		private string _Message;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="action"></param>
		/// <param name="message"></param>
		public AsmActionFailedEventArgs(AsmAction action, string message)
		{
			_Action = action;
			_Message = message;
		}
		
		/// <summary>
		/// The action that failed.
		/// </summary>
		public AsmAction Action
		{
			get{return _Action;}
		}
		
		/// <summary>
		/// The error message.
		/// </summary>
		public string Message
		{
			get{return _Message;}
			set{_Message = value;}
		}
	}
}
