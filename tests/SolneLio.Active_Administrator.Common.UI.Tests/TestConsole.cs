using System;
using System.Reflection;
using System.Runtime.Serialization;
using Microsoft.Win32;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Common.UI.Tests
{
    /// <summary>
    /// Every action reaches NavigationManager.Instance, whose first build connects to Active
    /// Directory (and ends the process without it). The tests put an instance in its place that has
    /// not connected; its registry and share members work as in the program.
    /// </summary>
    internal static class TestConsole
    {
        internal static void UseNavigationManagerWithoutDirectory()
        {
            FieldInfo manager = typeof(NavigationManager).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Static);
            if (manager.GetValue(null) == null)
            {
                manager.SetValue(null, FormatterServices.GetUninitializedObject(typeof(NavigationManager)));
            }
        }
    }

    /// <summary>
    /// Sets (or, with null, removes) an HKLM registry value and puts the old value back on Dispose.
    /// </summary>
    internal sealed class RegistryValue : IDisposable
    {
        private readonly string _keyPath;
        private readonly string _name;
        private readonly object _oldValue;

        internal RegistryValue(string keyPath, string name, string value)
        {
            _keyPath = keyPath;
            _name = name;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(keyPath))
            {
                _oldValue = key.GetValue(name);
                Set(key, value);
            }
        }

        internal static string Read(string keyPath, string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                return key == null ? null : (string)key.GetValue(name);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(_keyPath))
            {
                Set(key, _oldValue);
            }
        }

        private void Set(RegistryKey key, object value)
        {
            if (value == null)
            {
                key.DeleteValue(_name, false);
            }
            else
            {
                key.SetValue(_name, value);
            }
        }
    }
}
