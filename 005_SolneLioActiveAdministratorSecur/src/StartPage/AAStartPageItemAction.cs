/*
 * Start-page item actions: each subclass overrides Execute, calls the base Execute first, and then
 * either opens a bundled help document or moves the main window to a feature area through the
 * FrameworkManager singleton. The PDF guides are launched inside a try block, so a launch failure
 * becomes a message box rather than an exception. The help-file and navigation calls are not
 * wrapped.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using System.IO;
using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Security.UI.StartPage
{
    /// <summary>
    /// Common base for the start-page actions; its Execute only forwards to ActionBase, so each
    /// subclass keeps that behaviour by calling base.Execute before its own step.
    /// </summary>
    public class AAStartPageItemAction : ActionBase
    {
        public AAStartPageItemAction()
            : base()
        { }
     
    
        public override void Execute()
        {
            base.Execute();
        }
      
        
    }

    public class AAStartPageItemShowGettingStartAction : AAStartPageItemAction
    {
        public AAStartPageItemShowGettingStartAction()
            : base()
        { }
     
    
        public override void Execute()
        {
            base.Execute();
            try
            {
                // The path is built from the AppDomain base directory; any exception from the
                // launch, such as a missing file, is caught below.
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Active_Administrator_5_Getting_Started.pdf"));      
            }
            catch (System.Exception ex)
            {
                // Pairs fixed guidance text with the caught exception's message, shown over
                // whichever form is currently active.
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox emb = new ExceptionMessageBox(string.Format("Adobe Reader is required to read the help documents in Active Administrator. Please make sure Adobe Reader is installed and try again. \n{0}", ex.Message), Application.ProductName);
                emb.Show(Form.ActiveForm);
            }
        }
    }

    public class AAStartPageShowAAHelpAction : AAStartPageItemAction
    {
        public AAStartPageShowAAHelpAction()
            : base()
        { }


        public override void Execute()
        {
            base.Execute();
            // The file is resolved against Application.StartupPath and opened with no owner
            // control; with no try block here, any failure propagates to the caller.
            Help.ShowHelp(null, Path.Combine(Application.StartupPath, "Active_Administrator_5.chm"));

        }
    }

    public class AAStartPageShowUserGuideAction : AAStartPageItemAction
    {
        public AAStartPageShowUserGuideAction()
            : base()
        { }


        public override void Execute()
        {
            base.Execute();
            try
            {
                // Same launch-and-report pattern as the getting-started guide, only with a
                // different PDF name.
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Active_Administrator_5_User_Guide.pdf"));
            }
            catch (System.Exception ex)
            {
                Microsoft.SqlServer.MessageBox.ExceptionMessageBox emb = new ExceptionMessageBox(string.Format("Adobe Reader is required to read the help documents in Active Administrator. Please make sure Adobe Reader is installed and try again. \n{0}", ex.Message), Application.ProductName);
                emb.Show(Form.ActiveForm);
            }
        }
    }

    public class AAStartPagetShowSecurityTabAction : AAStartPageItemAction
    {
        public AAStartPagetShowSecurityTabAction()
            : base()
        { }


        public override void Execute()
        {
            base.Execute();
            FrameworkManager.Instance.NavigateToSecurity();
            // Runs after navigation and selects the permissions tab by its string key.
            FrameworkManager.Instance.ChangeTab("NATIVE_PERMISSIONS_TAB");
        }
    }

    public class AAStartPageShowGroupPolicyTabAction : AAStartPageItemAction
    {
        public AAStartPageShowGroupPolicyTabAction()
            : base()
        { }


        public override void Execute()
        {
            base.Execute();
            // The group policy, recovery and auditing actions each make a single navigation call
            // and select no tab.
            FrameworkManager.Instance.NavigateToGPO();
        }
    }

    public class AAStartPageShowRecoveryAction : AAStartPageItemAction
    {
        public AAStartPageShowRecoveryAction()
            : base()
        { }


        public override void Execute()
        {
            base.Execute();
            FrameworkManager.Instance.NavigateToRecovery();
        }
    }

    public class AAStartPageShowAuditingAction : AAStartPageItemAction
    {
        public AAStartPageShowAuditingAction()
            : base()
        { }


        public override void Execute()
        {
            base.Execute();
            FrameworkManager.Instance.NavigateToAuditing();
        }
    }

}
