/*
 * Adds a parent category name to the name-based base object; only code in this assembly can set
 * it.
 */
namespace Solnelio.Common.AdmxReader
{
    public abstract class WpCategory : WpObject
    {
        private string _parentCategory;

        protected WpCategory(string name) : base(name)
        {
            
        }

        public string ParentCategory
        {
            get { return _parentCategory; }
            internal set { _parentCategory = value; }
        }
    }
}
