#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

using SolneLio.AA.Server.Management.Core.Instrumentation;

#endregion

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Base class for all Asm actions.
	/// </summary>
	public class AsmAction : Component
	{
		private System.ComponentModel.IContainer components;

		#region public virtual void Execute
		/// <summary>
		/// Executes the menu action.
		/// </summary>
		public void Execute()
		{
			try
			{
				AsmCancelActionEventArgs ce = new AsmCancelActionEventArgs(this);
				this.OnActionExecuting(ce);

				// Returning here still runs the finally block, so a canceled action also raises
				// ActionExecuted, logs "End" and resets the cursor, though the wait cursor was
				// never set.
				if (ce.Cancel)
				{
					this.OnActionCanceled(new AsmActionEventArgs(this));

					return;
				}

				this.LogAction("Begin");
				this.BeginWaitCursor();
				// Reset before each run, so ExecuteCore must set Successful to true itself or
				// ActionSuccessfullyExecuted is not raised; a throw from ExecuteCore skips that
				// event as well.
				this.Successful = false;

				this.ExecuteCore();

				if (_Successful)
					this.OnActionSuccessfullyExecuted(new AsmActionEventArgs(this));
			}
			catch (Exception ex)
			{
				// The exception is logged and shown but not rethrown, so callers and EndExecute
				// never see it. The message box appears in command-line mode too.
				this.LogAction(ex.Message);

				MessageBox.Show(ex.Message, SolneLio.AA.ServerManagement.AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
			finally
			{
				// Runs on every path, whether success, failure, cancel or exception, so
				// ActionExecuted always follows ActionExecuting.
				this.OnActionExecuted(new AsmActionEventArgs(this));
				this.LogAction("End");
				this.EndWaitCursor();
			}
		}
		#endregion

		#region BeginExecute / EndExecute
		#region public delegate void ExecuteHandler

		/// <summary>
		/// Used to invoke Execute asynchronously
		/// </summary>
		public delegate void ExecuteHandler();
		#endregion

		/// <summary>
		/// Initiates the execution of the menu action asynchronously.
		/// </summary>
		/// <returns>An object that contains the information associated with this asynchronous operation.</returns>
		public IAsyncResult BeginExecute()
		{
			AsyncCallback cb = new AsyncCallback(this.EndExecute);

			ExecuteHandler eh = new ExecuteHandler(this.Execute);

			// Execute then runs on a thread-pool thread, which is why the cursor changes go
			// through MainWindow.Invoke.
			return eh.BeginInvoke(cb, null);
		}

		/// <summary>
		/// Called from BeginExecute once the asynchronous execution has completed.
		/// </summary>
		/// <param name="ar">The result of the asynchronous operation.</param>
		public void EndExecute(IAsyncResult ar)
		{
			// The cast holds only for results made by delegate BeginInvoke; any other IAsyncResult
			// gives null here and a NullReferenceException below.
			AsyncResult a = ar as AsyncResult;

			ExecuteHandler eh = a.AsyncDelegate as ExecuteHandler;

			// EndInvoke must be called once per BeginInvoke to complete the call. An exception
			// from Execute's finally block or its ActionExecuted handlers surfaces here on the
			// pool thread.
			eh.EndInvoke(ar);

		}
		#endregion

		#region public bool Successful
		private bool _Successful = false;
		/// <summary>
		/// Gets or sets a value indicating whether the menu item was executed successfully.
		/// </summary>
		/// <value>
		/// <c>true</c> if the menu action was executed successfully; otherwise, <c>false</c>.
		/// </value>
		/// <remarks>
		/// Enables an asynchronous menu action to indicate that it completed successfully
		/// when ActionExecutionFinished is raised.
		/// </remarks>
		[Browsable(false)]
		public bool Successful
		{
			get { return _Successful; }
			// Protected so only the action itself reports success, usually at the end of
			// ExecuteCore.
			protected set { _Successful = value; }
		}
		#endregion

		#region public bool UseWaitCursor
		private bool _UseWaitCursor = true;
		/// <summary>
		/// Gets or sets a value indicating whether to use Cursors.Wait for the duration of the action execution.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if the wait cursor should be shown during the execution of the action; False if the UI should not change the cursor while the action is executing.
		/// </value>
		[DefaultValue(true)]
		[Category("Behavior")]
		[Description("Indicates that the action should switch the cursor to use Cursors.Wait while the action is executing. This is normally set to false if the action is executing asynchronously.")]
		public bool UseWaitCursor
		{
			get { return _UseWaitCursor; }
			set { _UseWaitCursor = value; }
		}

		protected virtual void BeginWaitCursor()
		{
			// UseWaitCursor is read again in EndWaitCursor, so changing it while an action runs
			// can leave the wait cursor set.
			if (this.UseWaitCursor && !AsmAction.IsCommandLineMode)
			{
				EventHandler beginWaitCursor = delegate(object o, EventArgs e)
				{
					// ActiveForm is null when no form of this application is active, and then the
					// cursor is left alone.
					if (Form.ActiveForm != null)
						Form.ActiveForm.Cursor = Cursors.WaitCursor;
				};

				// Invoke blocks until the UI thread has run the delegate, so the cursor has
				// changed before ExecuteCore starts.
				SolneLio.AA.ServerManagement.AsmShell.MainWindow.Invoke(beginWaitCursor);
			}
		}

		protected virtual void EndWaitCursor()
		{
			if (this.UseWaitCursor && !AsmAction.IsCommandLineMode)
			{
				EventHandler endWaitCursor = delegate(object o, EventArgs e)
				{
					if (Form.ActiveForm != null)
						Form.ActiveForm.Cursor = Cursors.Default;
				};

				SolneLio.AA.ServerManagement.AsmShell.MainWindow.Invoke(endWaitCursor);
			}
		}
		#endregion

		#region protected virtual void ExecuteCore()
		/// <summary>
		/// Provides the core execution behavior for the menu item.
		/// </summary>
		protected virtual void ExecuteCore()
		{
		}
		#endregion

		#region LogAction
		protected virtual void LogAction(string logEntry)
		{
			// For example, an action class named RefreshAction logging "Begin" writes
			// "[RefreshAction] Begin".
			string entry = string.Format("[{0}] {1}", this.GetType().Name, logEntry);

			AsmInstrumentation.WriteLogEntry(entry);
		}
		#endregion

		#region DisableCollectionMonitorActions
		protected virtual void DisableCollectionMonitorActions()
		{
			if (AsmAction.IsCommandLineMode)
				return;

			SolneLio.AA.ServerManagement.AsmShell.CollectionMonitor.RefreshAction.Enabled = false;
			SolneLio.AA.ServerManagement.AsmShell.CollectionMonitor.RemoveAgentAction.Enabled = false;
			SolneLio.AA.ServerManagement.AsmShell.CollectionMonitor.ShowComputerPropertiesAction.Enabled = false;
			SolneLio.AA.ServerManagement.AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled = false;
			SolneLio.AA.ServerManagement.AsmShell.CollectionMonitor.ActivateAgentAction.Enabled = false;
		}
		#endregion

		#region EnableCollectionMonitorActions
		/// <summary>
		/// Only RefreshAction is turned back on. The other four actions cleared in
		/// DisableCollectionMonitorActions stay disabled.
		/// </summary>
		protected virtual void EnableCollectionMonitorActions()
		{
			if (!AsmAction.IsCommandLineMode)
				SolneLio.AA.ServerManagement.AsmShell.CollectionMonitor.RefreshAction.Enabled = true;
		}
		#endregion

		#region public bool Enabled
		private bool _Enabled = true;

		/// <summary>
		/// Activates or deactivates an action.
		/// </summary>
		/// <value>true if this <see cref="AsmAction"/> should be enabled; otherwise, false.</value>
		public bool Enabled
		{
			get { return _Enabled; }
			set
			{
				// EnabledChanged is raised on every set, even when the value does not change.
				_Enabled = value;

				this.OnEnabledChanged(System.EventArgs.Empty);
			}
		}
		#endregion

		#region TraceSwitch
		/// <summary>
		/// Each instance creates its own switch, read from the "TraceAsmApplication" setting in the
		/// application configuration.
		/// </summary>
		private BooleanSwitch _TraceSwitch = new BooleanSwitch("TraceAsmApplication", "Asm Application Trace Switch");

		/// <summary>
		/// Gets the trace switch for the action.
		/// </summary>
		/// <value>The trace switch.</value>
		public BooleanSwitch TraceSwitch
		{
			get { return _TraceSwitch; }
		}
		#endregion

		#region IsCommandLineMode

		/// <summary>
		/// Gets a value indicating whether the shell is running in command line mode.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if the shell is running in command line mode; otherwise, <c>false</c>.
		/// </value>
		public static bool IsCommandLineMode
		{
			get
			{
				// Element 0 is the program path, so any single argument turns on command-line
				// mode; for example "asm.exe /x" gives a length of 2.
				return (Environment.GetCommandLineArgs().Length > 1);
			}
		}
		#endregion

		#region CommandLineArguments

		private static List<string> _CommandLineArguments;

		/// <summary>
		/// Gets the command line arguments.
		/// </summary>
		/// <value>The command line arguments.</value>
		public static List<string> CommandLineArguments
		{
			get
			{
				// Built once and cached; later edits by callers stay in the shared list. For
				// example {"asm.exe", "-a", "b"} becomes {"-a", "b"}.
				if (_CommandLineArguments == null)
				{
					_CommandLineArguments = new List<string>();
					_CommandLineArguments.AddRange(Environment.GetCommandLineArgs());
					_CommandLineArguments.RemoveAt(0);
				}

				return _CommandLineArguments;
			}
		}
		#endregion

		#region SetStatusBarText
		protected void SetStatusBarText(string statusText)
		{
			if (!AsmAction.IsCommandLineMode)
			{
				SolneLio.AA.ServerManagement.AsmShell.StatusBarText = statusText;
			}
		}
		#endregion


		#region ActionExecuted event
		/// <summary>
		/// Occurs when the action has finished executing.
		/// </summary>
		[Category("Behavior")]
		[Description("Occurs when the action has finished executing.")]
		public event EventHandler<AsmActionEventArgs> ActionExecuted;
		/// <summary>
		/// Raises the <see cref="ActionExecuted"/> event. Override in order
		/// to process events locally without attaching a delegate.
		/// </summary>
		/// <param name="e">The <see cref="SolneLio.AA.ServerManagement.AsmActionEventArgs"/> instance containing the event data.</param>
		protected virtual void OnActionExecuted(AsmActionEventArgs e)
		{
			if (ActionExecuted != null)
				ActionExecuted(this, e);
		}
		#endregion

		#region ActionSuccessfullyExecuted event
		/// <summary>
		/// Occurs when the action has successfully executed.
		/// </summary>
		[Category("Behavior")]
		[Description("Occurs when the action has successfully executed.")]
		public event EventHandler<AsmActionEventArgs> ActionSuccessfullyExecuted;
		/// <summary>
		/// Raises the <see cref="ActionSuccessfullyExecuted"/> event. Override in order
		/// to process events locally without attaching a delegate.
		/// </summary>
		/// <param name="e">The <see cref="SolneLio.AA.ServerManagement.AsmActionEventArgs"/> instance containing the event data.</param>
		protected virtual void OnActionSuccessfullyExecuted(AsmActionEventArgs e)
		{
			if (ActionSuccessfullyExecuted != null)
				ActionSuccessfullyExecuted(this, e);
		}
		#endregion

		#region ActionExecuting event
		/// <summary>
		/// Occurs when the action has started executing.
		/// </summary>
		[Category("Behavior")]
		[Description("Occurs when the action has started.")]
		public event CancelEventHandler ActionExecuting;
		/// <summary>
		/// Raises the <see cref="ActionExecuting"/> event. Override in order
		/// to process events locally without attaching a delegate.
		/// </summary>
		/// <param name="e">Contains event data.</param>
		protected virtual void OnActionExecuting(AsmCancelActionEventArgs e)
		{
			if (ActionExecuting != null)
				ActionExecuting(this, e);
		}
		#endregion

		#region ActionCanceled event
		/// <summary>
		/// Occurs when the action has been canceled.
		/// </summary>
		[Category("Behavior")]
		[Description("Occurs when the action has been canceled.")]
		public event EventHandler<AsmActionEventArgs> ActionCanceled;
		/// <summary>
		/// Raises the <see cref="ActionCanceled"/> event. Override in order
		/// to process events locally without attaching a delegate.
		/// </summary>
		/// <param name="e">The <see cref="SolneLio.AA.ServerManagement.AsmActionEventArgs"/> instance containing the event data.</param>
		protected virtual void OnActionCanceled(AsmActionEventArgs e)
		{
			if (ActionCanceled != null)
				ActionCanceled(this, e);
		}
		#endregion

		#region ActionFailed event
		/// <summary>
		/// Occurs when the action has started, but failed to complete.
		/// </summary>
		[Category("Behavior")]
		[Description("Occurs when the action has started, but the action failed to complete.")]
		public event EventHandler<AsmActionFailedEventArgs> ActionFailed;
		/// <summary>
		/// Raises the <see cref="ActionFailed"/> event. Override in order
		/// to process events locally without attaching a delegate.
		/// </summary>
		/// <param name="e">The <see cref="SolneLio.AA.ServerManagement.AsmActionFailedEventArgs"/> instance containing the event data.</param>
		protected virtual void OnActionFailed(AsmActionFailedEventArgs e)
		{
			if (ActionFailed != null)
				ActionFailed(this, e);
		}
		#endregion

		#region EnabledChanged event
		public event EventHandler EnabledChanged;
		/// <summary>
		/// Raises the <see cref="EnabledChanged"/> event. Override in order
		/// to process events locally without attaching a delegate.
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected virtual void OnEnabledChanged(EventArgs e)
		{
			if (EnabledChanged != null)
				EnabledChanged(this, e);
		}
		#endregion

		#region constructor / dispose
		public AsmAction()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
		}

		/// <summary>
		/// A null container throws here. Once added, the action is disposed together with its
		/// container.
		/// </summary>
		public AsmAction(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
