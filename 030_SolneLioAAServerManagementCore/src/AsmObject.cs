using System;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Base class for the management objects, carrying their modification state.
    /// </summary>
    [Serializable]
    public abstract class AsmObject
    {
        /// <summary>
        /// Tracks how the object has changed; it is carried through serialization with the rest of
        /// the object.
        /// </summary>
        private AsmModificationMode _ModificationMode;

        protected AsmObject()
        {
        }

        public AsmModificationMode ModificationMode
        {
            get
            {
                return _ModificationMode;
            }
            set
            {
                _ModificationMode = value;
            }
        }
    }
}
