using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

// The console's managers are process-wide singletons, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolneLio.Active_Administrator.Common.Tests
{
    /// <summary>
    /// Sets up what the console finds on a Windows desktop: a registry of its own (Mono's
    /// file-based machine store beside the test assembly) and a display for Windows Forms (Xvfb when
    /// none is set).
    /// </summary>
    internal static class TestHost
    {
        static Process _xvfb;

        static TestHost()
        {
            // A fresh machine store beside the test assembly for every run.
            string registry = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
            if (Directory.Exists(registry))
                Directory.Delete(registry, true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);

            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                ProcessStartInfo psi = new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                _xvfb = Process.Start(psi);
                Environment.SetEnvironmentVariable("DISPLAY", ":" + _xvfb.StandardOutput.ReadLine().Trim());
                AppDomain.CurrentDomain.DomainUnload += (s, e) => StopXvfb();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => StopXvfb();
            }
        }

        static void StopXvfb()
        {
            try { _xvfb.Kill(); } catch (Exception) { }
        }

        public static void Init()
        {
        }

        /// <summary>
        /// The window hub joined to a tab control and a status bar with the message and progress
        /// panels, as the main window joins it.
        /// </summary>
        public static FrameworkManager Framework()
        {
            FrameworkManager manager = FrameworkManager.Instance;
            if (manager.MainTabControl == null)
            {
                manager.MainTabControl = new UltraTabControl();
                // A tab control on the shown main window has its window handle.
                manager.MainTabControl.CreateControl();
                manager.InitializeEvents();
                UltraStatusPanel message = new UltraStatusPanel();
                message.Key = "StatusMessage";
                UltraStatusPanel progress = new UltraStatusPanel();
                progress.Key = "ProgressBar";
                manager.StatusBar = new UltraStatusBar();
                manager.StatusBar.Panels.AddRange(new UltraStatusPanel[] { message, progress });
            }
            return manager;
        }

        /// <summary>
        /// NavigationManager's constructor binds to the current domain and its controllers, which
        /// are not here; its registry and state members are used on an instance made without it.
        /// </summary>
        public static NavigationManager NavigationManagerWithoutDirectory()
        {
            FieldInfo field = typeof(NavigationManager).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Static);
            if (field.GetValue(null) == null)
                field.SetValue(null, FormatterServices.GetUninitializedObject(typeof(NavigationManager)));
            return NavigationManager.Instance;
        }
    }
}
