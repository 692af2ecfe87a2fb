using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Container object that contains the textual value of a section displayed in the preferences tree and the user control
    /// that is associated with the selected node.
    /// </summary>
    /// <remarks>The IPreferencesSectionView interface is implemented by every user control form object we want to be associated
    /// with a certain node in the tree.</remarks>
    public class PreferencesItem
    {
        private IPreferencesSectionView _sectionView;
        private String _sectionText = String.Empty;

        /// <summary>
        /// Only constructor; it does not accept a null or blank sectionText nor a null sectionView.  The sectionText will be used as the text that
        /// is displayed in the preferences tree to declare the section.
        /// </summary>
        /// <param name="sectionText">Textual representation of the value that will be displayed in the Explorer bar group for the
        /// preferences tree.</param>
        public PreferencesItem(String sectionText, IPreferencesSectionView sectionView)
        {
            // The null checks come first so that Trim() is never called on a null sectionText.
            if (sectionText == null)
            {
                throw new ArgumentNullException("sectionText");
            }
            if (sectionView == null)
            {
                throw new ArgumentNullException("sectionView");
            }
            if (sectionText.Trim().Length == 0)
            {
                throw new ArgumentException("Length of sectionText must be greater than 0.");
            }
            _sectionText = sectionText;
            _sectionView = sectionView;

        }
        ///<summary>
        /// The text value that will be displayed in the tree to declare what the associated UI control form or view are about.
        ///</summary>
        public String SectionText
        {
            get { return _sectionText; }
            // The setters skip the constructor's checks, so a null or blank text can be assigned
            // later.
            set { _sectionText = value; }
        }
        ///<summary>
        /// The IPreferenceSectionView associated with the selected node in the preferences tree.
        ///</summary>
        public IPreferencesSectionView SectionView
        {
            get { return _sectionView; }
            // As with SectionText, a null view can be assigned here after construction.
            set { _sectionView = value; }
        }
        /// <summary>
        /// Equals declaration that compares two objects to assert the equivalency of two different PreferencesItem objects
        /// based on a string type comparison of the SectionText values.  This declaration is necessary when it becomes the time
        /// to execute to find methods on the generic PreferencesItem object in the generic list container object. 
        /// </summary>
        /// <param name="obj">Other PreferencesItem object in (usually) the generic list.</param>
        /// <returns>True or false depending on a matching string comparison.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Objects of any other type give null here and therefore compare unequal.
            PreferencesItem item = obj as PreferencesItem;
            if (item == null)
            {
                return false;
            }
            // Only SectionText is compared, ignoring case under the current culture; the view
            // plays no part. "General" equals "GENERAL", so List Contains, IndexOf and Remove find
            // items by section text.
            return item.SectionText.Equals(SectionText, StringComparison.CurrentCultureIgnoreCase);
        }
        /// <summary>
        /// Returns the base hash code of the current object.
        /// </summary>
        /// <returns>Hash code of the current object</returns>
        public override int GetHashCode()
        {
            // The hash is per instance, so two equal items usually hash differently, and
            // Dictionary or HashSet will not treat them as one key.
            return base.GetHashCode();
        }
    }
}
