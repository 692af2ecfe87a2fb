using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;

// The restore manager is a process-wide singleton, so the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SolneLio.Active_Administrator.Restore.Tests
{
    /// <summary>
    /// A backup folder with one archive of the domain test.example, laid out as the backup
    /// service leaves it: DOMAIN_test.example\&lt;name&gt;.dat (header) and &lt;name&gt;.zip (LDIF).
    /// </summary>
    internal static class TestArchive
    {
        public const string Domain = "test.example";
        public const string Name = "2026-12-13 12-30-45";
        public const string Root = "DC=test,DC=example";
        public const string Sales = "OU=Sales," + Root;
        public const string Bob = "CN=Bob," + Sales;
        public const string Pc1 = "CN=PC1," + Sales;

        const string Ldif =
            "version: 1\r\n\r\n" +
            "dn: " + Pc1 + "\r\nchangetype: add\r\nobjectClass: top\r\nobjectClass: person\r\nobjectClass: organizationalPerson\r\nobjectClass: user\r\nobjectClass: computer\r\ncn: PC1\r\ndNSHostName: pc1.test.example\r\n\r\n" +
            "dn: " + Bob + "\r\nchangetype: add\r\nobjectClass: top\r\nobjectClass: person\r\nobjectClass: organizationalPerson\r\nobjectClass: user\r\ncn: Bob\r\ndescription: Sales\r\n man\r\nobjectGUID:: AAECAwQFBgcICQoLDA0ODw==\r\nsAMAccountName: bob\r\n\r\n" +
            "dn: " + Sales + "\r\nchangetype: add\r\nobjectClass: top\r\nobjectClass: organizationalUnit\r\nou: Sales\r\ndescription: Sales people\r\n\r\n" +
            "dn: " + Root + "\r\nchangetype: add\r\nobjectClass: top\r\nobjectClass: domain\r\nobjectClass: domainDNS\r\ndc: test\r\n";

        /// <summary>
        /// Makes the folder and returns its path.
        /// </summary>
        public static string Create()
        {
            string dir = Path.Combine(Path.GetTempPath(), "adbackup-" + Guid.NewGuid().ToString("N"));
            string domainDir = Path.Combine(dir, "DOMAIN_" + Domain);
            Directory.CreateDirectory(domainDir);
            File.WriteAllText(Path.Combine(domainDir, Name + ".dat"),
                @"D:\ADBackups\DOMAIN_test.example\" + Name + ".dat\r\n" + Name + ".123\r\n" + Domain + "\r\ndc1." + Domain + "\r\n", Encoding.Unicode);
            using (ZipArchive zip = new ZipArchive(File.Create(Path.Combine(domainDir, Name + ".zip")), ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("export.ldf").Open(), Encoding.Unicode))
                writer.Write(Ldif);
            return dir;
        }

        /// <summary>
        /// Runs act on the next modal dialog once it is shown and idle.
        /// </summary>
        public static void OnDialog(Action<Form> act)
        {
            EventHandler idle = null;
            idle = delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (form == null)
                    return;
                Application.Idle -= idle;
                act(form);
            };
            Application.Idle += idle;
        }

        public static T Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c as T ?? Find<T>(c);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Rows of the first list of a dialog, as text arrays, then closes it with OK.
        /// </summary>
        public static List<string[]> ReadListAndClose(Form form)
        {
            List<string[]> rows = Find<ListView>(form).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToList();
            form.DialogResult = DialogResult.OK;
            return rows;
        }
    }
}
