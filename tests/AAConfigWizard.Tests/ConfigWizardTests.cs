using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration.Installation.Wizard;
using Xunit;

namespace AAConfigWizard.Tests
{
    /// <summary>
    /// The wizard as AAConfigWizard.exe starts it: a new context, then its first step. There is no
    /// database here, so the context loads the steps of a new installation.
    /// </summary>
    public class ConfigWizardTests
    {
        /// <summary>
        /// Clicks a step's button, which must lie inside the step's window (Mono scales fonts).
        /// </summary>
        static void Click(AsmConfigWizardBase step, string button)
        {
            Assert.True(step.ClientRectangle.Contains(step.Controls[button].Bounds));
            ((Button)step.Controls[button]).PerformClick();
        }

        /// <summary>
        /// Runs the action, answering the message box it shows with the button; returns the box's text.
        /// </summary>
        static string Answer(string button, Action action)
        {
            string message = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        message = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        foreach (Control control in form.Controls)
                        {
                            if (control is Button && control.Text.Replace("&", "") == button)
                            {
                                ((Button)control).PerformClick();
                            }
                        }
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return message;
        }

        [Fact]
        public void NextAndBackWalkTheStepsInOrder()
        {
            AsmConfigWizardContext context = new AsmConfigWizardContext();
            List<AsmConfigWizardSteps> next = new List<AsmConfigWizardSteps>();
            for (AsmConfigWizardSteps step = AsmConfigWizardSteps.Database; step != AsmConfigWizardSteps.None; step = context.Steps[step].NextStep)
            {
                next.Add(step);
            }
            Assert.Equal(new[] { AsmConfigWizardSteps.Database, AsmConfigWizardSteps.SharePath, AsmConfigWizardSteps.SMTP,
                AsmConfigWizardSteps.GPOHistory, AsmConfigWizardSteps.ActiveTemplate, AsmConfigWizardSteps.ActiveDirectoryBackup,
                AsmConfigWizardSteps.ServiceAccounts, AsmConfigWizardSteps.Summary, AsmConfigWizardSteps.Finish }, next.ToArray());

            List<AsmConfigWizardSteps> back = new List<AsmConfigWizardSteps>();
            for (AsmConfigWizardSteps step = AsmConfigWizardSteps.Summary; step != AsmConfigWizardSteps.None; step = context.Steps[step].BackStep)
            {
                back.Insert(0, step);
            }
            Assert.Equal(next.GetRange(0, 8).ToArray(), back.ToArray());

            context.ActivateStep(AsmConfigWizardSteps.SharePath);
            Click(context.Steps[AsmConfigWizardSteps.SharePath], "_ButtonBack");
            Assert.Equal(AsmConfigWizardSteps.Database, context.CurrentStep);
            Assert.True(context.Steps[AsmConfigWizardSteps.Database].Visible);
            Assert.False(context.Steps[AsmConfigWizardSteps.SharePath].Visible);
        }

        [Fact]
        public void DatabaseStepKeepsNextOnTheStepWithoutAServerName()
        {
            AsmConfigWizardContext context = new AsmConfigWizardContext();
            context.ActivateStep(AsmConfigWizardSteps.Database);

            // The step's check shows a message box; it is read and closed as soon as it is open.
            string message = Answer("OK", () => Click(context.Steps[AsmConfigWizardSteps.Database], "_ButtonNext"));

            Assert.Equal("SQL Server name required.", message);
            Assert.Equal(AsmConfigWizardSteps.Database, context.CurrentStep);
        }

        [Fact]
        public void ClosingAStepWindowAndDecliningToCancelKeepsTheStep()
        {
            AsmConfigWizardContext context = new AsmConfigWizardContext();
            context.ActivateStep(AsmConfigWizardSteps.Database);
            AsmConfigWizardBase step = context.Steps[AsmConfigWizardSteps.Database];

            Assert.Equal("Are you sure you want to cancel?", Answer("No", step.Close));

            Assert.True(step.Visible);
            Assert.Equal(AsmConfigWizardSteps.Database, context.CurrentStep);
        }
    }
}
