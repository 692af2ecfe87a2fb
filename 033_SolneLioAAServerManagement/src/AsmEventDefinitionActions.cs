using System;
using System.ComponentModel;
using SolneLio.AA.Server.Management.Core;
using System.Windows.Forms;
using SolneLio.Common.CoreServices;
using System.ServiceProcess;
using SolneLio.AA.ServerManagement.Properties;
using SolneLio.AA.Server.Configuration;
using Infragistics.Win.UltraWinListView;

namespace SolneLio.AA.ServerManagement {
	#region AsmActivateEventDefinitionAction
	/// <summary>
	/// An action that activates an event definition.
	/// </summary>
	public class AsmActivateEventDefinitionAction : AsmAction {
		private AsmEventDefinition _EventDefinition;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// creates a new AsmActivateEventDefinitionAction object.
		/// </summary>
		public AsmActivateEventDefinitionAction( AsmEventDefinition eventDefinition ) {
			InitializeComponent();
			// The definition can also be set later through EventDefinition; it must be set before
			// Execute, because ExecuteCore reads only this field.
			this._EventDefinition = eventDefinition;
		}
		/// <summary>
		/// creates a new AsmActivateEventDefinitionAction object.
		/// </summary>
		public AsmActivateEventDefinitionAction() {
			InitializeComponent();
		}
		/// <summary>
		/// creates a new AsmActivateEventDefinitionAction object.
		/// </summary>
		/// <param name="container">the container this instance should be related to.</param>
		public AsmActivateEventDefinitionAction( System.ComponentModel.IContainer container ) {
			// The instance is added to the container before it is initialized, so the container
			// disposes it along with its other components.
			container.Add( this );
			InitializeComponent();
		}
		/// <summary>
		/// A reference to the event definition to activate.
		/// </summary>
		public AsmEventDefinition EventDefinition {
			get { return _EventDefinition; }
			set { this._EventDefinition = value; }
		}
		/// <summary>
		/// Executes the action logic
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Operation forbidden.  Another thread is
		/// currently executing this action</exception>
		protected override void ExecuteCore() {
			base.ExecuteCore();
			// This sets the active definition on the shell's shared definition list, so the change
			// shows up in every view that reads that list, not only in this action.
			AsmShell.EventDefinitions.ActiveEventDefinition = this._EventDefinition;
			this.Successful = true;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
	#endregion

	#region AsmSaveEventDefinitionEnabledAction
	/// <summary>
	/// An action that saves an event definition.
	/// </summary>
	public class AsmSaveEventDefinitionEnabledAction : AsmAction {
		private AsmEventDefinition _EventDefinition;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// creates a new AsmSaveEventDefinitionEnabledAction object.
		/// </summary>
		public AsmSaveEventDefinitionEnabledAction() {
			InitializeComponent();
		}
		/// <summary>
		/// creates a new AsmSaveEventDefinitionEnabledAction object.
		/// </summary>
		/// <param name="container">the container this instance should be related to.</param>
		public AsmSaveEventDefinitionEnabledAction( System.ComponentModel.IContainer container ) {
			container.Add( this );
			InitializeComponent();
		}
		/// <summary>
		/// creates a new AsmSaveEventDefinitionEnabledAction object.
		/// </summary> 
		public AsmSaveEventDefinitionEnabledAction( AsmEventDefinition eventDefinition ) {
			InitializeComponent();
			// ExecuteCore saves whatever this field holds at the time the action runs.
			this._EventDefinition = eventDefinition;
		}
		/// <summary>
		/// A reference to the event definition to save.
		/// </summary>
		public AsmEventDefinition EventDefinition {
			get {
				return _EventDefinition;
			}
			set {
				this._EventDefinition = value;
			}
		}
		/// <summary>
		/// Executes the action logic.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Operation forbidden</exception>
		protected override void ExecuteCore() {
			base.ExecuteCore();
			// The definition is handed to Save as it stands; the action keeps no copy and does no
			// checks of its own.
			AsmEventDefinition.Save( this._EventDefinition );
			// The version number is raised only after Save returns, so a save that throws leaves
			// the shared version number unchanged.
			AsmUpdateVersionNumberAction updateAction = new AsmUpdateVersionNumberAction();
			updateAction.Execute();
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
	}

	#endregion

	#region AsmUpdateVersionNumberAction
	/// <summary>
	/// Raises the shared version number of the event definitions and keeps the old and new values
	/// for the caller to read after Execute.
	/// </summary>
	public class AsmUpdateVersionNumberAction : AsmAction {
		private int _OldVersionNumber;
		private int _NewVersionNumber;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// creates a new AsmUpdateVersionNumberAction object.
		/// </summary>
		public AsmUpdateVersionNumberAction() {
			InitializeComponent();
		}
		/// <summary>
		/// creates a new AsmUpdateVersionNumberAction object.
		/// </summary>
		/// <param name="container">the container this instance should be related to.</param>
		public AsmUpdateVersionNumberAction( System.ComponentModel.IContainer container ) {
			container.Add( this );
			InitializeComponent();
		}
		/// <summary>
		/// Executes the bsuiness logic.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Operation forbidden</exception>
		protected override void ExecuteCore() {
			base.ExecuteCore();
			int oldVersion = 0;
			int newVersion = 0;
			// The first out argument receives the new version and the second the old one, the
			// reverse of the order in which the locals are declared, so keep the argument order as
			// written when changing this call.
			AsmEventDefinition.UpdateVersionNumber( out newVersion, out oldVersion );
			_NewVersionNumber = newVersion;
			_OldVersionNumber = oldVersion;
		}

		/// <summary>
		/// This stays zero until the action has been executed.
		/// </summary>
		public int OldVersionNumber {
			get {
				return _OldVersionNumber;
			}
			private set {
				_OldVersionNumber = value;
			}
		}
		public int NewVersionNumber {
			get {
				return _NewVersionNumber;
			}
			private set {
				_NewVersionNumber = value;
			}
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
	#endregion

	#region AsmImportDefinitionsAction
	/// <summary>
	/// Imports event definitions from the file in EdxFileToImport and then refreshes the shell's
	/// definition list, unless the console runs in command-line mode.
	/// </summary>
	public class AsmImportDefinitionsAction : AsmAction {

		#region private vars
		private string _EdxFileToImport;
		#endregion

		#region cstors
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// creates a new AsmImportDefinitionsAction object.
		/// </summary>
		public AsmImportDefinitionsAction() {
			InitializeComponent();
		}
		/// <summary>
		/// creates a new AsmImportDefinitionsAction object.
		/// </summary>
		/// <param name="container">the container this instance should be related to.</param>
		public AsmImportDefinitionsAction( System.ComponentModel.IContainer container ) {
			container.Add( this );
			InitializeComponent();
		}
		#endregion

		#region public methods
		/// <summary>
		/// Executes the business logic.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Operation forbidden</exception>
		protected override void ExecuteCore() {
			base.ExecuteCore();
			// The path set in EdxFileToImport is passed to the importer as it stands, with no
			// check of its own for null or an empty value.
			AsmImportEventDefinitions importObj = new AsmImportEventDefinitions( this._EdxFileToImport );
			importObj.Import();
			// The list is refreshed only after Import returns, so a failed import leaves the list
			// as it was and Successful stays unset.
			UpdateMainEventDefinitionListView();
			this.Successful = true;
		}
		#endregion

		#region properties
		public string EdxFileToImport {
			get { return _EdxFileToImport; }
			set { this._EdxFileToImport = value; }
		}
		#endregion

		#region delegates and events
		public event EventHandler<AsmEventArgs> BeforeUpdatingListView;
		private void OnBeforeUpdatingListView( AsmEventArgs e ) {
			if( BeforeUpdatingListView != null )
				BeforeUpdatingListView( this, e );
		}

		public event EventHandler<AsmEventArgs> AfterUpdatingListView;
		private void OnAfterUpdatingListView( AsmEventArgs e ) {
			if( AfterUpdatingListView != null )
				AfterUpdatingListView( this, e );
		}
		#endregion
		#region private instance methods
		private void UpdateMainEventDefinitionListView() {
			// In command-line mode there is no window to refresh, so neither list view event is
			// raised.
			if( !IsCommandLineMode ) {
				CancelEventArgs ce = new CancelEventArgs();
				// Handlers receive fresh event arguments and have no way to stop the refresh that
				// follows.
				this.OnBeforeUpdatingListView( new AsmEventArgs() );
				if( ce.Cancel ) {
					return;
				}
				// The refresh goes through the shell's own refresh action, so the list is rebuilt
				// the same way as a refresh the user starts.
				AsmShell.EventDefinitions.RefreshAction.Execute();
				// This is raised only after the refresh has run without throwing.
				this.OnAfterUpdatingListView( new AsmEventArgs() );
			}
		}
		#endregion

		#region Component Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
	#endregion

	#region AsmShowImportDialogAction
	/// <summary>
	/// Lets the user pick a definition file and then opens the import dialog for it.
	/// </summary>
	public class AsmShowImportDialogAction : AsmAction {
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// creates a new AsmShowImportDialogAction object.
		/// </summary>
		public AsmShowImportDialogAction() {
			InitializeComponent();
		}
		/// <summary>
		/// creates a new AsmShowImportDialogAction object.
		/// </summary>
		/// <param name="container">the container this instance should be related to.</param>
		public AsmShowImportDialogAction( System.ComponentModel.IContainer container ) {
			container.Add( this );
			InitializeComponent();
		}
		/// <summary>
		/// Executes the business logic.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Operation forbidden</exception>
		protected override void ExecuteCore() {
			base.ExecuteCore();
			OpenFileDialog openDialog = new OpenFileDialog();
			// The first filter, edx files, is shown by default, and all files can still be chosen.
			openDialog.Filter = "(*.edx)|*.edx|All Files(*.*)|*.*";
			// Nothing is imported if the user cancels the file dialog.
			if( openDialog.ShowDialog() == DialogResult.OK ) {
				AsmImportDialog importDialog = new AsmImportDialog( openDialog.FileName );
				// While the modal import dialog is moved, the main window is repainted along with
				// its child controls, so areas the dialog uncovers are redrawn.
				importDialog.LocationChanged += new EventHandler( this.OnDialogLocationChanged );
				importDialog.ShowDialog();
			}
		}

		private void OnDialogLocationChanged( object sender, EventArgs e ) {
			// Passing true also invalidates every child control of the main window.
			AsmShell.MainWindow.Invalidate( true );
		}

		#region Component Designer generated code
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
	#endregion
}
