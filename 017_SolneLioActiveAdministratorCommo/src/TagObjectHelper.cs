/*
 * Pairs any object with an IsLoaded flag in one mutable holder. The constructor sets both without
 * checks, so WrappedObject may be null.
 */
namespace SolneLio.Active_Administrator.Common
{
    public class TagObjectHelper
    {

        private bool _isLoaded;
        private object _wrappedObject;

        public TagObjectHelper(object wrappedObject, bool isLoaded) {
            _wrappedObject = wrappedObject;
            _isLoaded = isLoaded;
        }

        public bool IsLoaded {
            get { return _isLoaded; }
            set { _isLoaded = value; }
        }

        public object WrappedObject {
            get { return _wrappedObject; }
            set { _wrappedObject = value; }
        }
    }
}
