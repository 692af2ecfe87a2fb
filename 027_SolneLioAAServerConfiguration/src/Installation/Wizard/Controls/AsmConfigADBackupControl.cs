/*
 * Provides a WinForms wizard page for the Active Directory backup settings held in
 * AsmServerConfiguration.Current: the domains and AD LDS instances to back up, per-domain password
 * recovery, a once- or twice-daily schedule, a log file option and an optional temporary folder.
 * LoadCurrentSettings copies configuration into the controls and, when the list is empty, fills it
 * on a thread-pool thread. That worker reaches controls only through Invoke-based helpers and
 * raises the before/after loading events around its work. Each list item carries its
 * AsmADBackupDomain in Tag, and those objects are what the password recovery button edits and what
 * Save copies back into configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
	public class AsmConfigADBackupControl : UserControl
	{
		/// <summary>
		/// Backing delegates for the public events; LoadDomainListAsync raises both from a
		/// thread-pool thread, so handlers do not run on the UI thread.
		/// </summary>
		private event EventHandler m_BeforeLoadingDomainInformaiton;
		private event EventHandler m_AfterLoadingDomainInformation;

		private IContainer components;
		private CheckBox _CheckBoxCreateLog;
		private Label label7;
		private ComboBox _ComboBoxRunAtType;
		private Label label6;
		private Label label5;
		private Label label4;
		private ListView _ListViewDomains;
		private Button _ButtonAddDomain;
		private Button _ButtonAddADLDSInstance;
		private Button _ButtonRemoveDomain;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ComboBox _ComboBoxTime2;
		private ComboBox _ComboBoxTime1;
		private Label label1;
		private Button _ButtonPasswordRecovery;
		private ImageList _ImageList;
		private Label label2;
		private TextBox _TextBoxTempFolder;
		private Button _ButtonBrowseTempFolder;
		private Panel _PanelTempFolder;
		private CheckBox _CheckBoxOverrideTempFolder;

		public AsmConfigADBackupControl()
		{
			InitializeComponent();
			// Forces the window handle to exist now, so Invoke calls from the background loader
			// work even before the page has been shown.
			CreateHandle();
			// One hourly list feeds both time combos; the chosen string itself is what Save stores
			// and what LoadCurrentSettings matches later.
			string[] times = new string[]
				             {
					             "0:00",
					             "1:00",
					             "2:00",
					             "3:00",
					             "4:00",
					             "5:00",
					             "6:00",
					             "7:00",
					             "8:00",
					             "9:00",
					             "10:00",
					             "11:00",
					             "12:00",
					             "13:00",
					             "14:00",
					             "15:00",
					             "16:00",
					             "17:00",
					             "18:00",
					             "19:00",
					             "20:00",
					             "21:00",
					             "22:00",
					             "23:00"
				             };
			_ComboBoxTime1.Items.AddRange(times);
			// Selecting index 0 in both combos means Save always finds a SelectedItem for the two
			// times, even when configuration holds none.
			_ComboBoxTime1.SelectedIndex = 0;
			_ComboBoxTime2.Items.AddRange(times);
			_ComboBoxTime2.SelectedIndex = 0;
		}

		public void LoadCurrentSettings()
		{
			if (AsmServerConfiguration.IsLoaded)
			{
				// Loads only into an empty list, so coming back to this page keeps the user's
				// unsaved additions and removals instead of reloading.
				if (_ListViewDomains.Items.Count == 0)
				{
					// The domain list fills off the UI thread; the settings below are applied at
					// once without waiting for it.
					ThreadPool.QueueUserWorkItem(LoadDomainListAsync);
				}
				_CheckBoxCreateLog.Checked = AsmServerConfiguration.Current.CreateActiveDirectoryBackupLogFile;
				if (string.IsNullOrEmpty(AsmServerConfiguration.Current.RunActiveDirectoryBackupType))
				{
					// The default is written into the configuration object itself, not just into
					// the combo.
					AsmServerConfiguration.Current.RunActiveDirectoryBackupType = "Once a day";
				}

				// Selecting an item raises SelectedIndexChanged, which sets whether the second
				// time is enabled: on first load the index moves from -1 to 0 for "Once a day", so
				// the second time box is disabled.
				_ComboBoxRunAtType.SelectedItem = AsmServerConfiguration.Current.RunActiveDirectoryBackupType;
				if (!string.IsNullOrEmpty(AsmServerConfiguration.Current.RunActiveDirectoryBackupAt1))
				{
					_ComboBoxTime1.SelectedItem = AsmServerConfiguration.Current.RunActiveDirectoryBackupAt1;
				}
				if (!string.IsNullOrEmpty(AsmServerConfiguration.Current.RunActiveDirectoryBackupAt2))
				{
					_ComboBoxTime2.SelectedItem = AsmServerConfiguration.Current.RunActiveDirectoryBackupAt2;
				}

				_CheckBoxOverrideTempFolder.Checked = !string.IsNullOrEmpty(AsmServerConfiguration.Current.ActiveDirectoryTempFolder);
				// Set directly because CheckedChanged does not fire when Checked keeps its value;
				// with no stored folder the box stays unchecked and the panel would otherwise stay
				// enabled.
				_PanelTempFolder.Enabled = _CheckBoxOverrideTempFolder.Checked;
				_TextBoxTempFolder.Text = AsmServerConfiguration.Current.ActiveDirectoryTempFolder;
			}
		}

		private void BeginWaitCursor() {
			// Invoke runs the change on the UI thread; it is called from both the worker and UI
			// event handlers.
			Invoke(new EventHandler((a, e) => Cursor = Cursors.WaitCursor));
		}

		private void EndWaitCursor(){
			Invoke(new EventHandler((a, e) => Cursor = Cursors.Default));
		}

		/// <summary>
		/// Thread-pool entry point queued by LoadCurrentSettings; each control access inside goes
		/// through an Invoke helper.
		/// </summary>
		private void LoadDomainListAsync(object state)
		{
			try {
				OnBeforeLoadingDomainInformaiton(EventArgs.Empty);
				BeginWaitCursor();
				DisableControls();
				// Reads the configuration collections from this worker thread while the UI stays
				// responsive.
				foreach (AsmADBackupDomain bakDomain in AsmServerConfiguration.Current.ADBackupDomains)
				{
					if (!DomainExistInList(bakDomain.DomainName))
					{
						var passwordRestoreEnabled = false;
						try
						{
							var passwordRecovery = new AsmPasswordRecovery(bakDomain.DomainName);
							// Only a domain that can support and already supports recovery gets
							// true; a domain that could support it but has it off gets false.
							if (passwordRecovery.CanSupportPasswordRecovery() &&
							    passwordRecovery.GetSupportsPasswordRecovery())
							{
								passwordRestoreEnabled = true;
							}
						}
						catch (Exception ex)
						{
							Trace.WriteLine(ex);
							passwordRestoreEnabled = bakDomain.PasswordRestoreEnabled;
						}

						// Replaces the stored flag with the live result, so a domain that no
						// longer supports recovery shows "No" after loading. If the check
						// cannot be made, the stored flag is kept.
						bakDomain.PasswordRestoreEnabled = passwordRestoreEnabled;
						AddDomainToList(bakDomain);
					}
				}
				// AD LDS instances are listed with no password recovery check.
				foreach (AsmADBackupDomain bakDomain in AsmServerConfiguration.Current.ADLDSInstances)
				{
					if (!ADAMExistInList(bakDomain.DomainName))
					{
						AddDomainToList(bakDomain);
					}
				}
			}
			finally {
				// Runs even if loading throws, so the cursor, add buttons and the after-loading
				// event are always restored or raised.
				EndWaitCursor();
				EnableControls();
				OnAfterLoadingDomainInformation(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Invoke blocks until the UI thread has run the lambda, so found is set before it is
		/// returned. A match on DomainName against any item, domain or AD LDS, counts.
		/// </summary>
		private bool ADAMExistInList(string domainName)
		{
			bool found = false;
			Invoke(new EventHandler(delegate(object a, EventArgs e)
			                        	{
			                        		found = _ListViewDomains.Items.Cast<ListViewItem>()
			                        			.Where(item => ((AsmADBackupDomain) item.Tag).DomainName == domainName)
			                        			.Any();
			                        	}));
			return found;
		}

		/// <summary>
		/// Same name match as ADAMExistInList, run on the UI thread through a blocking Invoke.
		/// </summary>
		private bool DomainExistInList(string domainName)
		{
			bool found = false;
			Invoke(new EventHandler(delegate(object a, EventArgs e)
			                        	{
			                        		found = _ListViewDomains.Items.Cast<ListViewItem>()
			                        			.Where(item => ((AsmADBackupDomain) item.Tag).DomainName == domainName)
			                        			.Any();
			                        	}));
			return found;
		}

		/// <summary>
		/// Returns false, after showing a message, when the page must not be left; the caller is
		/// expected to stay on the page then.
		/// </summary>
		public bool Save()
		{
			if (_ListViewDomains.Items.Count == 0)
			{
				MessageBox.Show("A domain is required to continue.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
            // Both configuration lists are rebuilt from the list items in display order; this
            // happens before the later checks, so a later false return still leaves the lists
            // replaced.
            AsmServerConfiguration.Current.ADLDSInstances.Clear();
			AsmServerConfiguration.Current.ADBackupDomains.Clear();
			foreach (ListViewItem item in _ListViewDomains.Items)
			{
				var domain = (AsmADBackupDomain)item.Tag;
			    if (domain.IsADLDSInstance)
			    {
			        AsmServerConfiguration.Current.ADLDSInstances.Add(domain);
			    }
                if (!domain.IsADLDSInstance)
                {
                    AsmServerConfiguration.Current.ADBackupDomains.Add(domain);
                }
			}
			
			if(_CheckBoxOverrideTempFolder.Checked)
			{
				// The folder is checked only when the override is on, and a path rejected by
				// IsDriveValid stops the save.
				if(!AsmInstallUtility.IsDriveValid(_TextBoxTempFolder.Text))
				{
					MessageBox.Show("The selected path is invalid. Please choose a valid path.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				AsmServerConfiguration.Current.ActiveDirectoryTempFolder = _TextBoxTempFolder.Text;
			}else
			{
				// An empty string is what LoadCurrentSettings reads back as override off.
				AsmServerConfiguration.Current.ActiveDirectoryTempFolder = string.Empty;
			}


			AsmServerConfiguration.Current.CreateActiveDirectoryBackupLogFile = _CheckBoxCreateLog.Checked;
			// Needs a run type to be selected, which LoadCurrentSettings provides; the two times
			// always have one from the constructor.
			AsmServerConfiguration.Current.RunActiveDirectoryBackupType = _ComboBoxRunAtType.SelectedItem.ToString();
			AsmServerConfiguration.Current.RunActiveDirectoryBackupAt1 = _ComboBoxTime1.SelectedItem.ToString();
			AsmServerConfiguration.Current.RunActiveDirectoryBackupAt2 = _ComboBoxTime2.SelectedItem.ToString();

			// Equal times are rejected only for twice a day, e.g. 2:00 and 2:00; under once a day
			// the second time is still saved but unused.
			if(AsmServerConfiguration.Current.RunActiveDirectoryBackupType == "Twice a day" 
				&& AsmServerConfiguration.Current.RunActiveDirectoryBackupAt1 == AsmServerConfiguration.Current.RunActiveDirectoryBackupAt2)
			{
				MessageBox.Show("Both backup times are set the same. Please ensure both backup times are set to different values.", 
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs on the UI thread, so the wait-cursor and enable helpers execute their Invoke
		/// synchronously here.
		/// </summary>
		private void OnButtonAddDomainClick(object sender, EventArgs e)
		{
			try {
				DisableControls();
				var dialog = new AsmSelectDomainForBackupDialog();
				if (dialog.ShowDialog(this) == DialogResult.Cancel)
				{
					// Cancelling still passes through finally, which re-enables the add buttons.
					return;
				}
				BeginWaitCursor();

				if (!string.IsNullOrEmpty(dialog.SelectedDomain))
				{
					// Duplicates are detected by domain name only, whichever controller was
					// chosen.
					bool exists =
						_ListViewDomains.Items.Cast<ListViewItem>().Where(item => ((AsmADBackupDomain) item.Tag).DomainName == dialog.SelectedDomain)
							.Any();
					if (!exists)
					{
						bool passwordRestoreEnabled = false;
						var passwordRecovery = new AsmPasswordRecovery(dialog.SelectedDomain);
						try
						{
							// Three outcomes: cannot support leaves false, supports already gives
							// true, supports but off asks the user and Yes gives true. Only the
							// flag is set here.
							if (passwordRecovery.CanSupportPasswordRecovery())
							{
								if (!passwordRecovery.GetSupportsPasswordRecovery())
								{
									string message = string.Format(
										"Active Administrator has detected that a domain controller in the domain ‘{0}’ is running a version of Windows Server which supports recovery of user and computer passwords when used in conjunction with Active Administrator’s Recovery feature. Would you like to turn this feature on at this time? (This will change the ‘searchFlags’ attribute of the ‘Unicode-PWD’ object in the AD schema, but does not alter the schema structure and can be instantly reverted at any time).",
										dialog.SelectedDomain);
									var result = MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									if (result == DialogResult.Yes)
									{
										passwordRestoreEnabled = true;
									}
								}
								else
								{
									passwordRestoreEnabled = true;
								}
							}
						}
						catch (Exception ex)
						{
							// On failure the user is told, and the domain is still added with
							// recovery set to false.
							Trace.WriteLine(ex);
							string message =
								string.Format(
									"Active Administrator was unable to check if domain '{0}' can support or already supports password recovery. {1}",
									dialog.SelectedDomain, ex.Message);
							MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						
						AsmADBackupDomain bakDomain = null;
						// Without an auto-selected controller the chosen controller is stored, and
						// the list shows it as controller.domain, e.g. "dc1" and "corp.local" give
						// "dc1.corp.local".
						if (dialog.UseAutoSelectedDomainController)
						{
							bakDomain = new AsmADBackupDomain(dialog.SelectedDomain, passwordRestoreEnabled);
						}
						else
						{
							bakDomain = new AsmADBackupDomain(dialog.SelectedDomain, dialog.SelectedDomainController,
							                                  passwordRestoreEnabled);
						}
						AddDomainToList(bakDomain);
					}
				}
			}
			finally {
				EnableControls();
				EndWaitCursor();
			}
		}

		/// <summary>
		/// Re-enables only the two add buttons; Remove and Password Recovery stay disabled until
		/// the list selection changes again.
		/// </summary>
		private void EnableControls()
		{
			Invoke(new EventHandler(delegate(object a, EventArgs e)
			                        	{
			                        		_ButtonAddADLDSInstance.Enabled = true;
			                        		_ButtonAddDomain.Enabled = true;
			                        	}));
		}

		/// <summary>
		/// Disables all four list buttons, so nothing edits the list while a load or check runs.
		/// </summary>
		private void DisableControls()
		{
			Invoke(new EventHandler(delegate(object a, EventArgs e)
			                        	{
			                        		_ButtonAddDomain.Enabled = false;
			                        		_ButtonRemoveDomain.Enabled = false;
			                        		_ButtonAddADLDSInstance.Enabled = false;
			                        		_ButtonPasswordRecovery.Enabled = false;
			                        	}));
		}

		/// <summary>
		/// Builds one list row, marshalled to the UI thread. Domains show Yes/No and use image 0
		/// with a specified controller or 1 without; AD LDS rows show host:port with "N/A" and
		/// image 0.
		/// </summary>
		private void AddDomainToList(AsmADBackupDomain bakDomain)
		{
			Invoke(new EventHandler(delegate(object a, EventArgs e)
			                        	{
			                              if (!bakDomain.IsADLDSInstance)
			                              {
			                                 string passwordRestoreEnabled = bakDomain.PasswordRestoreEnabled ? "Yes" : "No";
			                                 string displayName = null;
			                                 if (bakDomain.HasSpecifiedDomainController)
			                                 {
			                                    displayName = string.Format("{0}.{1}", bakDomain.DomainController, bakDomain.DomainName);
			                                 }else
			                                 {
			                                    displayName = bakDomain.DomainName;
			                                 }
                                             var item = new ListViewItem(new string[] { displayName, passwordRestoreEnabled });
			                                 item.Tag = bakDomain;
			                                 item.ImageIndex = bakDomain.HasSpecifiedDomainController ? 0 : 1;
			                                 _ListViewDomains.Items.Add(item);
			                              }
			                              else
			                              {
			                                 string displayName = string.Format("{0}:{1}", bakDomain.DomainName, bakDomain.ADLDSPort);
			                                 var item = new ListViewItem(new string[] {displayName, "N/A"}, 0);
			                                 item.Tag = bakDomain;
			                                _ListViewDomains.Items.Add(item);
			                              }
			                        	}));
		}

		/// <summary>
		/// Builds the AD LDS row directly, in the same shape as AddDomainToList. The duplicate
		/// check compares the computer name only, so host:389 and then host:50000 keeps only the
		/// first.
		/// </summary>
		private void OnButtonAddADAMInstanceClick(object sender, EventArgs e)
		{
		    var dialog = new AsmADAMInstanceDialog();
		    if (dialog.ShowDialog(this) == DialogResult.OK)
		    {
                bool exists =
                    _ListViewDomains.Items.Cast<ListViewItem>().Where(item => ((AsmADBackupDomain)item.Tag).DomainName == dialog.Computer)
                        .Any();
                if (!exists)
                {
                    var bakDomain = new AsmADBackupDomain(dialog.Computer, dialog.Port);
                    string displayName = string.Format("{0}:{1}", dialog.Computer, dialog.Port);
                    var item = new ListViewItem(new string[] { displayName, "N/A" }, 0);
                    item.Tag = bakDomain;
                    _ListViewDomains.Items.Add(item);
                }
		    }
		}

		private void OnComboBoxRunAtTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 is "Twice a day" in the items added in InitializeComponent, which is the
			// only case that uses a second time.
			_ComboBoxTime2.Enabled = _ComboBoxRunAtType.SelectedIndex == 1;
		}

		private void OnButtonRemoveDomainClick(object sender, EventArgs e)
		{
			if (_ListViewDomains.SelectedItems.Count == 0)
			{
				return;
			}
			// Removes only the first selected item.
			_ListViewDomains.Items.Remove(_ListViewDomains.SelectedItems[0]);
		}

		private void OnButtonPasswordRecoveryClick(object sender, EventArgs e)
		{
			// The early returns below still run the finally block that restores the cursor and add
			// buttons.
			DisableControls();
			Cursor = Cursors.WaitCursor;
			try
			{
				if (_ListViewDomains.SelectedItems.Count == 0)
				{
					return;
				}
				var bakDomain = (AsmADBackupDomain) _ListViewDomains.SelectedItems[0].Tag;
				if (bakDomain.IsADLDSInstance)
				{
					return;
				}


				var passwordRecovery = new AsmPasswordRecovery(bakDomain.DomainName);
				// Toggling changes only the tagged object and the row text; the choice reaches
				// configuration when Save copies the list.
				if (passwordRecovery.CanSupportPasswordRecovery())
				{
					if (bakDomain.PasswordRestoreEnabled)
					{
						var result = MessageBox.Show("Password Recovery is enabled. Do you want to disable Password Recovery?",
						                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							bakDomain.PasswordRestoreEnabled = false;
							_ListViewDomains.SelectedItems[0].SubItems[1].Text = "No";
						}
					}
					else
					{
						string message =
							"Active Administrator has detected that a domain controller in the selected domain is running a version of Windows Server which supports recovery of user and computer passwords when used in conjunction with Active Administrator’s Recovery feature. Would you like to turn this feature on at this time? (This will change the ‘searchFlags’ attribute of the ‘Unicode-PWD’ object in the AD schema, but does not alter the schema structure and can be instantly reverted at any time).";

						var result = MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							bakDomain.PasswordRestoreEnabled = true;
							_ListViewDomains.SelectedItems[0].SubItems[1].Text = "Yes";
						}
					}
				}
				else
				{
					MessageBox.Show("The selected domain does not support Password Recovery.", Application.ProductName,
					                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			finally
			{
				EnableControls();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// With no selection the buttons keep whatever state they had.
		/// </summary>
		private void OnListViewDomainsSelectedIndexChanged(object sender, EventArgs e)
		{
		    if (_ListViewDomains.SelectedItems.Count == 0)
		    {
		        return;
		    }
		    var backupDomain = (AsmADBackupDomain) _ListViewDomains.SelectedItems[0].Tag;
		    _ButtonPasswordRecovery.Enabled = !backupDomain.IsADLDSInstance;
			_ButtonRemoveDomain.Enabled = true;
		}

		/// <summary>
		/// Public wrapper over the private delegate; handlers are called from the background
		/// loader.
		/// </summary>
		public event EventHandler BeforeLoadingDomainInformaiton
		{
			add { m_BeforeLoadingDomainInformaiton += value; }
			remove { m_BeforeLoadingDomainInformaiton -= value; }
		}

		public event EventHandler AfterLoadingDomainInformation
		{
			add { m_AfterLoadingDomainInformation += value; }
			remove { m_AfterLoadingDomainInformation -= value; }
		}

		/// <summary>
		/// Raised from LoadDomainListAsync on the thread-pool thread.
		/// </summary>
		private void OnBeforeLoadingDomainInformaiton(EventArgs e)
		{
			if (m_BeforeLoadingDomainInformaiton != null)
			{
				m_BeforeLoadingDomainInformaiton(this, e);
			}
		}

		private void OnAfterLoadingDomainInformation(EventArgs e)
		{
			if (m_AfterLoadingDomainInformation != null)
			{
				m_AfterLoadingDomainInformation(this, e);
			}
		}

		private void OnButtonBrowseTempFolderClick(object sender, EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			// Starts browsing at the computer root; the chosen path is checked only when Save
			// runs.
			dialog.RootFolder = Environment.SpecialFolder.MyComputer;

			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				_TextBoxTempFolder.Text = dialog.SelectedPath;
			}
		}

		/// <summary>
		/// Keeps the folder panel's enabled state in step with the override checkbox whenever it
		/// changes.
		/// </summary>
		private void OnCheckBoxOverrideTempFolderCheckedChanged(object sender, EventArgs e)
		{
			_PanelTempFolder.Enabled = _CheckBoxOverrideTempFolder.Checked;
		}

		[SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Required by Microsoft")]
		protected override void Dispose(bool disposing)
		{
			// Disposes the components container, which owns the image list.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and wires every event handler; Remove and Password
		/// Recovery start disabled, and image list keys 0 and 1 are the indexes AddDomainToList
		/// uses.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof (AsmConfigADBackupControl));
			_CheckBoxCreateLog = new CheckBox();
			label7 = new Label();
			_ComboBoxRunAtType = new ComboBox();
			label6 = new Label();
			label5 = new Label();
			label4 = new Label();
			_ListViewDomains = new ListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			_ImageList = new ImageList(components);
			_ButtonAddDomain = new Button();
			_ButtonAddADLDSInstance = new Button();
			_ButtonRemoveDomain = new Button();
			_ComboBoxTime2 = new ComboBox();
			_ComboBoxTime1 = new ComboBox();
			label1 = new Label();
			_ButtonPasswordRecovery = new Button();
			label2 = new Label();
			_TextBoxTempFolder = new TextBox();
			_ButtonBrowseTempFolder = new Button();
			_PanelTempFolder = new Panel();
			_CheckBoxOverrideTempFolder = new CheckBox();
			_PanelTempFolder.SuspendLayout();
			SuspendLayout();
			// 
			// _CheckBoxCreateLog
			// 
			_CheckBoxCreateLog.AutoSize = true;
			_CheckBoxCreateLog.Location = new System.Drawing.Point(6, 221);
			_CheckBoxCreateLog.Name = "_CheckBoxCreateLog";
			_CheckBoxCreateLog.Size = new System.Drawing.Size(425, 17);
			_CheckBoxCreateLog.TabIndex = 12;
			_CheckBoxCreateLog.Text =
				"Create a Log File (kept in the same folder as the service executable - can grow large)";
			_CheckBoxCreateLog.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(202, 198);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(19, 13);
			label7.TabIndex = 8;
			label7.Text = "at:";
			// 
			// _ComboBoxRunAtType
			// 
			_ComboBoxRunAtType.DropDownStyle = ComboBoxStyle.DropDownList;
			_ComboBoxRunAtType.FormattingEnabled = true;
			_ComboBoxRunAtType.Items.AddRange(new object[] {"Once a day", "Twice a day"});
			_ComboBoxRunAtType.Location = new System.Drawing.Point(81, 194);
			_ComboBoxRunAtType.Name = "_ComboBoxRunAtType";
			_ComboBoxRunAtType.Size = new System.Drawing.Size(115, 21);
			_ComboBoxRunAtType.TabIndex = 7;
			_ComboBoxRunAtType.SelectedIndexChanged += OnComboBoxRunAtTypeSelectedIndexChanged;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(6, 197);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(69, 13);
			label6.TabIndex = 6;
			label6.Text = "Run backup:";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(6, 24);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(384, 13);
			label5.TabIndex = 1;
			label5.Text = "(Note: Windows 2003 Service Pack 1 or higher is required to restore passwords)";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(6, 7);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(151, 13);
			label4.TabIndex = 0;
			label4.Text = "Backup the following domains:";
			// 
			// _ListViewDomains
			// 
			_ListViewDomains.Columns.AddRange(new[] {columnHeader1, columnHeader2});
			_ListViewDomains.Location = new System.Drawing.Point(6, 39);
			_ListViewDomains.Name = "_ListViewDomains";
			_ListViewDomains.Size = new System.Drawing.Size(355, 143);
			_ListViewDomains.SmallImageList = _ImageList;
			_ListViewDomains.TabIndex = 16;
			_ListViewDomains.UseCompatibleStateImageBehavior = false;
			_ListViewDomains.View = View.Details;
			_ListViewDomains.SelectedIndexChanged += OnListViewDomainsSelectedIndexChanged;
			// 
			// columnHeader1
			// 
			columnHeader1.Text = "Domain";
			columnHeader1.Width = 180;
			// 
			// columnHeader2
			// 
			columnHeader2.Text = "Supports Password Recovery";
			columnHeader2.Width = 165;
			// 
			// _ImageList
			// 
			_ImageList.ImageStream =
				((ImageListStreamer) (resources.GetObject("_ImageList.ImageStream")));
			_ImageList.TransparentColor = System.Drawing.Color.Transparent;
			_ImageList.Images.SetKeyName(0, "server.png");
			_ImageList.Images.SetKeyName(1, "server_earth.png");
			// 
			// _ButtonAddDomain
			// 
			_ButtonAddDomain.Location = new System.Drawing.Point(366, 40);
			_ButtonAddDomain.Name = "_ButtonAddDomain";
			_ButtonAddDomain.Size = new System.Drawing.Size(135, 23);
			_ButtonAddDomain.TabIndex = 2;
			_ButtonAddDomain.Text = "Add Domain...";
			_ButtonAddDomain.UseVisualStyleBackColor = true;
			_ButtonAddDomain.Click += OnButtonAddDomainClick;
			// 
			// _ButtonAddADLDSInstance
			// 
			_ButtonAddADLDSInstance.Location = new System.Drawing.Point(366, 70);
			_ButtonAddADLDSInstance.Name = "_ButtonAddADLDSInstance";
			_ButtonAddADLDSInstance.Size = new System.Drawing.Size(135, 23);
			_ButtonAddADLDSInstance.TabIndex = 3;
			_ButtonAddADLDSInstance.Text = "Add AD LDS Instance...";
			_ButtonAddADLDSInstance.UseVisualStyleBackColor = true;
			_ButtonAddADLDSInstance.Click += OnButtonAddADAMInstanceClick;
			// 
			// _ButtonRemoveDomain
			// 
			_ButtonRemoveDomain.Enabled = false;
			_ButtonRemoveDomain.Location = new System.Drawing.Point(366, 100);
			_ButtonRemoveDomain.Name = "_ButtonRemoveDomain";
			_ButtonRemoveDomain.Size = new System.Drawing.Size(135, 23);
			_ButtonRemoveDomain.TabIndex = 4;
			_ButtonRemoveDomain.Text = "Remove";
			_ButtonRemoveDomain.UseVisualStyleBackColor = true;
			_ButtonRemoveDomain.Click += OnButtonRemoveDomainClick;
			// 
			// _ComboBoxTime2
			// 
			_ComboBoxTime2.DropDownStyle = ComboBoxStyle.DropDownList;
			_ComboBoxTime2.FormattingEnabled = true;
			_ComboBoxTime2.Location = new System.Drawing.Point(360, 194);
			_ComboBoxTime2.Name = "_ComboBoxTime2";
			_ComboBoxTime2.Size = new System.Drawing.Size(96, 21);
			_ComboBoxTime2.TabIndex = 11;
			// 
			// _ComboBoxTime1
			// 
			_ComboBoxTime1.DropDownStyle = ComboBoxStyle.DropDownList;
			_ComboBoxTime1.FormattingEnabled = true;
			_ComboBoxTime1.Location = new System.Drawing.Point(227, 194);
			_ComboBoxTime1.Name = "_ComboBoxTime1";
			_ComboBoxTime1.Size = new System.Drawing.Size(96, 21);
			_ComboBoxTime1.TabIndex = 9;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(329, 198);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(25, 13);
			label1.TabIndex = 10;
			label1.Text = "and";
			// 
			// _ButtonPasswordRecovery
			// 
			_ButtonPasswordRecovery.Enabled = false;
			_ButtonPasswordRecovery.Location = new System.Drawing.Point(366, 129);
			_ButtonPasswordRecovery.Name = "_ButtonPasswordRecovery";
			_ButtonPasswordRecovery.Size = new System.Drawing.Size(135, 23);
			_ButtonPasswordRecovery.TabIndex = 5;
			_ButtonPasswordRecovery.Text = "Password Recovery";
			_ButtonPasswordRecovery.UseVisualStyleBackColor = true;
			_ButtonPasswordRecovery.Click += OnButtonPasswordRecoveryClick;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(4, 2);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(113, 13);
			label2.TabIndex = 13;
			label2.Text = "Temporary folder path:";
			// 
			// _TextBoxTempFolder
			// 
			_TextBoxTempFolder.Location = new System.Drawing.Point(4, 18);
			_TextBoxTempFolder.Name = "_TextBoxTempFolder";
			_TextBoxTempFolder.Size = new System.Drawing.Size(348, 20);
			_TextBoxTempFolder.TabIndex = 14;
			// 
			// _ButtonBrowseTempFolder
			// 
			_ButtonBrowseTempFolder.AutoSize = true;
			_ButtonBrowseTempFolder.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_ButtonBrowseTempFolder.Location = new System.Drawing.Point(358, 15);
			_ButtonBrowseTempFolder.Name = "_ButtonBrowseTempFolder";
			_ButtonBrowseTempFolder.Size = new System.Drawing.Size(26, 23);
			_ButtonBrowseTempFolder.TabIndex = 15;
			_ButtonBrowseTempFolder.Text = "...";
			_ButtonBrowseTempFolder.UseVisualStyleBackColor = true;
			_ButtonBrowseTempFolder.Click += OnButtonBrowseTempFolderClick;
			// 
			// _PanelTempFolder
			// 
			_PanelTempFolder.AutoSize = true;
			_PanelTempFolder.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_PanelTempFolder.Controls.Add(_TextBoxTempFolder);
			_PanelTempFolder.Controls.Add(_ButtonBrowseTempFolder);
			_PanelTempFolder.Controls.Add(label2);
			_PanelTempFolder.Location = new System.Drawing.Point(17, 266);
			_PanelTempFolder.Name = "_PanelTempFolder";
			_PanelTempFolder.Size = new System.Drawing.Size(387, 41);
			_PanelTempFolder.TabIndex = 17;
			// 
			// _CheckBoxOverrideTempFolder
			// 
			_CheckBoxOverrideTempFolder.AutoSize = true;
			_CheckBoxOverrideTempFolder.Location = new System.Drawing.Point(6, 244);
			_CheckBoxOverrideTempFolder.Name = "_CheckBoxOverrideTempFolder";
			_CheckBoxOverrideTempFolder.Size = new System.Drawing.Size(387, 17);
			_CheckBoxOverrideTempFolder.TabIndex = 18;
			_CheckBoxOverrideTempFolder.Text = "Override the default temporary folder used during an Active Directory backup";
			_CheckBoxOverrideTempFolder.UseVisualStyleBackColor = true;
			_CheckBoxOverrideTempFolder.CheckedChanged += OnCheckBoxOverrideTempFolderCheckedChanged;
			// 
			// AsmConfigADBackupControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(_CheckBoxOverrideTempFolder);
			Controls.Add(_PanelTempFolder);
			Controls.Add(_ButtonPasswordRecovery);
			Controls.Add(label1);
			Controls.Add(_ComboBoxTime1);
			Controls.Add(_ComboBoxTime2);
			Controls.Add(_ButtonRemoveDomain);
			Controls.Add(_ButtonAddADLDSInstance);
			Controls.Add(_ButtonAddDomain);
			Controls.Add(_CheckBoxCreateLog);
			Controls.Add(label7);
			Controls.Add(_ComboBoxRunAtType);
			Controls.Add(label6);
			Controls.Add(label5);
			Controls.Add(label4);
			Controls.Add(_ListViewDomains);
			Name = "AsmConfigADBackupControl";
			Size = new System.Drawing.Size(512, 317);
			_PanelTempFolder.ResumeLayout(false);
			_PanelTempFolder.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
