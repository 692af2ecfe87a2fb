using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using SolneLio.Active_Administrator.Common;
using Xunit;

// The console's managers are process-wide singletons, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolneLio.Active_Administrator.Desktop_Console.Tests
{
    /// <summary>
    /// The console's main window, built once as Program.Main builds it; the windows need a display
    /// (run the tests under xvfb-run).
    /// </summary>
    internal static class TestHost
    {
        static Framework _framework;

        static TestHost()
        {
            // A fresh registry of its own (Mono's file-based store) beside the test assembly.
            string registry = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
            if (Directory.Exists(registry))
                Directory.Delete(registry, true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        /// <summary>
        /// The constructors of NavigationManager and of the Security and Group Policy managers bind
        /// to the current domain, which is not here (the console then shows "Unable to connect to
        /// Active Directory" and ends); the window is built over instances made without them.
        /// </summary>
        public static Framework Framework()
        {
            if (_framework == null)
            {
                WithoutDirectory(typeof(NavigationManager), "_manager");
                WithoutDirectory(typeof(SolneLio.Active_Administrator.Security.SecurityManager), "_manager");
                WithoutDirectory(typeof(SolneLio.Active_Administrator.Group_Policy.GroupPolicyManager), "_controller");
                _framework = new Framework();
                _framework._mainNavigationControl.Initialize();
            }
            return _framework;
        }

        static void WithoutDirectory(Type manager, string instanceField)
        {
            FieldInfo field = manager.GetField(instanceField, BindingFlags.NonPublic | BindingFlags.Static);
            field.SetValue(null, FormatterServices.GetUninitializedObject(manager));
        }
    }
}
