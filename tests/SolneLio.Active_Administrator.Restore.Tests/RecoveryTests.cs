using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Restore.UI;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Restore.Tests
{
    public class RecoveryTests
    {
        static T Named<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        static IEnumerable<T> All<T>(Control root)
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                    yield return (T)(object)c;
                foreach (T inner in All<T>(c))
                    yield return inner;
            }
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        [Fact]
        public void RecoveryListsArchivesBrowsesAndPreviews()
        {
            // NavigationManager's constructor binds to the current domain, which is not here.
            FieldInfo field = typeof(NavigationManager).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Static);
            if (field.GetValue(null) == null)
                field.SetValue(null, FormatterServices.GetUninitializedObject(typeof(NavigationManager)));
            NavigationManager.Instance.ADBackupDir = TestArchive.Create();

            // The console places the browser in its navigation pane and the tab in the Recovery view.
            ADRestoreBrowserControl browser = new ADRestoreBrowserControl();
            browser.CreateControl();
            ADRestoreTab tab = (ADRestoreTab)new ADRestoreView().Items[0].Control;

            // A backup folder with no domain folders leaves the domain list empty.
            string backupDir = NavigationManager.Instance.ADBackupDir;
            NavigationManager.Instance.ADBackupDir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName())).FullName;
            new ADRestore_LoadDomainsAction().Execute();
            Assert.Empty(Named<UltraComboEditor>(tab, "ultraComboEditorDomains").Items);
            NavigationManager.Instance.ADBackupDir = backupDir;

            // The location control shows the backup folder when the page loads.
            Named<Control>(tab, "ultraTextEditorArchivePath").Text = NavigationManager.Instance.ADBackupDir;

            new ADRestore_LoadDomainsAction().Execute();
            new ADRestore_RefreshAction().Execute();
            UltraListView archives = Named<UltraListView>(browser, "ultraListViewArchives");
            UltraListViewItem archive = archives.Items.Cast<UltraListViewItem>().Single();
            Assert.Equal(TestArchive.Name, archive.Value);

            archives.ActiveItem = archive;
            archive.Selected = true;
            Assert.Equal(new System.DateTime(2026, 12, 13).ToLongDateString(), Named<Control>(tab, "labelArchiveDate").Text);

            // Browse shows the archive as a tree; the OU and Bob are picked.
            TestArchive.OnDialog(f =>
            {
                foreach (TreeNode node in Nodes(TestArchive.Find<TreeView>(f).Nodes))
                    node.Checked = new[] { TestArchive.Sales, TestArchive.Bob }.Contains(((CWADObjectRestore.CWADRestoreItem)node.Tag).ObjectPath);
                f.DialogResult = DialogResult.OK;
            });
            All<ToolStrip>(tab).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == "Browse").PerformClick();
            Assert.Equal(new[] { TestArchive.Sales, TestArchive.Bob }, RestoreManager.Instance.RestoreItemList.Select(i => i.ObjectPath));
            Assert.Equal(2, Named<UltraGrid>(tab, "ultraGridObjectsToRestore").Rows.Count);

            // With all contained objects, the preview restores the OU before what it holds.
            Named<UltraOptionSet>(tab, "ultraRadioButtonRestoreOptions").CheckedIndex = 1;
            List<string[]> rows = null;
            TestArchive.OnDialog(f => rows = TestArchive.ReadListAndClose(f));
            Named<Button>(tab, "buttonPreview").PerformClick();
            Assert.Equal(new[] { TestArchive.Sales, TestArchive.Bob, TestArchive.Pc1 }, rows.Select(r => r[0]));
        }
    }
}
