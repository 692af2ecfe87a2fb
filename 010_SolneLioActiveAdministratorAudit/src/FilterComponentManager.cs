using System;
using System.Windows.Forms;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Class that manages instances of the FilterComponents that will be displayed in the parent-child dialog form.
    /// </summary>
    /// <remarks>Exists because that FilterComponent did not contain useful visual properties that sould be displayed 
    /// in the empty UserControl that hosts the user interface listing the name of what is filtered. Also it contains 
    /// visibility information that is not something that should be stored in the SolneLio.Common.AuditReporting.
    /// </remarks>
    public class FilterComponentManager
    {
        /// <summary>
        /// The name of the filter.
        /// </summary>
        private string _name;
        /// <summary>
        /// Represents a particular filter component that is manipulated by the user to modify the report definitions
        /// that are managed in the parent-child dialog form.  This is the filter component that should be able to have
        /// information set about it using the interface.
        /// </summary>
        private FilterComponent _filterComponent;
        /// <summary>
        /// Determines if the filter component may be removed in the parent-child dialog form.  Allows you 
        /// to lock a filter bar off from being removed using the interface.
        /// </summary>
        private Boolean _canRemove = true;
        /// <summary>
        /// A System.Windows.Forms.Control derived type that is displayed in the parent child dialog form.  The information contained in the
        /// control is derived from the supplied SolneLio.Common.AuditReporting.FilterComponent instance.
        /// </summary>
        private Type _viewType;

        /// <summary>
        /// Only constructor that verify the args are not null and that the name of the filter component passed in is not an empty
        /// string value.
        /// </summary>
        /// <param name="name">The name of the filter component.</param>
        /// <param name="filterComponent">Contains report information that is defined or created based on what the user chooses in the interface.</param>
        /// <param name="viewType">A System.Type instance that declares what type of System.Windows.Forms.Control derived type it is that is displayed in
        /// the parent child dialog.</param>
        public FilterComponentManager(String name , FilterComponent filterComponent, Type viewType)
        {
            // The null checks come first so that name.Trim() never runs on null.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }
            if (viewType == null)
            {
                throw new ArgumentNullException("viewType");
            }
            if (filterComponent == null)
            {
                throw new ArgumentNullException("filterComponent");
            }
            // A whitespace-only name is rejected, but an accepted name is stored untrimmed.
            if (name.Trim().Length == 0)
            {
                throw new ArgumentException("length of name must be greater than 0");
            }
            _name = name;
            _filterComponent = filterComponent;
            _viewType = viewType;
        }
        /// <summary>
        /// Returns the name of the filter.
        /// </summary>
        public String Name
        {
            get { return _name; }
        }
        ///<summary>
        /// <see cref="SolneLio.Common.AuditReporting.FilterComponent"/>
        ///</summary>
        public FilterComponent FilterComponent
        {
            get { return _filterComponent; }
        }
        /// <summary>
        /// This allows the filter to be removed from the interface completely to allow no user manipulation.  Useful for
        /// creating predefined reports with no use modification options.
        /// </summary>
        public Boolean CanRemove
        {
            // Defaults to true, so a filter can be removed unless this is set to false.
            get { return _canRemove; }
            set { _canRemove = value; }
        }
        /// <summary>
        /// Declares that the filter has been used.
        /// </summary>
        public Boolean Used
        {
            // Any FilterText other than the empty string counts as used, including whitespace. A
            // null FilterText throws here.
            get { return !FilterComponent.FilterText.Equals(String.Empty); }
        }
        /// <summary>
        /// This allows the type of view to be exposed to the FilterComponentPresenter class so it may instantiate the correct
        /// view to echo the information contained within the supplied SolneLio.Common.AuditReporting.FilterComponent instance.
        /// </summary>
        public Type ViewType
        {
            // Any non-null Type is accepted by the constructor; nothing here checks that it
            // derives from Control.
            get { return _viewType; }
        }
    }
}
