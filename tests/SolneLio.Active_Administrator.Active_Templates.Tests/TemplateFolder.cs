using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using Xunit;

// The managers are process-wide singletons, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolneLio.Active_Administrator.Active_Templates.Tests
{
    /// <summary>
    /// A template folder of its own, made the console's template folder. NavigationManager's
    /// constructor binds to the domain, which is not here, so its state is used on an instance made
    /// without it.
    /// </summary>
    internal sealed class TemplateFolder : IDisposable
    {
        // Allow ReadProperty and deny Delete, inherited by containers, in the format of
        // ActiveDirectoryAccessRuleInfo.ToString (hex ACE type, mask, flags); no object types,
        // so no schema look-up.
        public const string AllowRead = "0|10|2||";
        public const string DenyDelete = "1|10000|2||";

        static TemplateFolder()
        {
            // A machine registry of its own (Mono's file-based store) beside the test assembly.
            string registry = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
            if (Directory.Exists(registry))
                Directory.Delete(registry, true);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        public TemplateFolder()
        {
            FieldInfo field = typeof(NavigationManager).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Static);
            if (field.GetValue(null) == null)
                field.SetValue(null, FormatterServices.GetUninitializedObject(typeof(NavigationManager)));
            Dir = Path.Combine(Path.GetTempPath(), "at-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            NavigationManager.Instance.ActiveTemplatesDir = Dir;
            Manager = ActiveTemplateManager.GetInstance();
        }

        public string Dir { get; private set; }
        public ActiveTemplateManager Manager { get; private set; }

        public WActiveTemplates.ActiveTemplateList Templates
        {
            get { return Manager.wActiveTemplates.GetActiveTemplateList(true); }
        }

        /// <summary>
        /// Stores a template as the template dialog does.
        /// </summary>
        public void Create(string name, params string[] aces)
        {
            CSWActiveTemplate template = new CSWActiveTemplate(string.Empty);
            template.SetName(name);
            template.SetDescription(name + " description");
            foreach (string ace in aces)
                template.AddPermission(ace);
            CSWActiveTemplatesContainer container = new CSWActiveTemplatesContainer();
            container.Load(string.Empty);
            container.AddTemplate(template, 0);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
