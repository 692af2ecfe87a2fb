using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share Auditing.xml, the registry and the AuditingManager singleton, so they run one
// after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolneLio.Active_Administrator.Auditing.UI.Tests
{
    internal static class TestUi
    {
        private static string _address;

        /// <summary>
        /// A local port that accepts and drops every connection, so that SqlClient fails at once
        /// where it would wait for a SQL Server (none is here).
        /// </summary>
        internal static string RefusingSqlServer
        {
            get
            {
                if (_address == null)
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                    listener.Start();
                    Thread thread = new Thread(() => { while (true) { listener.AcceptTcpClient().Close(); } });
                    thread.IsBackground = true;
                    thread.Start();
                    _address = "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;
                }
                return _address;
            }
        }

        /// <summary>
        /// A report on the refusing server, made the way the console makes the Live View. The
        /// report list is loaded first, as the console does at start: its first load replaces
        /// the reports made before it.
        /// </summary>
        internal static AaReport NewReport(string name)
        {
            Assert.NotNull(AuditingManager.Instance.Reports);
            return (AaReport)AuditingManager.Instance.CreateNewReport(name + " " + Guid.NewGuid(), RefusingSqlServer, "AuditDb",
                SolneLio.Common.AuditReporting.ReportSqlAuthenticationModeType.WindowsAuthentication, string.Empty, string.Empty, 1);
        }

        /// <summary>
        /// Acts on the next new form of type T that the code under test opens (modal forms block the
        /// test's thread, so this runs from a timer inside their message loop).
        /// </summary>
        internal static void WhenShown<T>(Action<T> act) where T : Form
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !before.Contains(f));
                if (form != null)
                {
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the button of this text, and hands back its text.
        /// </summary>
        internal static Func<string> AnswerMessageBox(string button)
        {
            string text = null;
            WhenShown<Form>(form =>
            {
                text = string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text));
                form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
            return () => text;
        }

        internal static System.Collections.Generic.IEnumerable<T> FindAll<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    yield return (T)child;
                }
                foreach (T found in FindAll<T>(child))
                {
                    yield return found;
                }
            }
        }

        internal static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                {
                    return (T)child;
                }
                T found = Find<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
