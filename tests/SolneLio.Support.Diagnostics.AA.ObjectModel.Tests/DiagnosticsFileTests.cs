using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolneLio.Support.Diagnostics.AA.ObjectModel;
using SolneLio.Support.Diagnostics.AA.ObjectModel.Controls;
using SolneLio.Support.Diagnostics.Analyzer.Core;
using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;
using SolneLio.Support.Diagnostics.Common.DataViews;
using Xunit;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Tests
{
    public class DiagnosticsFileTests
    {
        // Sample.sldiag lies in this test project's folder; the tests run from its bin/Debug.
        private static readonly string SamplePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "Sample.sldiag");

        public DiagnosticsFileTests()
        {
            Shell.Initialize();
        }

        [Fact]
        public void SampleLoadsAndItsTreeIsTheOneTheAttributesDeclare()
        {
            var product = Assert.IsType<AadActiveAdministrator>(Shell.Load(SamplePath));
            Assert.Equal("example.com", product.Domains[0].DomainName);

            SldTreeNode root = SldDataViewPanel.CreateProductNode(product);
            var declared = typeof(AadActiveAdministrator).GetProperties()
                .Select(p => new { Property = p, Attribute = (SldTreeNodeAttribute)Attribute.GetCustomAttribute(p, typeof(SldTreeNodeAttribute)) })
                .Where(o => o.Attribute != null).ToList();
            Assert.Equal(declared.Select(o => o.Attribute.NodeName), root.Nodes.Cast<SldTreeNode>().Select(n => n.Text));
            foreach (var o in declared)
            {
                SldTreeNode node = root.Nodes.Cast<SldTreeNode>().Single(n => n.Text == o.Attribute.NodeName);
                Assert.Equal(o.Attribute.DataViewType, node.DataViewType);
                Assert.Same(o.Property.GetValue(product, null), node.Data);
            }

            SldTreeNode domains = root.Nodes.Cast<SldTreeNode>().Single(n => n.Text == "Domains");
            Assert.Equal(typeof(AadDomainDataView), domains.DataViewType);
            Assert.Equal("example.com", domains.Nodes[0].Text);
            SldTreeNode content = (SldTreeNode)root.Nodes.Cast<SldTreeNode>().Single(n => n.Text == "Log Files").Nodes[0].Nodes[0];
            Assert.Equal("Content", content.Text);
            Assert.Equal(typeof(SldRawFileView), content.DataViewType);
            Assert.Equal("2026-12-01 09:00 Notification service started.", content.Data);
        }

        [Fact]
        public void FilesOpenInTabsAndTheActiveOneCloses()
        {
            int opened = 0, closed = 0;
            EventHandler onOpened = (s, e) => opened++, onClosed = (s, e) => closed++;
            Shell.FileOpened += onOpened;
            Shell.ActiveTabClosed += onClosed;
            try
            {
                Shell.Open(SamplePath);
                SldTab first = Shell.ActiveTab;
                Shell.Open(SamplePath);
                Assert.Equal(2, Shell.Tabs.Count);
                Assert.NotEqual(first.ID, Shell.ActiveTab.ID);
                Assert.Equal("Sample.sldiag", Shell.ActiveTab.Text);

                Shell.Close();
                Assert.Equal(new[] { first }, Shell.Tabs);
                Shell.ActivateTab(first.ID);
                Shell.Close();
                Assert.Empty(Shell.Tabs);
                Assert.Equal(2, opened);
                Assert.Equal(2, closed);
            }
            finally
            {
                Shell.FileOpened -= onOpened;
                Shell.ActiveTabClosed -= onClosed;
            }
        }

        [Fact]
        public void ClosingTheSelectedTabShowsTheOneLeft_AndClosingTheLastEmptiesTheWindow()
        {
            // The window subscribes to Shell's static events; they are put back as they were after.
            FieldInfo[] events = typeof(Shell).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.FieldType == typeof(EventHandler)).ToArray();
            object[] before = events.Select(f => f.GetValue(null)).ToArray();
            // The window opens its first command-line argument, here the test host's own switch, and
            // reports in a message box that it is no diagnostics file: the box is closed as it opens.
            System.Windows.Forms.Timer dismiss = new System.Windows.Forms.Timer { Interval = 100 };
            dismiss.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
            dismiss.Start();
            SldMainWindow window = new SldMainWindow();
            dismiss.Stop();
            try
            {
                window.Show();
                TabControl tabs = (TabControl)window.Controls.Find("_TabControl", true).Single();
                ToolStripItem close = window.Controls.OfType<ToolStrip>().Select(t => t.Items["_ToolStripButtonClose"]).Single(i => i != null);
                Shell.Open(SamplePath);
                Shell.Open(SamplePath);
                TabPage second = tabs.TabPages[1];
                tabs.SelectedIndex = 0;

                close.PerformClick();
                Assert.Same(second, tabs.SelectedTab);
                Assert.Equal((Guid)second.Tag, Shell.ActiveTab.ID);
                // Its tree is loaded in the background, then its root's view is shown beside it.
                SplitContainer split = (SplitContainer)second.Controls[0].Controls[0];
                TreeView tree = split.Panel1.Controls.OfType<TreeView>().Single();
                for (int i = 0; i < 100 && tree.Nodes.Count == 0; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
                Assert.True(tree.Visible);
                Assert.Single(tree.Nodes);
                Assert.True(split.Panel2.Controls[0].Visible);

                close.PerformClick();
                Assert.Equal(0, tabs.TabCount);
                Assert.False(close.Enabled);
            }
            finally
            {
                window.Dispose();
                for (int i = 0; i < events.Length; i++)
                    events[i].SetValue(null, before[i]);
            }
        }

        [Fact]
        public void FileThatIsNotADiagnosticsFileGivesItsError()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "plain text");
                Assert.Contains("is not a SolneLio diagnostic file", Assert.Throws<InvalidDataException>(() => Shell.Load(path)).Message);
                File.WriteAllText(path, "<?xml version=\"1.0\"?><Inventory />");
                Assert.Contains("<Inventory>", Assert.Throws<InvalidDataException>(() => Shell.Load(path)).Message);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
