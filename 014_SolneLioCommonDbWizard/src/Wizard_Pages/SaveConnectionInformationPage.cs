/*
 * Saves the database connection information to a registry location as a wizard finish page. The
 * constructor reads the registry hive and key once from the application settings and turns off the
 * SMO results dialog. Display shows that target to the user. When the page runs, the base class
 * starts the background worker, and this page's DoWork override saves the information on the
 * worker thread. The base class then handles progress and the final outcome.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Win32;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbLibrary.Exceptions;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
  public class SaveConnectionInformationPage : WizardFinishPage
  {
    #region Initialize Components

    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // SaveConnectionInformationPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "CheckPointAndTruncateLogPage";
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Read once in the constructor, so this page keeps the values it saw at that moment.
    /// </summary>
    private RegistryHive _databaseRegistryHive;
    private string _databaseRegistryKey;

    public SaveConnectionInformationPage()
    {
      InitializeComponent();
      _databaseRegistryHive = ConfigurationHelper.AppSettings.DatabaseRegistryHive;
      _databaseRegistryKey = ConfigurationHelper.AppSettings.DatabaseRegistryKey;

      // turn off the dialog popup for smo results
      _SmoResultsDialogEnabled = false;
    }

    public override void Display(Framework framework)
    {
      try
      {
        labelFinishTitle.Text = SolneLio.Common.DbWizard.Properties.Resources.SaveConnectionInformation;
        labelFinishSummary.Text = SolneLio.Common.DbWizard.Properties.Resources.SaveConnectionInformation_FinishSummary;
        listBoxFinish.Items.Clear();
        // The list holds a single entry of the form hive name, colon, key; for example,
        // RegistryHive.LocalMachine produces "LocalMachine: " followed by the key.
        listBoxFinish.Items.Add(_databaseRegistryHive.ToString() + ": " + _databaseRegistryKey);
        base.Display(Navigator.Framewrk);
      }
      catch (Exception exception)
      {
        Console.WriteLine(exception.ToString());
        // Rethrows after writing to the console, so the caller still sees the failure.
        throw;
      }
    }

    protected override void backgroundWorkerForFinishPage_DoWork(object sender, DoWorkEventArgs args)
    {
      BackgroundWorker worker = sender as BackgroundWorker;
      BackgroundWorkerExt bgWorker = new BackgroundWorkerExt(SolneLio.Common.DbWizard.Properties.Resources.SaveConnectionInformation, worker);

      // The base step only sets args.Cancel when a cancel is already pending and does not return
      // early, so the save call below runs in every case.
      base.backgroundWorkerForFinishPage_DoWork(sender, args);

      // Any exception thrown here ends the worker, and the base RunWorkerCompleted handler
      // receives it as e.Error.
      DatabaseMgr.Lib.SaveConnectionInformation(_databaseRegistryHive, _databaseRegistryKey, bgWorker);
    }

  }
}
