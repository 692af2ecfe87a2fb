using System;
using System.Windows.Forms;
using SolneLio.Common.UI.WizardFramework;
using Xunit;

namespace SolneLio.Common.UI.WizardFramework.Tests
{
    public class WizardBaseTests
    {
        class Page : UserControl, IWizardPageControl
        {
            public WizardButtons Enabled = WizardButtons.Back | WizardButtons.Next | WizardButtons.Finish | WizardButtons.Cancel;
            public WizardButtons EnabledButtons { get { return Enabled; } }
            public WizardButtons VisibleButtons { get { return WizardButtons.Back | WizardButtons.Next | WizardButtons.Finish | WizardButtons.Cancel; } }
            public string PageName { get { return Name; } }
            public string PageDescription { get { return ""; } }
            public string PageHelp { get { return ""; } }
            public void Activate() { }
            public event EventHandler Activated { add { } remove { } }
            public event PageStateChanged StateChanged;
            public void Change(WizardButtons enabled)
            {
                Enabled = enabled;
                StateChanged(this, new PageStateChangedEventArgs());
            }
        }

        class Wizard : WizardBase
        {
            public void Start() { OnLoad(EventArgs.Empty); }
            public void Next() { next_Click(this, EventArgs.Empty); }
            public void Back() { back_Click(this, EventArgs.Empty); }
            public bool IsEnabled(string button) { return Commands.Controls[button].Enabled; }
        }

        [Fact]
        public void WizardWalksItsPagesAndFollowsThePageButtons()
        {
            using (Wizard w = new Wizard())
            {
                Page first = new Page { Name = "first" }, second = new Page { Name = "second" };
                w.Pages.Add(first);
                w.Pages.Add(second);
                w.Start();
                Assert.Same(first, w.CurrentPage);
                Assert.False(w.IsEnabled("back"));
                Assert.True(w.IsEnabled("next"));

                first.Change(WizardButtons.Back | WizardButtons.Cancel);
                Assert.False(w.IsEnabled("next"));
                Assert.False(w.IsEnabled("finish"));

                w.Next();
                Assert.Same(second, w.CurrentPage);
                Assert.Null(w.NextPage);
                Assert.True(w.IsEnabled("back"));
                Assert.False(w.IsEnabled("next"));
                Assert.True(w.IsEnabled("finish"));

                w.Back();
                Assert.Same(first, w.CurrentPage);
            }
        }
    }
}
