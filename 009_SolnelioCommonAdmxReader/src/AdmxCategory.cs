/*
 * Models a category that holds its own policies and child categories, forming a tree. Both
 * collections are created empty with each instance and have only getters, so callers fill them in
 * place.
 */
namespace Solnelio.Common.AdmxReader
{
    public sealed class AdmxCategory : WpCategory
    {
        /// <summary>
        /// Contains policies
        /// </summary>
        private AdmxPoliciesCollection _policies = new AdmxPoliciesCollection();
        /// <summary>
        /// Contains child categories
        /// </summary>
        private AdmxCategoryCollection _categories = new AdmxCategoryCollection();

        public AdmxCategory(string name)
            : base(name)
        {
        }

        /// <summary>
        /// The base constructor rejects a null or empty name; the one-argument form leaves
        /// DisplayName null.
        /// </summary>
        public AdmxCategory(string name, string displayName)
            : base(name)
        {
            DisplayName = displayName;
        }

        public AdmxPoliciesCollection Policies
        {
            get
            {
                return _policies;
            }
        }

        public AdmxCategoryCollection Categories
        {
            get
            {
                return _categories;
            }
        }
    }
}
