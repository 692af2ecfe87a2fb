/*
 * Shows and edits audit agent settings for the computers selected in the shell's collection
 * monitor. For a single computer, the General tab copies names from ActiveComputer right away. A
 * thread-pool callback then queries the agent and sends each result back to the UI thread through
 * Invoke. With several computers selected, the General tab is removed instead. The Settings tab
 * gathers an optional startup account, a SQL authentication mode and a monitoring flag. OK
 * validates the chosen credentials, then for each selected computer sets update flags, runs the
 * install service inside a transaction scope with its own log file, and saves the computer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Transactions;
using System.Windows.Forms;

using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.ServiceInstaller;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.ServerManagement.Properties;
using SolneLio.Common.ADObjectPicker;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Nearly all state comes from AsmShell.CollectionMonitor. ActiveComputer is read both by the
	/// worker thread and by the lambdas run on the UI thread.
	/// </summary>
	public class AsmComputerPropertiesDialog : AsmDialog
	{
		/// <summary>
		/// Run by the status button and chosen in SetAuditAgentStatus from the reported status. It
		/// stays null until a status that maps to an action arrives, and a click while it is null
		/// does nothing.
		/// </summary>
		private AsmAction _AgentStatusControllerAction;

		private IContainer components;
		private Panel _PanelFooter;
		private AsmButton _ButtonCancel;
		private AsmButton _ButtonOK;
		private TabControl _TabControl;
		private TabPage _TabPageGeneral;
		private TabPage _TabPageSettings;
		private GroupBox _GroupBoxSqlAccount;
		private GroupBox _GroupBoxServiceAgentStartupAccount;
		private Label label4;
		private TextBox _TextboxAgentStartUpAccount;
		private AsmButton _ButtonBrowseForServiceStartUpAccount;
		private Label label3;
		private PictureBox _PictureBoxConfirmAgentPassword;
		private TextBox _TextBoxConfirmAgentPassword;
		private TextBox _TextBoxAgentPassword;
		private Label label2;
		private Label label5;
		private Label label7;
		private Panel _PanelSqlAuthentication;
		private TextBox _TextBoxSqlUserName;
		private Label _LabelUserName;
		private PictureBox _PictureBoxConfirmSqlPassword;
		private TextBox _TextBoxSqlPassword;
		private Label _LabelPassword;
		private TextBox _TextBoxConfirmSqlPassword;
		private Label _LableConfirmPassword;
		private RadioButton _RadioButtonUseSqlAuthentication;
		private RadioButton _RadioButtonUseWindowsAuthentication;
		private AsmShowAdPickerDialogAction _AsmShowAdPickerDialogAction;
		private ImageList _ImageList;
		private Label label6;
		private TextBox _TextBoxAgentComputer;
		private TextBox _TextBoxLastEvent;
		private Label label8;
		private PictureBox _PictureBoxDC;
		private Label label9;
		private TextBox _TextBoxAgentVersion;
		private Label label10;
		private TextBox _TextBoxStatus;
		private TextBox _TextBoxDomainControllerName;
		private Label label1;
		private TextBox _TextBoxDomainName;
		private CheckBox _CheckBoxSetSqlAuthenticationType;
		private CheckBox _CheckBoxSetAgentAccount;
		private AsmButton _ButtonUpdateAgent;
		private AsmButton _ButtonAgentServiceStatusControl;
		private AsmButton _ButtonRefresh;
		private AsmUpdateDCAgentAction _AsmUpdateDCAgentAction;
		private TextBox _TextBoxDatabaseName;
		private TextBox _TextDatabaseServer;
		private Label label12;
		private Label label11;
		private CheckBox _CheckboxEnableServiceMonitoring;
		private TextBox _TextBoxServiceMonitoringEnabled;
		private Label label13;
		private TextBox _TextBoxAdvancedAuditingEnabled;
		private Label label14;
		private Label _LabelGetDCInfo;
		private AsmButton _ButtonHelp;

		public AsmComputerPropertiesDialog()
		{
			InitializeComponent(); //This call is required by the Windows Form Designer.

			// Invoke needs a window handle, and the form is not shown yet. Creating the handle
			// here lets the worker queued by InitGeneralTab marshal calls to this thread without
			// Invoke throwing.
			CreateHandle();

			InitGeneralTab();
			InitSettingsTab();
		}

		/// <summary>
		/// Called from the constructor and again by the Refresh button, so each call starts a fresh
		/// query.
		/// </summary>
		void InitGeneralTab()
		{
			//general

			if (AsmShell.CollectionMonitor.SelectedComputers.Count > 1)
			{
				// With several computers there is no single agent to describe, so no query is
				// started. The Settings tab then applies to all of them.
				_TabControl.TabPages.Remove(_TabPageGeneral);
				return;
			}

			// need to do some work in a new thread
			_TextBoxDomainControllerName.Text = AsmShell.CollectionMonitor.ActiveComputer.ComputerName;
			_TextBoxDomainName.Text = AsmShell.CollectionMonitor.ActiveComputer.DomainName;
			_TextBoxAgentComputer.Text = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentComputerName;

			// The query runs on a pool thread so the dialog stays responsive. The state argument
			// is null because the callback reads ActiveComputer itself.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( GetAgentDetailsCallback ), null );
		}

		//A callback method for getting all of the agent details
		private void GetAgentDetailsCallback( Object state )
		{
			// Runs on a pool thread, so every control change goes through Invoke. The order
			// matters: placeholders first, then GetStatus, then the Set methods that read from
			// ActiveComputer, then the final status label.
			try
			{
			//display the initial graphic
			EventHandler eh = ( a, b ) =>
			 {
				 _LabelGetDCInfo.Text = "Retrieving Information…";
				 _ButtonAgentServiceStatusControl.Enabled = false;
				 _ButtonRefresh.Enabled = false;
				 _ButtonUpdateAgent.Enabled = false;
				 _TextBoxStatus.Text = "...";
				 _TextBoxServiceMonitoringEnabled.Text = "...";
				 _TextboxAgentStartUpAccount.Text = "...";
				 _TextBoxAdvancedAuditingEnabled.Text = "...";
				 _TextBoxAgentVersion.Text = "...";
				 _TextDatabaseServer.Text = "...";
				 _TextBoxDatabaseName.Text = "...";
				 _TextBoxLastEvent.Text = "...";
				 _LabelGetDCInfo.Visible = true;
			 };
			// Invoke blocks until the placeholders and disabled buttons are in place, so they show
			// before the slow query starts.
			Invoke( eh );

			//instantiate a tester to grab all of the audit agent info
			AsmAgentStatusProcessor localAasp = new AsmAgentStatusProcessor( AsmShell.CollectionMonitor.ActiveComputer );
			// The Set methods that follow read their values from ActiveComputer, so they must run
			// only after GetStatus returns.
			localAasp.GetStatus();

			//come on back to the UI thread to validate and update accordingly
			SetAuditAgentStatus();
			SetDatabaseInfo();
			SetStartupAccount();
			SetSqlAuthentication();
			SetServiceAgentVersion();
			SetSamEnabled();
			SetAdvancedAgentInstalled();
			SetLastEventDateTime();

			//finally show that we are done processing
			EventHandler eh2 = ( a, b ) =>
			{
				//if not available, something went wrong
				if ( !AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
				{
					// Reached when IsAlive is false after the query. The info label stays visible
					// with the failure text, while success hides it. Refresh is re-enabled in both
					// cases so the user can retry.
					MessageBox.Show( "Unable to retrieve status and configuration information from the Agent computer. Please verify that the Agent computer is online and can be accessed via the network.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
					_LabelGetDCInfo.Text = "Could not contact Agent Computer.";
				}
				else
				{
					_LabelGetDCInfo.Visible = false;
				}
				_ButtonRefresh.Enabled = true;
			};
			Invoke( eh2 );
			}
			catch ( InvalidOperationException )
			{
				// The dialog was closed while the query ran; there is nothing left to update.
				if ( !IsDisposed && IsHandleCreated )
					throw;
			}
		}
		/// <summary>
		/// A string that carries no offset parses with Kind Unspecified, which ToLocalTime treats
		/// as UTC and shifts by the local offset. A string with an offset is already converted to
		/// local time by TryParse and is left unchanged. Null or unparsable input returns "No
		/// events found", and the DateTime.Now start value is always overwritten.
		/// </summary>
		private string GetLastEventDateTimeString( string lastEvent )
		{
			DateTime lastEventUtc = DateTime.Now;
			if ( DateTime.TryParse( lastEvent, out lastEventUtc ) )
			{
				lastEventUtc = lastEventUtc.ToLocalTime();
				return lastEventUtc.ToString();
			}
			else
				return "No events found";
		}
		private void SetDatabaseInfo()
		{
			// Like the other Set methods, the lambda reads ActiveComputer on the UI thread and
			// blanks its fields when the agent was not reachable.
			EventHandler eh = ( a, b ) =>
			{
				if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
				{
					_TextDatabaseServer.Text = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentDatabaseServer;
					_TextBoxDatabaseName.Text = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentDatabaseName;
				}
				else
				{
					_TextDatabaseServer.Text = string.Empty;
					_TextBoxDatabaseName.Text = string.Empty;
				}
			};
			Invoke( eh );

		}
		private void SetServiceAgentVersion()
		{
			EventHandler eh = ( sender, e ) =>
				{
					if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
					{
						_TextBoxAgentVersion.Text = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentVersion;
						// This is a plain string comparison with the locally configured version.
						// Any difference, even in formatting, enables Update, and an equal string
						// leaves it disabled.
						_ButtonUpdateAgent.Enabled = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentVersion != AsmLocalConfiguration.Current.AgentVersionNumber;
					}
					else
					{
						_TextBoxAgentVersion.Text = string.Empty;
						_ButtonUpdateAgent.Enabled = false;
					}
				};

			Invoke( eh );
		}
		private void SetLastEventDateTime()
		{
			EventHandler eh = ( sender, e ) =>
			{
				if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
				{
					_TextBoxLastEvent.Text = GetLastEventDateTimeString( AsmShell.CollectionMonitor.ActiveComputer.LastEvent );
				}
				else
				{
					_TextBoxLastEvent.Text = string.Empty;
				}
			};
			Invoke( eh );
		}
		private void SetAdvancedAgentInstalled()
		{
			EventHandler eh = ( a, b ) =>
			{
				if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
				{
					// An ADVersion of exactly "6.0" shows True without reading
					// IsAdvancedAuditAgentInstalled. Any other value shows that flag.
					if ( AsmShell.CollectionMonitor.ActiveComputer.ADVersion == "6.0" )
						_TextBoxAdvancedAuditingEnabled.Text = "True";
					else
						_TextBoxAdvancedAuditingEnabled.Text = AsmShell.CollectionMonitor.ActiveComputer.IsAdvancedAuditAgentInstalled.ToString();
				}
				else
				{
					_TextBoxAdvancedAuditingEnabled.Text = string.Empty;
				}
			};
			Invoke( eh );
		}
		private void SetSamEnabled()
		{
			EventHandler eh = ( sender, e ) =>
			{
				if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
				{
					_TextBoxServiceMonitoringEnabled.Text = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentMonitoringEnabled ? "True" : "False";
				}
				else
				{
					_TextBoxServiceMonitoringEnabled.Text = string.Empty;
				}
			};
			Invoke( eh );
		}
		private void SetSqlAuthentication()
		{
			//save it for the UI thread
			AsmSqlAuthenticationType sqlAuthenticationType = AsmShell.CollectionMonitor.ActiveComputer.SqlAuthenticationType;

			EventHandler eh = ( sender, e ) =>
				{
					if ( sqlAuthenticationType == AsmSqlAuthenticationType.SqlAuth )
					{
						// Checking a radio raises CheckedChanged, which enables or disables the
						// SQL panel through OnRadioButtonSqlAuthenticationModeCheckedChanged.
						_RadioButtonUseSqlAuthentication.Checked = true;
						// The user name shown is computed by AsmComputer.GetDatabaseUserName from
						// the agent computer name, not read from SqlUserName.
						_TextBoxSqlUserName.Text = AsmComputer.GetDatabaseUserName( AsmShell.CollectionMonitor.ActiveComputer.AuditAgentComputerName );
					}
					else if ( sqlAuthenticationType == AsmSqlAuthenticationType.WindowsAuth )
					{
						_TextBoxSqlUserName.Text = string.Empty;
						_RadioButtonUseWindowsAuthentication.Checked = true;
					}
				};
			Invoke( eh );
		}
		private void SetStartupAccount()
		{
			EventHandler eh = ( sender, e ) =>
			{
				if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
				{
					_TextboxAgentStartUpAccount.Text = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentStartupAccount;
				}
				else
				{
					_TextboxAgentStartUpAccount.Text = string.Empty;
				}
			};
			Invoke( eh );
		}
		private void SetAuditAgentStatus()
		{
			//save it for the UI thread
			AsmAgentServiceStatus status = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentStatus;

			EventHandler eh = ( sender, e ) =>
				{
					if ( AsmShell.CollectionMonitor.ActiveComputer.IsAlive )
					{
						_ButtonAgentServiceStatusControl.Enabled = true;
						// Activated maps to Deactivate. Automatic/Deactivated, Disabled and
						// Manual/Deactivated all map to Activate. NotFound and Unknown disable the
						// button and keep the previous _AgentStatusControllerAction.
						switch ( status )
						{
							case AsmAgentServiceStatus.Activated:
								_TextBoxStatus.Text = "Activated";
								_ButtonAgentServiceStatusControl.Text = "Deactivate";
								_AgentStatusControllerAction = AsmShell.CollectionMonitor.DeactivateAgentAction;
								break;
							case AsmAgentServiceStatus.AutomaticDeactivated:
								_TextBoxStatus.Text = "Automatic / Deactivated";
								_ButtonAgentServiceStatusControl.Text = "Activate";
								_AgentStatusControllerAction = AsmShell.CollectionMonitor.ActivateAgentAction;
								break;
							case AsmAgentServiceStatus.Disabled:
								_TextBoxStatus.Text = "Disabled";
								_ButtonAgentServiceStatusControl.Text = "Activate";
								_AgentStatusControllerAction = AsmShell.CollectionMonitor.ActivateAgentAction;
								break;
							case AsmAgentServiceStatus.ManualDeactivated:
								_TextBoxStatus.Text = "Manual / Deactivated";
								_ButtonAgentServiceStatusControl.Text = "Activate";
								_AgentStatusControllerAction = AsmShell.CollectionMonitor.ActivateAgentAction;
								break;
							case AsmAgentServiceStatus.NotFound:
								_TextBoxStatus.Text = "Not Found";
								_ButtonAgentServiceStatusControl.Enabled = false;
								break;
							case AsmAgentServiceStatus.Unknown:
								_TextBoxStatus.Text = "Unknown";
								_ButtonAgentServiceStatusControl.Enabled = false;
								break;
						}
					}
					else
					{
						_TextBoxStatus.Text = string.Empty;
						_ButtonAgentServiceStatusControl.Enabled = false;
					}
				};
			Invoke( eh );
		}

		void InitSettingsTab()
		{
			//settings
			if ( AsmShell.CollectionMonitor.SelectedComputers.Count > 1 )
			{
				// Indeterminate marks the several computers as having possibly different settings.
				// UpdateAgents leaves each computer's own value alone while the box stays in this
				// state.
				_CheckboxEnableServiceMonitoring.CheckState = CheckState.Indeterminate;
			}
			else
			{
				_CheckboxEnableServiceMonitoring.Checked = AsmShell.CollectionMonitor.ActiveComputer.AuditAgentMonitoringEnabled;
			}
		}
		void OnAsmShowAdPickerDialogActionActionExecuted( object sender, AsmActionEventArgs e )
		{
			// Only the first picked object is used, and its path is converted by
			// GetDomainNameUserNameFromWinNTPath. The picker is set up for WinNT scope and users
			// only. A cancelled or empty pick leaves the text unchanged.
			if ( _AsmShowAdPickerDialogAction.Successful && _AsmShowAdPickerDialogAction.ADObjects != null && _AsmShowAdPickerDialogAction.ADObjects.Length > 0 )
			{
				string domainUserName = AsmUtility.GetDomainNameUserNameFromWinNTPath( _AsmShowAdPickerDialogAction.ADObjects[0].Path );
				_TextboxAgentStartUpAccount.Text = domainUserName;
			}
		}
		/// <summary>
		/// Wired to TextChanged of both agent password boxes. Both empty hides the icon. An empty
		/// first box with a non-empty confirm box shows image 0. Equal texts show image 1 and any
		/// other mismatch shows image 0. For example, clearing the first box while the confirm box
		/// still holds its start text shows image 0.
		/// </summary>
		void OnConfirmServiceAccountPassword( object sender, EventArgs e )
		{
			if ( _TextBoxAgentPassword.Text.Length == 0 && _TextBoxConfirmAgentPassword.Text.Length == 0 )
			{
				_PictureBoxConfirmAgentPassword.Visible = false;
				return;
			}

			if ( _TextBoxAgentPassword.Text.Length == 0 )
			{
				_PictureBoxConfirmAgentPassword.Visible = true;
				_PictureBoxConfirmAgentPassword.Image = _ImageList.Images[0];
				return;
			}

			if ( _TextBoxAgentPassword.Text == _TextBoxConfirmAgentPassword.Text )
			{
				_PictureBoxConfirmAgentPassword.Visible = true;
				_PictureBoxConfirmAgentPassword.Image = _ImageList.Images[1];
			}
			else
			{
				_PictureBoxConfirmAgentPassword.Visible = true;
				_PictureBoxConfirmAgentPassword.Image = _ImageList.Images[0];
			}
		}
		/// <summary>
		/// Same icon rules as OnConfirmServiceAccountPassword, applied to the two SQL password
		/// boxes and their own picture box.
		/// </summary>
		void OnConfirmSqlPassword( object sender, EventArgs e )
		{
			if ( _TextBoxSqlPassword.Text.Length == 0 && _TextBoxConfirmSqlPassword.Text.Length == 0 )
			{
				_PictureBoxConfirmSqlPassword.Visible = false;
				return;
			}

			if ( _TextBoxSqlPassword.Text.Length == 0 )
			{
				_PictureBoxConfirmSqlPassword.Visible = true;
				_PictureBoxConfirmSqlPassword.Image = _ImageList.Images[0];
				return;
			}

			if ( _TextBoxSqlPassword.Text == _TextBoxConfirmSqlPassword.Text )
			{
				_PictureBoxConfirmSqlPassword.Visible = true;
				_PictureBoxConfirmSqlPassword.Image = _ImageList.Images[1];
			}
			else
			{
				_PictureBoxConfirmSqlPassword.Visible = true;
				_PictureBoxConfirmSqlPassword.Image = _ImageList.Images[0];
			}
		}
		void OnRadioButtonSqlAuthenticationModeCheckedChanged( object sender, EventArgs e )
		{
			// Wired to both radios, so the user name and password panel is usable only while SQL
			// Server authentication is chosen.
			_PanelSqlAuthentication.Enabled = _RadioButtonUseSqlAuthentication.Checked;
		}

		/// <summary>
		/// Validation runs before any computer is touched, so a rejected credential changes
		/// nothing. An exception inside the loop stops at that computer. Computers before it are
		/// already saved, and the message is shown and false is returned.
		/// </summary>
		private Boolean UpdateAgents()
		{

			try
			{
				this.Cursor = Cursors.WaitCursor;

				if ( _CheckBoxSetAgentAccount.Checked )
				{
					if ( !ValidateServiceAgentAccount() )
						return false;
				}

				// The SQL check runs when the SQL section is set and either SQL auth is chosen or
				// the startup account is also being changed. ValidateSqlConnection under Windows
				// auth tests the typed startup account, so with Windows auth and no new account,
				// no check is made.
				if ( ( _CheckBoxSetSqlAuthenticationType.Checked && _RadioButtonUseSqlAuthentication.Checked ) || ( _CheckBoxSetSqlAuthenticationType.Checked && _CheckBoxSetAgentAccount.Checked ) )
				{
					if ( !ValidateSqlConnection() )
						return false;
				}

				foreach ( AsmComputer computer in AsmShell.CollectionMonitor.SelectedComputers )
				{
					// Marks the install service run below as a settings update for this computer.
					computer.InstallAction = AsmInstallationActionType.UpdateData;

					if ( _CheckBoxSetAgentAccount.Checked )
					{
						computer.UpdateAuditAgentStartupAccount = true;
						computer.AuditAgentStartupAccount = _TextboxAgentStartUpAccount.Text;

						// The password boxes start out holding this designer text. If it is still
						// there, the password was never typed, and an empty password is stored.
						// Only the first box, the one that was validated, is read here. Matching
						// against the confirm box is shown only by the icon.
						if ( _TextBoxAgentPassword.Text == "{E872E399-ED52-4121-AE07-F92B5190A66A}" )
							computer.AuditAgentStartupPassword = string.Empty;
						else
							computer.AuditAgentStartupPassword = _TextBoxAgentPassword.Text;
					}

					if ( _CheckBoxSetSqlAuthenticationType.Checked )
					{
						// The SQL user name and password are copied only for SqlAuth. Under
						// Windows auth the computer's stored SQL credentials are not assigned
						// here.
						computer.SqlAuthenticationType = _RadioButtonUseSqlAuthentication.Checked ? AsmSqlAuthenticationType.SqlAuth : AsmSqlAuthenticationType.WindowsAuth;
						computer.UpdateAuditAgentSqlAccount = true;

						if ( computer.SqlAuthenticationType == AsmSqlAuthenticationType.SqlAuth )
						{
							computer.SqlUserName = _TextBoxSqlUserName.Text;
							if ( _TextBoxSqlPassword.Text == "{E872E399-ED52-4121-AE07-F92B5190A66A}" )
								computer.SqlPassword = string.Empty;
							else
								computer.SqlPassword = _TextBoxSqlPassword.Text;
						}
					}

					// Complete is reached only after Install returns. If Install throws, the scope
					// is disposed without Complete, and anything enlisted in the ambient
					// transaction is rolled back.
					using ( TransactionScope transactionScope = new TransactionScope() )
					{
						// A static flag, set again for each computer and not reset in this method.
						AsmAuditAgentInstallerServiceBase.LoggingEnabled = true;

						// Each computer gets its own log file, closed by this using before the
						// transaction scope ends.
						using ( StreamWriter logStream = GetLogFileStream( computer.AuditAgentComputerName ) )
						{
							logStream.WriteLine( "Audit Agent configuration update log" );
							logStream.WriteLine( "" );

							AsmInstallAgentService installAuditAgentService = new AsmInstallAgentService( computer, logStream );
							installAuditAgentService.Install();

							transactionScope.Complete();
						}
					}

					// Monitoring is written for every selected computer, after the install step
					// and before UpdateComputer saves the computer. With several computers the box
					// starts Indeterminate, and each computer keeps its own setting in that state.
					if ( _CheckboxEnableServiceMonitoring.CheckState != CheckState.Indeterminate )
						computer.AuditAgentMonitoringEnabled = _CheckboxEnableServiceMonitoring.Checked;

					// Saves the computer last, so the monitoring value set just above is included.
					AsmComputer.UpdateComputer( computer );

				}

			}
			catch ( Exception ex )
			{
				MessageBox.Show( ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
			finally
			{
				// Also runs on the early validation returns, so the wait cursor never stays on.
				this.Cursor = Cursors.Default;
			}

			return true;
		}

		private StreamWriter GetLogFileStream( string computerName )
		{
			// The name joins the computer name and the current time in the pattern
			// dd.M.yyyy-hh.mm.s. For a computer named DC1 this gives
			// AuditAgentConfigurationUpdate.DC1.<time>.log.
			string logFileName = string.Format( "AuditAgentConfigurationUpdate.{0}.{1}.log", computerName, DateTime.Now.ToString( "dd.M.yyyy-hh.mm.s" ) );

			string logging = System.IO.Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Logging" );

			if ( !Directory.Exists( logging ) )
			{
				// The Logging folder sits under the application base directory and is created on
				// first use.
				Directory.CreateDirectory( logging );
			}

			string logPath = string.Format( "{0}\\{1}", logging, logFileName );

			// StreamWriter with a path creates the file, or overwrites one of the same name. The
			// caller owns and disposes the writer.
			return new StreamWriter( logPath );
		}
		private void OnButtonOKClick( object sender, EventArgs e )
		{
			// On failure no DialogResult is set, so the dialog stays open with the user's entries
			// for correction.
			if ( UpdateAgents() )
			{
				DialogResult = DialogResult.OK;
			}
		}
		private Boolean ValidateServiceAgentAccount()
		{
			string password = _TextBoxAgentPassword.Text;
			// The password box's start text counts as an empty password, the same rule
			// UpdateAgents applies when it stores it.
			if ( password == "{E872E399-ED52-4121-AE07-F92B5190A66A}" )
				password = string.Empty;

			if ( !AsmUtility.ValidateWindowsUserAccount( _TextboxAgentStartUpAccount.Text, password ) )
			{
				MessageBox.Show( "Invalid Audit Agent username or password. Please retype the user and password and try again.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}

			return true;
		}
		private Boolean ValidateSqlConnection()
		{
			AsmValidateSqlAccountAction asmAction = new AsmValidateSqlAccountAction();

			// When local configuration turns validation off, this returns true without testing.
			// The action object is still created, but it is never executed.
			if ( !AsmLocalConfiguration.Current.ValidateSqlConnection )
				return true;

			string password = string.Empty;
			// Windows auth tests the agent startup account and its password, and SQL auth tests
			// the typed SQL user. Either way, the result is the action's Successful flag.
			if ( _RadioButtonUseWindowsAuthentication.Checked )
			{
				password = _TextBoxAgentPassword.Text;
				if ( password == "{E872E399-ED52-4121-AE07-F92B5190A66A}" )
					password = string.Empty;

				asmAction.Password = password;
				asmAction.Username = _TextboxAgentStartUpAccount.Text;
				asmAction.AuthenticationType = AsmSqlAuthenticationType.WindowsAuth;
				asmAction.Execute();
				return asmAction.Successful;
			}
			else
			{
				password = _TextBoxSqlPassword.Text;
				if ( password == "{E872E399-ED52-4121-AE07-F92B5190A66A}" )
					password = string.Empty;

				asmAction.Password = password;
				asmAction.Username = _TextBoxSqlUserName.Text;
				asmAction.AuthenticationType = AsmSqlAuthenticationType.SqlAuth;
				asmAction.Execute();
				return asmAction.Successful;
			}
		}
		private void OnGeneralTabPaint( object sender, PaintEventArgs e )
		{
			Rectangle clip = e.ClipRectangle;
			// Draws a gray separator 45 pixels below the top of the DC icon. The icon sits at y
			// 16, so the line lands at y 61, spanning from 20 pixels inside the clip's left edge
			// to 10 inside its right. Because it uses the clip, a partial repaint redraws only
			// that stretch.
			Point pt1 = new Point( clip.Left + 20, _PictureBoxDC.Location.Y + 45 );
			Point pt2 = new Point( e.ClipRectangle.Right - 10, _PictureBoxDC.Location.Y + 45 );

			e.Graphics.DrawLine( Pens.DarkGray, pt1, pt2 );
		}
		private void OnCheckBoxSetSqlAuthenticationTypeCheckedChanged( object sender, EventArgs e )
		{
			// The SQL group is editable only while its checkbox is checked. That checkbox also
			// decides whether UpdateAgents applies the SQL settings.
			_GroupBoxSqlAccount.Enabled = _CheckBoxSetSqlAuthenticationType.Checked;
		}
		private void OnCheckBoxSetAgentAccountCheckedChanged( object sender, EventArgs e )
		{
			// Keeps the account fields editable only while UpdateAgents will actually apply them.
			_GroupBoxServiceAgentStartupAccount.Enabled = _CheckBoxSetAgentAccount.Checked;
		}
		private void OnAsmActivateDeactivateAgentActionExecuted( object sender, AsmActionEventArgs e )
		{
			SetAuditAgentStatus();
		}
		private void OnButtonRefreshClick( object sender, EventArgs e )
		{
			// Resets the placeholders and runs the whole agent query again on a pool thread.
			InitGeneralTab();
		}
		private void OnAsmUpdateDCAgentActionActionExecuting( object sender, CancelEventArgs e )
		{
			// Supplies the computer just before the update action runs, since the designer leaves
			// it null.
			_AsmUpdateDCAgentAction.Computer = AsmShell.CollectionMonitor.ActiveComputer;
		}
		private void OnAsmUpdateDCAgentActionExecuted( object sender, AsmActionEventArgs e )
		{
			// Re-reads status and version from ActiveComputer, so the Update button is enabled
			// again only if the version still differs.
			SetAuditAgentStatus();
			SetServiceAgentVersion();
		}
		private void OnButtonHelpClick( object sender, EventArgs e )
		{
			ShowHelp();
		}
		private void ShowHelp()
		{
			AsmShowHelpAction AsmShowHelpAction = new AsmShowHelpAction();
			AsmShowHelpAction.Execute();
		}
		protected override Boolean ProcessCmdKey( ref Message msg, Keys keyData )
		{
			// Returning true marks F1 as handled, so it is not passed on to the focused control or
			// the base form.
			if ( keyData == Keys.F1 )
			{
				ShowHelp();
				return true;
			}

			return base.ProcessCmdKey( ref msg, keyData );
		}
		private void OnButtonAgentServiceStatusControlClick( object sender, EventArgs e )
		{
			if ( _AgentStatusControllerAction != null )
			{
				// Runs the chosen activate or deactivate action, then rebuilds the status text and
				// the next action from ActiveComputer as it now stands.
				_AgentStatusControllerAction.Execute();
				SetAuditAgentStatus();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the AsmButtons, the picker action and the image list created with
			// it in InitializeComponent.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Both pairs of password boxes start with the same text, which the other methods treat as
		/// an empty password. Both group boxes and the SQL panel start disabled, and the
		/// Windows-auth radio starts checked. Image list index 0 is keyed Critical.bmp and index 1
		/// activated_16x16.png, matching the confirm icon rules.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager( typeof( AsmComputerPropertiesDialog ) );
			this._PanelFooter = new Panel();
			this._ButtonHelp = new AsmButton( this.components );
			this._ButtonOK = new AsmButton( this.components );
			this._ButtonCancel = new AsmButton( this.components );
			this._TabControl = new TabControl();
			this._TabPageGeneral = new TabPage();
			this._LabelGetDCInfo = new Label();
			this._TextBoxAdvancedAuditingEnabled = new TextBox();
			this.label14 = new Label();
			this._TextBoxServiceMonitoringEnabled = new TextBox();
			this.label13 = new Label();
			this._TextBoxDatabaseName = new TextBox();
			this._TextDatabaseServer = new TextBox();
			this.label12 = new Label();
			this.label11 = new Label();
			this._ButtonRefresh = new AsmButton( this.components );
			this._ButtonUpdateAgent = new AsmButton( this.components );
			this._AsmUpdateDCAgentAction = new AsmUpdateDCAgentAction();
			this._ButtonAgentServiceStatusControl = new AsmButton( this.components );
			this.label1 = new Label();
			this._TextBoxDomainName = new TextBox();
			this._TextBoxDomainControllerName = new TextBox();
			this._TextBoxAgentVersion = new TextBox();
			this.label10 = new Label();
			this._TextBoxStatus = new TextBox();
			this._PictureBoxDC = new PictureBox();
			this.label9 = new Label();
			this.label8 = new Label();
			this.label6 = new Label();
			this._TextBoxAgentComputer = new TextBox();
			this._TextBoxLastEvent = new TextBox();
			this._TabPageSettings = new TabPage();
			this._CheckboxEnableServiceMonitoring = new CheckBox();
			this._CheckBoxSetSqlAuthenticationType = new CheckBox();
			this._CheckBoxSetAgentAccount = new CheckBox();
			this._GroupBoxSqlAccount = new GroupBox();
			this.label7 = new Label();
			this._PanelSqlAuthentication = new Panel();
			this._TextBoxSqlUserName = new TextBox();
			this._LabelUserName = new Label();
			this._PictureBoxConfirmSqlPassword = new PictureBox();
			this._TextBoxSqlPassword = new TextBox();
			this._LabelPassword = new Label();
			this._TextBoxConfirmSqlPassword = new TextBox();
			this._LableConfirmPassword = new Label();
			this._RadioButtonUseSqlAuthentication = new RadioButton();
			this._RadioButtonUseWindowsAuthentication = new RadioButton();
			this._GroupBoxServiceAgentStartupAccount = new GroupBox();
			this.label4 = new Label();
			this._TextboxAgentStartUpAccount = new TextBox();
			this._ButtonBrowseForServiceStartUpAccount = new AsmButton( this.components );
			this._AsmShowAdPickerDialogAction = new AsmShowAdPickerDialogAction( this.components );
			this.label3 = new Label();
			this._PictureBoxConfirmAgentPassword = new PictureBox();
			this._TextBoxConfirmAgentPassword = new TextBox();
			this._TextBoxAgentPassword = new TextBox();
			this.label2 = new Label();
			this.label5 = new Label();
			this._ImageList = new ImageList( this.components );
			this._PanelFooter.SuspendLayout();
			this._TabControl.SuspendLayout();
			this._TabPageGeneral.SuspendLayout();
			( (ISupportInitialize)( this._PictureBoxDC ) ).BeginInit();
			this._TabPageSettings.SuspendLayout();
			this._GroupBoxSqlAccount.SuspendLayout();
			this._PanelSqlAuthentication.SuspendLayout();
			( (ISupportInitialize)( this._PictureBoxConfirmSqlPassword ) ).BeginInit();
			this._GroupBoxServiceAgentStartupAccount.SuspendLayout();
			( (ISupportInitialize)( this._PictureBoxConfirmAgentPassword ) ).BeginInit();
			this.SuspendLayout();
			//
			// _PanelFooter
			//
			this._PanelFooter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this._PanelFooter.Controls.Add( this._ButtonHelp );
			this._PanelFooter.Controls.Add( this._ButtonOK );
			this._PanelFooter.Controls.Add( this._ButtonCancel );
			this._PanelFooter.Location = new Point( 3, 427 );
			this._PanelFooter.Name = "_PanelFooter";
			this._PanelFooter.Size = new Size( 426, 34 );
			this._PanelFooter.TabIndex = 1;
			//
			// _ButtonHelp
			//
			this._ButtonHelp.Action = null;
			this._ButtonHelp.Location = new Point( 10, 3 );
			this._ButtonHelp.Name = "_ButtonHelp";
			this._ButtonHelp.RunActionAsync = false;
			this._ButtonHelp.Size = new Size( 75, 23 );
			this._ButtonHelp.TabIndex = 2;
			this._ButtonHelp.Text = "&Help...";
			this._ButtonHelp.UseVisualStyleBackColor = true;
			this._ButtonHelp.Click += new EventHandler( this.OnButtonHelpClick );
			//
			// _ButtonOK
			//
			this._ButtonOK.Action = null;
			this._ButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._ButtonOK.Location = new Point( 263, 3 );
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.RunActionAsync = false;
			this._ButtonOK.Size = new Size( 74, 23 );
			this._ButtonOK.TabIndex = 0;
			this._ButtonOK.Text = "OK";
			this._ButtonOK.UseVisualStyleBackColor = true;
			this._ButtonOK.Click += new EventHandler( this.OnButtonOKClick );
			//
			// _ButtonCancel
			//
			this._ButtonCancel.Action = null;
			this._ButtonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._ButtonCancel.DialogResult = DialogResult.Cancel;
			this._ButtonCancel.Location = new Point( 344, 3 );
			this._ButtonCancel.Name = "_ButtonCancel";
			this._ButtonCancel.RunActionAsync = false;
			this._ButtonCancel.Size = new Size( 74, 23 );
			this._ButtonCancel.TabIndex = 1;
			this._ButtonCancel.Text = "Cancel";
			this._ButtonCancel.UseVisualStyleBackColor = true;
			//
			// _TabControl
			//
			this._TabControl.Controls.Add( this._TabPageGeneral );
			this._TabControl.Controls.Add( this._TabPageSettings );
			this._TabControl.Location = new Point( 7, 12 );
			this._TabControl.Name = "_TabControl";
			this._TabControl.SelectedIndex = 0;
			this._TabControl.Size = new Size( 418, 409 );
			this._TabControl.TabIndex = 0;
			//
			// _TabPageGeneral
			//
			this._TabPageGeneral.Controls.Add( this._LabelGetDCInfo );
			this._TabPageGeneral.Controls.Add( this._TextBoxAdvancedAuditingEnabled );
			this._TabPageGeneral.Controls.Add( this.label14 );
			this._TabPageGeneral.Controls.Add( this._TextBoxServiceMonitoringEnabled );
			this._TabPageGeneral.Controls.Add( this.label13 );
			this._TabPageGeneral.Controls.Add( this._TextBoxDatabaseName );
			this._TabPageGeneral.Controls.Add( this._TextDatabaseServer );
			this._TabPageGeneral.Controls.Add( this.label12 );
			this._TabPageGeneral.Controls.Add( this.label11 );
			this._TabPageGeneral.Controls.Add( this._ButtonRefresh );
			this._TabPageGeneral.Controls.Add( this._ButtonUpdateAgent );
			this._TabPageGeneral.Controls.Add( this._ButtonAgentServiceStatusControl );
			this._TabPageGeneral.Controls.Add( this.label1 );
			this._TabPageGeneral.Controls.Add( this._TextBoxDomainName );
			this._TabPageGeneral.Controls.Add( this._TextBoxDomainControllerName );
			this._TabPageGeneral.Controls.Add( this._TextBoxAgentVersion );
			this._TabPageGeneral.Controls.Add( this.label10 );
			this._TabPageGeneral.Controls.Add( this._TextBoxStatus );
			this._TabPageGeneral.Controls.Add( this._PictureBoxDC );
			this._TabPageGeneral.Controls.Add( this.label9 );
			this._TabPageGeneral.Controls.Add( this.label8 );
			this._TabPageGeneral.Controls.Add( this.label6 );
			this._TabPageGeneral.Controls.Add( this._TextBoxAgentComputer );
			this._TabPageGeneral.Controls.Add( this._TextBoxLastEvent );
			this._TabPageGeneral.Location = new Point( 4, 22 );
			this._TabPageGeneral.Name = "_TabPageGeneral";
			this._TabPageGeneral.Padding = new Padding( 3 );
			this._TabPageGeneral.Size = new Size( 410, 383 );
			this._TabPageGeneral.TabIndex = 0;
			this._TabPageGeneral.Text = "General";
			this._TabPageGeneral.UseVisualStyleBackColor = true;
			this._TabPageGeneral.Paint += new PaintEventHandler( this.OnGeneralTabPaint );
			//
			// _LabelGetDCInfo
			//
			this._LabelGetDCInfo.AutoSize = true;
			this._LabelGetDCInfo.BackColor = SystemColors.Info;
			this._LabelGetDCInfo.Location = new Point( 192, 323 );
			this._LabelGetDCInfo.Name = "_LabelGetDCInfo";
			this._LabelGetDCInfo.Size = new Size( 116, 13 );
			this._LabelGetDCInfo.TabIndex = 20;
			this._LabelGetDCInfo.Text = "Retrieving Information…";
			//
			// _TextBoxAdvancedAuditingEnabled
			//
			this._TextBoxAdvancedAuditingEnabled.Location = new Point( 195, 300 );
			this._TextBoxAdvancedAuditingEnabled.Name = "_TextBoxAdvancedAuditingEnabled";
			this._TextBoxAdvancedAuditingEnabled.ReadOnly = true;
			this._TextBoxAdvancedAuditingEnabled.Size = new Size( 208, 20 );
			this._TextBoxAdvancedAuditingEnabled.TabIndex = 18;
			//
			// label14
			//
			this.label14.AutoSize = true;
			this.label14.Location = new Point( 57, 303 );
			this.label14.Name = "label14";
			this.label14.Size = new Size( 139, 13 );
			this.label14.TabIndex = 19;
			this.label14.Text = "Advanced Auditing Enabled";
			//
			// _TextBoxServiceMonitoringEnabled
			//
			this._TextBoxServiceMonitoringEnabled.Location = new Point( 195, 274 );
			this._TextBoxServiceMonitoringEnabled.Name = "_TextBoxServiceMonitoringEnabled";
			this._TextBoxServiceMonitoringEnabled.ReadOnly = true;
			this._TextBoxServiceMonitoringEnabled.Size = new Size( 208, 20 );
			this._TextBoxServiceMonitoringEnabled.TabIndex = 12;
			//
			// label13
			//
			this.label13.AutoSize = true;
			this.label13.Location = new Point( 13, 277 );
			this.label13.Name = "label13";
			this.label13.Size = new Size( 183, 13 );
			this.label13.TabIndex = 17;
			this.label13.Text = "Service Monitor / Recovery Enabled:";
			//
			// _TextBoxDatabaseName
			//
			this._TextBoxDatabaseName.Location = new Point( 195, 248 );
			this._TextBoxDatabaseName.Name = "_TextBoxDatabaseName";
			this._TextBoxDatabaseName.ReadOnly = true;
			this._TextBoxDatabaseName.Size = new Size( 208, 20 );
			this._TextBoxDatabaseName.TabIndex = 11;
			//
			// _TextDatabaseServer
			//
			this._TextDatabaseServer.Location = new Point( 195, 220 );
			this._TextDatabaseServer.Name = "_TextDatabaseServer";
			this._TextDatabaseServer.ReadOnly = true;
			this._TextDatabaseServer.Size = new Size( 208, 20 );
			this._TextDatabaseServer.TabIndex = 10;
			//
			// label12
			//
			this.label12.AutoSize = true;
			this.label12.Location = new Point( 109, 252 );
			this.label12.Name = "label12";
			this.label12.Size = new Size( 87, 13 );
			this.label12.TabIndex = 15;
			this.label12.Text = "Database Name:";
			//
			// label11
			//
			this.label11.AutoSize = true;
			this.label11.Location = new Point( 106, 224 );
			this.label11.Name = "label11";
			this.label11.Size = new Size( 90, 13 );
			this.label11.TabIndex = 14;
			this.label11.Text = "Database Server:";
			//
			// _ButtonRefresh
			//
			this._ButtonRefresh.Action = null;
			this._ButtonRefresh.Location = new Point( 247, 354 );
			this._ButtonRefresh.Name = "_ButtonRefresh";
			this._ButtonRefresh.RunActionAsync = false;
			this._ButtonRefresh.Size = new Size( 75, 23 );
			this._ButtonRefresh.TabIndex = 13;
			this._ButtonRefresh.Text = "Refresh";
			this._ButtonRefresh.UseVisualStyleBackColor = true;
			this._ButtonRefresh.Click += new EventHandler( this.OnButtonRefreshClick );
			//
			// _ButtonUpdateAgent
			//
			this._ButtonUpdateAgent.Action = this._AsmUpdateDCAgentAction;
			this._ButtonUpdateAgent.Enabled = false;
			this._ButtonUpdateAgent.Location = new Point( 166, 354 );
			this._ButtonUpdateAgent.Name = "_ButtonUpdateAgent";
			this._ButtonUpdateAgent.RunActionAsync = false;
			this._ButtonUpdateAgent.Size = new Size( 75, 23 );
			this._ButtonUpdateAgent.TabIndex = 15;
			this._ButtonUpdateAgent.Text = "Update";
			this._ButtonUpdateAgent.UseVisualStyleBackColor = true;
			//
			// _AsmUpdateDCAgentAction
			//
			this._AsmUpdateDCAgentAction.Computer = null;
			this._AsmUpdateDCAgentAction.Enabled = true;
			this._AsmUpdateDCAgentAction.ActionExecuted += new EventHandler<AsmActionEventArgs>( this.OnAsmUpdateDCAgentActionExecuted );
			this._AsmUpdateDCAgentAction.ActionExecuting += new CancelEventHandler( this.OnAsmUpdateDCAgentActionActionExecuting );
			//
			// _ButtonAgentServiceStatusControl
			//
			this._ButtonAgentServiceStatusControl.Action = null;
			this._ButtonAgentServiceStatusControl.Location = new Point( 328, 354 );
			this._ButtonAgentServiceStatusControl.Name = "_ButtonAgentServiceStatusControl";
			this._ButtonAgentServiceStatusControl.RunActionAsync = false;
			this._ButtonAgentServiceStatusControl.Size = new Size( 75, 23 );
			this._ButtonAgentServiceStatusControl.TabIndex = 14;
			this._ButtonAgentServiceStatusControl.Text = "Activate";
			this._ButtonAgentServiceStatusControl.UseVisualStyleBackColor = true;
			this._ButtonAgentServiceStatusControl.Click += new EventHandler( this.OnButtonAgentServiceStatusControlClick );
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new Point( 150, 84 );
			this.label1.Name = "label1";
			this.label1.Size = new Size( 46, 13 );
			this.label1.TabIndex = 1;
			this.label1.Text = "Domain:";
			//
			// _TextBoxDomainName
			//
			this._TextBoxDomainName.Location = new Point( 195, 80 );
			this._TextBoxDomainName.Name = "_TextBoxDomainName";
			this._TextBoxDomainName.ReadOnly = true;
			this._TextBoxDomainName.Size = new Size( 208, 20 );
			this._TextBoxDomainName.TabIndex = 2;
			//
			// _TextBoxDomainControllerName
			//
			this._TextBoxDomainControllerName.Location = new Point( 195, 22 );
			this._TextBoxDomainControllerName.Name = "_TextBoxDomainControllerName";
			this._TextBoxDomainControllerName.ReadOnly = true;
			this._TextBoxDomainControllerName.Size = new Size( 208, 20 );
			this._TextBoxDomainControllerName.TabIndex = 0;
			//
			// _TextBoxAgentVersion
			//
			this._TextBoxAgentVersion.Location = new Point( 195, 192 );
			this._TextBoxAgentVersion.Name = "_TextBoxAgentVersion";
			this._TextBoxAgentVersion.ReadOnly = true;
			this._TextBoxAgentVersion.Size = new Size( 208, 20 );
			this._TextBoxAgentVersion.TabIndex = 9;
			//
			// label10
			//
			this.label10.AutoSize = true;
			this.label10.Location = new Point( 120, 196 );
			this.label10.Name = "label10";
			this.label10.Size = new Size( 76, 13 );
			this.label10.TabIndex = 9;
			this.label10.Text = "Agent Version:";
			//
			// _TextBoxStatus
			//
			this._TextBoxStatus.Location = new Point( 195, 164 );
			this._TextBoxStatus.Name = "_TextBoxStatus";
			this._TextBoxStatus.ReadOnly = true;
			this._TextBoxStatus.Size = new Size( 208, 20 );
			this._TextBoxStatus.TabIndex = 8;
			//
			// _PictureBoxDC
			//
			this._PictureBoxDC.Image = Resources.dc_32x32;
			this._PictureBoxDC.Location = new Point( 21, 16 );
			this._PictureBoxDC.Name = "_PictureBoxDC";
			this._PictureBoxDC.Size = new Size( 32, 32 );
			this._PictureBoxDC.SizeMode = PictureBoxSizeMode.AutoSize;
			this._PictureBoxDC.TabIndex = 6;
			this._PictureBoxDC.TabStop = false;
			//
			// label9
			//
			this.label9.AutoSize = true;
			this.label9.Location = new Point( 156, 168 );
			this.label9.Name = "label9";
			this.label9.Size = new Size( 40, 13 );
			this.label9.TabIndex = 7;
			this.label9.Text = "Status:";
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new Point( 135, 140 );
			this.label8.Name = "label8";
			this.label8.Size = new Size( 61, 13 );
			this.label8.TabIndex = 5;
			this.label8.Text = "Last Event:";
			//
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new Point( 110, 112 );
			this.label6.Name = "label6";
			this.label6.Size = new Size( 86, 13 );
			this.label6.TabIndex = 3;
			this.label6.Text = "Agent Computer:";
			//
			// _TextBoxAgentComputer
			//
			this._TextBoxAgentComputer.Location = new Point( 195, 108 );
			this._TextBoxAgentComputer.Name = "_TextBoxAgentComputer";
			this._TextBoxAgentComputer.ReadOnly = true;
			this._TextBoxAgentComputer.Size = new Size( 208, 20 );
			this._TextBoxAgentComputer.TabIndex = 4;
			//
			// _TextBoxLastEvent
			//
			this._TextBoxLastEvent.Location = new Point( 195, 136 );
			this._TextBoxLastEvent.Name = "_TextBoxLastEvent";
			this._TextBoxLastEvent.ReadOnly = true;
			this._TextBoxLastEvent.Size = new Size( 208, 20 );
			this._TextBoxLastEvent.TabIndex = 6;
			//
			// _TabPageSettings
			//
			this._TabPageSettings.Controls.Add( this._CheckboxEnableServiceMonitoring );
			this._TabPageSettings.Controls.Add( this._CheckBoxSetSqlAuthenticationType );
			this._TabPageSettings.Controls.Add( this._CheckBoxSetAgentAccount );
			this._TabPageSettings.Controls.Add( this._GroupBoxSqlAccount );
			this._TabPageSettings.Controls.Add( this._GroupBoxServiceAgentStartupAccount );
			this._TabPageSettings.Location = new Point( 4, 22 );
			this._TabPageSettings.Name = "_TabPageSettings";
			this._TabPageSettings.Padding = new Padding( 3 );
			this._TabPageSettings.Size = new Size( 410, 383 );
			this._TabPageSettings.TabIndex = 1;
			this._TabPageSettings.Text = "Settings";
			this._TabPageSettings.UseVisualStyleBackColor = true;
			//
			// _CheckboxEnableServiceMonitoring
			//
			this._CheckboxEnableServiceMonitoring.AutoSize = true;
			this._CheckboxEnableServiceMonitoring.Location = new Point( 13, 349 );
			this._CheckboxEnableServiceMonitoring.Name = "_CheckboxEnableServiceMonitoring";
			this._CheckboxEnableServiceMonitoring.Size = new Size( 212, 17 );
			this._CheckboxEnableServiceMonitoring.TabIndex = 3;
			this._CheckboxEnableServiceMonitoring.Text = "Enable service monitoring and recovery";
			this._CheckboxEnableServiceMonitoring.UseVisualStyleBackColor = true;
			//
			// _CheckBoxSetSqlAuthenticationType
			//
			this._CheckBoxSetSqlAuthenticationType.AutoSize = true;
			this._CheckBoxSetSqlAuthenticationType.Location = new Point( 23, 151 );
			this._CheckBoxSetSqlAuthenticationType.Name = "_CheckBoxSetSqlAuthenticationType";
			this._CheckBoxSetSqlAuthenticationType.Size = new Size( 271, 17 );
			this._CheckBoxSetSqlAuthenticationType.TabIndex = 1;
			this._CheckBoxSetSqlAuthenticationType.Text = "Set SQL Authentication for the selected computer(s)";
			this._CheckBoxSetSqlAuthenticationType.UseVisualStyleBackColor = true;
			this._CheckBoxSetSqlAuthenticationType.CheckedChanged += new EventHandler( this.OnCheckBoxSetSqlAuthenticationTypeCheckedChanged );
			//
			// _CheckBoxSetAgentAccount
			//
			this._CheckBoxSetAgentAccount.AutoSize = true;
			this._CheckBoxSetAgentAccount.Location = new Point( 23, 9 );
			this._CheckBoxSetAgentAccount.Name = "_CheckBoxSetAgentAccount";
			this._CheckBoxSetAgentAccount.Size = new Size( 338, 17 );
			this._CheckBoxSetAgentAccount.TabIndex = 0;
			this._CheckBoxSetAgentAccount.Text = "Set the Audit Agent Start-up Account for the Selected Computer(s)";
			this._CheckBoxSetAgentAccount.UseVisualStyleBackColor = true;
			this._CheckBoxSetAgentAccount.CheckedChanged += new EventHandler( this.OnCheckBoxSetAgentAccountCheckedChanged );
			//
			// _GroupBoxSqlAccount
			//
			this._GroupBoxSqlAccount.Controls.Add( this.label7 );
			this._GroupBoxSqlAccount.Controls.Add( this._PanelSqlAuthentication );
			this._GroupBoxSqlAccount.Controls.Add( this._RadioButtonUseSqlAuthentication );
			this._GroupBoxSqlAccount.Controls.Add( this._RadioButtonUseWindowsAuthentication );
			this._GroupBoxSqlAccount.Enabled = false;
			this._GroupBoxSqlAccount.Location = new Point( 13, 153 );
			this._GroupBoxSqlAccount.Name = "_GroupBoxSqlAccount";
			this._GroupBoxSqlAccount.Size = new Size( 377, 185 );
			this._GroupBoxSqlAccount.TabIndex = 2;
			this._GroupBoxSqlAccount.TabStop = false;
			//
			// label7
			//
			this.label7.BackColor = SystemColors.Info;
			this.label7.Image = Resources.INFO;
			this.label7.ImageAlign = ContentAlignment.MiddleLeft;
			this.label7.Location = new Point( 19, 40 );
			this.label7.Name = "label7";
			this.label7.Size = new Size( 332, 13 );
			this.label7.TabIndex = 1;
			this.label7.Text = "Account must have access to the Active Administrator database";
			this.label7.TextAlign = ContentAlignment.MiddleRight;
			//
			// _PanelSqlAuthentication
			//
			this._PanelSqlAuthentication.Controls.Add( this._TextBoxSqlUserName );
			this._PanelSqlAuthentication.Controls.Add( this._LabelUserName );
			this._PanelSqlAuthentication.Controls.Add( this._PictureBoxConfirmSqlPassword );
			this._PanelSqlAuthentication.Controls.Add( this._TextBoxSqlPassword );
			this._PanelSqlAuthentication.Controls.Add( this._LabelPassword );
			this._PanelSqlAuthentication.Controls.Add( this._TextBoxConfirmSqlPassword );
			this._PanelSqlAuthentication.Controls.Add( this._LableConfirmPassword );
			this._PanelSqlAuthentication.Enabled = false;
			this._PanelSqlAuthentication.Location = new Point( 28, 81 );
			this._PanelSqlAuthentication.Name = "_PanelSqlAuthentication";
			this._PanelSqlAuthentication.Size = new Size( 323, 90 );
			this._PanelSqlAuthentication.TabIndex = 3;
			//
			// _TextBoxSqlUserName
			//
			this._TextBoxSqlUserName.Location = new Point( 15, 24 );
			this._TextBoxSqlUserName.Name = "_TextBoxSqlUserName";
			this._TextBoxSqlUserName.Size = new Size( 279, 20 );
			this._TextBoxSqlUserName.TabIndex = 1;
			//
			// _LabelUserName
			//
			this._LabelUserName.AutoSize = true;
			this._LabelUserName.Location = new Point( 15, 7 );
			this._LabelUserName.Name = "_LabelUserName";
			this._LabelUserName.Size = new Size( 63, 13 );
			this._LabelUserName.TabIndex = 0;
			this._LabelUserName.Text = "User Name:";
			//
			// _PictureBoxConfirmSqlPassword
			//
			this._PictureBoxConfirmSqlPassword.ErrorImage = null;
			this._PictureBoxConfirmSqlPassword.InitialImage = null;
			this._PictureBoxConfirmSqlPassword.Location = new Point( 300, 62 );
			this._PictureBoxConfirmSqlPassword.Name = "_PictureBoxConfirmSqlPassword";
			this._PictureBoxConfirmSqlPassword.Size = new Size( 16, 16 );
			this._PictureBoxConfirmSqlPassword.SizeMode = PictureBoxSizeMode.AutoSize;
			this._PictureBoxConfirmSqlPassword.TabIndex = 12;
			this._PictureBoxConfirmSqlPassword.TabStop = false;
			//
			// _TextBoxSqlPassword
			//
			this._TextBoxSqlPassword.Location = new Point( 15, 62 );
			this._TextBoxSqlPassword.Name = "_TextBoxSqlPassword";
			this._TextBoxSqlPassword.Size = new Size( 134, 20 );
			this._TextBoxSqlPassword.TabIndex = 3;
			this._TextBoxSqlPassword.Text = "{E872E399-ED52-4121-AE07-F92B5190A66A}";
			this._TextBoxSqlPassword.UseSystemPasswordChar = true;
			this._TextBoxSqlPassword.TextChanged += new EventHandler( this.OnConfirmSqlPassword );
			//
			// _LabelPassword
			//
			this._LabelPassword.AutoSize = true;
			this._LabelPassword.Location = new Point( 12, 46 );
			this._LabelPassword.Name = "_LabelPassword";
			this._LabelPassword.Size = new Size( 56, 13 );
			this._LabelPassword.TabIndex = 2;
			this._LabelPassword.Text = "Password:";
			//
			// _TextBoxConfirmSqlPassword
			//
			this._TextBoxConfirmSqlPassword.Location = new Point( 160, 62 );
			this._TextBoxConfirmSqlPassword.Name = "_TextBoxConfirmSqlPassword";
			this._TextBoxConfirmSqlPassword.Size = new Size( 134, 20 );
			this._TextBoxConfirmSqlPassword.TabIndex = 5;
			this._TextBoxConfirmSqlPassword.Text = "{E872E399-ED52-4121-AE07-F92B5190A66A}";
			this._TextBoxConfirmSqlPassword.UseSystemPasswordChar = true;
			this._TextBoxConfirmSqlPassword.TextChanged += new EventHandler( this.OnConfirmSqlPassword );
			//
			// _LableConfirmPassword
			//
			this._LableConfirmPassword.AutoSize = true;
			this._LableConfirmPassword.Location = new Point( 157, 46 );
			this._LableConfirmPassword.Name = "_LableConfirmPassword";
			this._LableConfirmPassword.Size = new Size( 94, 13 );
			this._LableConfirmPassword.TabIndex = 4;
			this._LableConfirmPassword.Text = "Confirm Password:";
			//
			// _RadioButtonUseSqlAuthentication
			//
			this._RadioButtonUseSqlAuthentication.AutoSize = true;
			this._RadioButtonUseSqlAuthentication.Location = new Point( 8, 58 );
			this._RadioButtonUseSqlAuthentication.Name = "_RadioButtonUseSqlAuthentication";
			this._RadioButtonUseSqlAuthentication.Size = new Size( 172, 17 );
			this._RadioButtonUseSqlAuthentication.TabIndex = 2;
			this._RadioButtonUseSqlAuthentication.Text = "Use SQL Server authentication";
			this._RadioButtonUseSqlAuthentication.UseVisualStyleBackColor = true;
			this._RadioButtonUseSqlAuthentication.CheckedChanged += new EventHandler( this.OnRadioButtonSqlAuthenticationModeCheckedChanged );
			//
			// _RadioButtonUseWindowsAuthentication
			//
			this._RadioButtonUseWindowsAuthentication.AutoSize = true;
			this._RadioButtonUseWindowsAuthentication.Checked = true;
			this._RadioButtonUseWindowsAuthentication.Location = new Point( 8, 20 );
			this._RadioButtonUseWindowsAuthentication.Name = "_RadioButtonUseWindowsAuthentication";
			this._RadioButtonUseWindowsAuthentication.Size = new Size( 179, 17 );
			this._RadioButtonUseWindowsAuthentication.TabIndex = 0;
			this._RadioButtonUseWindowsAuthentication.TabStop = true;
			this._RadioButtonUseWindowsAuthentication.Text = "Use Audit Agent startup account";
			this._RadioButtonUseWindowsAuthentication.UseVisualStyleBackColor = true;
			this._RadioButtonUseWindowsAuthentication.CheckedChanged += new EventHandler( this.OnRadioButtonSqlAuthenticationModeCheckedChanged );
			//
			// _GroupBoxServiceAgentStartupAccount
			//
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this.label4 );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this._TextboxAgentStartUpAccount );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this._ButtonBrowseForServiceStartUpAccount );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this.label3 );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this._PictureBoxConfirmAgentPassword );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this._TextBoxConfirmAgentPassword );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this._TextBoxAgentPassword );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this.label2 );
			this._GroupBoxServiceAgentStartupAccount.Controls.Add( this.label5 );
			this._GroupBoxServiceAgentStartupAccount.Enabled = false;
			this._GroupBoxServiceAgentStartupAccount.Location = new Point( 13, 12 );
			this._GroupBoxServiceAgentStartupAccount.Name = "_GroupBoxServiceAgentStartupAccount";
			this._GroupBoxServiceAgentStartupAccount.Size = new Size( 377, 130 );
			this._GroupBoxServiceAgentStartupAccount.TabIndex = 1;
			this._GroupBoxServiceAgentStartupAccount.TabStop = false;
			//
			// label4
			//
			this.label4.BackColor = SystemColors.Info;
			this.label4.Image = Resources.INFO;
			this.label4.ImageAlign = ContentAlignment.MiddleLeft;
			this.label4.Location = new Point( 16, 61 );
			this.label4.Name = "label4";
			this.label4.Size = new Size( 230, 13 );
			this.label4.TabIndex = 3;
			this.label4.Text = "Account must have Domain admin rights.";
			this.label4.TextAlign = ContentAlignment.MiddleCenter;
			//
			// _TextboxAgentStartUpAccount
			//
			this._TextboxAgentStartUpAccount.Location = new Point( 16, 38 );
			this._TextboxAgentStartUpAccount.Name = "_TextboxAgentStartUpAccount";
			this._TextboxAgentStartUpAccount.Size = new Size( 282, 20 );
			this._TextboxAgentStartUpAccount.TabIndex = 1;
			//
			// _ButtonBrowseForServiceStartUpAccount
			//
			this._ButtonBrowseForServiceStartUpAccount.Action = this._AsmShowAdPickerDialogAction;
			this._ButtonBrowseForServiceStartUpAccount.Location = new Point( 304, 38 );
			this._ButtonBrowseForServiceStartUpAccount.Name = "_ButtonBrowseForServiceStartUpAccount";
			this._ButtonBrowseForServiceStartUpAccount.RunActionAsync = false;
			this._ButtonBrowseForServiceStartUpAccount.Size = new Size( 30, 20 );
			this._ButtonBrowseForServiceStartUpAccount.TabIndex = 2;
			this._ButtonBrowseForServiceStartUpAccount.Text = "...";
			this._ButtonBrowseForServiceStartUpAccount.UseVisualStyleBackColor = true;
			//
			// _AsmShowAdPickerDialogAction
			//
			this._AsmShowAdPickerDialogAction.ADPickerScopeFormat = ADPickerScopeFormat.WinNT;
			this._AsmShowAdPickerDialogAction.DownLevelFilter = ADPickerDownlevelFilter.Users;
			this._AsmShowAdPickerDialogAction.Enabled = true;
			this._AsmShowAdPickerDialogAction.UpLevelFilter = ADPickerUplevelFilter.Users;
			this._AsmShowAdPickerDialogAction.UseWaitCursor = false;
			this._AsmShowAdPickerDialogAction.ActionExecuted += new EventHandler<AsmActionEventArgs>( this.OnAsmShowAdPickerDialogActionActionExecuted );
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new Point( 16, 20 );
			this.label3.Name = "label3";
			this.label3.Size = new Size( 44, 13 );
			this.label3.TabIndex = 0;
			this.label3.Text = "Run as:";
			//
			// _PictureBoxConfirmAgentPassword
			//
			this._PictureBoxConfirmAgentPassword.ErrorImage = null;
			this._PictureBoxConfirmAgentPassword.InitialImage = null;
			this._PictureBoxConfirmAgentPassword.Location = new Point( 346, 100 );
			this._PictureBoxConfirmAgentPassword.Name = "_PictureBoxConfirmAgentPassword";
			this._PictureBoxConfirmAgentPassword.Size = new Size( 16, 16 );
			this._PictureBoxConfirmAgentPassword.SizeMode = PictureBoxSizeMode.AutoSize;
			this._PictureBoxConfirmAgentPassword.TabIndex = 35;
			this._PictureBoxConfirmAgentPassword.TabStop = false;
			//
			// _TextBoxConfirmAgentPassword
			//
			this._TextBoxConfirmAgentPassword.Location = new Point( 181, 98 );
			this._TextBoxConfirmAgentPassword.Name = "_TextBoxConfirmAgentPassword";
			this._TextBoxConfirmAgentPassword.Size = new Size( 159, 20 );
			this._TextBoxConfirmAgentPassword.TabIndex = 7;
			this._TextBoxConfirmAgentPassword.Text = "{E872E399-ED52-4121-AE07-F92B5190A66A}";
			this._TextBoxConfirmAgentPassword.UseSystemPasswordChar = true;
			this._TextBoxConfirmAgentPassword.TextChanged += new EventHandler( this.OnConfirmServiceAccountPassword );
			//
			// _TextBoxAgentPassword
			//
			this._TextBoxAgentPassword.Location = new Point( 16, 98 );
			this._TextBoxAgentPassword.Name = "_TextBoxAgentPassword";
			this._TextBoxAgentPassword.Size = new Size( 159, 20 );
			this._TextBoxAgentPassword.TabIndex = 5;
			this._TextBoxAgentPassword.Text = "{E872E399-ED52-4121-AE07-F92B5190A66A}";
			this._TextBoxAgentPassword.UseSystemPasswordChar = true;
			this._TextBoxAgentPassword.TextChanged += new EventHandler( this.OnConfirmServiceAccountPassword );
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new Point( 16, 82 );
			this.label2.Name = "label2";
			this.label2.Size = new Size( 56, 13 );
			this.label2.TabIndex = 4;
			this.label2.Text = "Password:";
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new Point( 178, 82 );
			this.label5.Name = "label5";
			this.label5.Size = new Size( 94, 13 );
			this.label5.TabIndex = 6;
			this.label5.Text = "Confirm Password:";
			//
			// _ImageList
			//
			this._ImageList.ImageStream = (ImageListStreamer)( resources.GetObject( "_ImageList.ImageStream" ) );
			this._ImageList.TransparentColor = Color.Magenta;
			this._ImageList.Images.SetKeyName( 0, "Critical.bmp" );
			this._ImageList.Images.SetKeyName( 1, "activated_16x16.png" );
			//
			// AsmComputerPropertiesDialog
			//
			this.AcceptButton = this._ButtonOK;
			this.AutoScaleDimensions = new SizeF( 6F, 13F );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this._ButtonCancel;
			this.ClientSize = new Size( 428, 463 );
			this.Controls.Add( this._TabControl );
			this.Controls.Add( this._PanelFooter );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AsmComputerPropertiesDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Properties";
			this._PanelFooter.ResumeLayout( false );
			this._TabControl.ResumeLayout( false );
			this._TabPageGeneral.ResumeLayout( false );
			this._TabPageGeneral.PerformLayout();
			( (ISupportInitialize)( this._PictureBoxDC ) ).EndInit();
			this._TabPageSettings.ResumeLayout( false );
			this._TabPageSettings.PerformLayout();
			this._GroupBoxSqlAccount.ResumeLayout( false );
			this._GroupBoxSqlAccount.PerformLayout();
			this._PanelSqlAuthentication.ResumeLayout( false );
			this._PanelSqlAuthentication.PerformLayout();
			( (ISupportInitialize)( this._PictureBoxConfirmSqlPassword ) ).EndInit();
			this._GroupBoxServiceAgentStartupAccount.ResumeLayout( false );
			this._GroupBoxServiceAgentStartupAccount.PerformLayout();
			( (ISupportInitialize)( this._PictureBoxConfirmAgentPassword ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion
	}
}
