/*
 * Declares what a template-editing dialog offers to the code that drives it. It has set-only
 * display flags, an editable name and description, and list-filling methods paired with selection
 * getters. It also has selection and command events, and show, confirm and error prompts.
 * ActiveTemplateCommand lists the seven commands the dialog can offer.
 */
using System;
using System.Collections.Generic;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView
{
    public interface IActiveTemplateView
    {
        /// <summary>
        /// Set-only, like SaveAsCommandEnabled: the driver pushes these values to the view and
        /// never reads them back.
        /// </summary>
        string Caption { set; }
        bool SaveAsCommandEnabled { set; }

        string TemplateName { get; set; }
        string TemplateDescription { get; set; }
        
        /// <summary>
        /// Unlike SelectedSchemaClass, this selection also has a setter, so the driver can
        /// preselect a filter as well as read it.
        /// </summary>
        string SelectedObjectClassesFilter { get; set; }
        void AddObjectClassesFilters(IEnumerable<string> objectClassesFilters);
        event EventHandler<EventArgs> ObjectClassesFilterSelected;

        SchemaClass SelectedSchemaClass { get; }
        void AddSchemaClasses(IEnumerable<SchemaClass> schemaClasses);
        event EventHandler<EventArgs> SchemaDescriptorSelected;
        
        ICollection<PotentialPermission> SelectedPotentialPermissions { get; }
        void AddPotentialPermissions(IEnumerable<PotentialPermission> permissions);

        ICollection<TemplatePermission> SelectedTemplatePermissions { get; }
        void AddTemplatePermissions(IEnumerable<TemplatePermission> templatePermissions);
        void RemoveSelectedTemplatePermissions();

        event EventHandler<CommandEventArgs> CommandRaised;

        bool ShowView();
        void HideView();

        bool Confirm(string confirmationText);
        void ShowError(string errorText);
        void ShowException(Exception ex);

        event EventHandler<EventArgs> ViewLoaded;
    }

    public enum ActiveTemplateCommand
    {
        AddAllowPermission,
        AddDenyPermission,
        AddCreatePermission,
        AddDeletePermission,
        RemovePermission,
        Save,
        SaveAsNew
    }
}
