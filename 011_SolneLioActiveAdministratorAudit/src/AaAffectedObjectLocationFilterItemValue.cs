using System;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// One location offered by the audit database: a ParentOU property (tblDistinctProperty).
    /// </summary>
    public class AaAffectedObjectLocationFilterItemValue
    {
        private readonly Guid _id;
        private string _distinguishedName = string.Empty;

        public AaAffectedObjectLocationFilterItemValue(Guid id)
        {
            _id = id;
        }

        public Guid ID
        {
            get { return _id; }
        }

        public string DistinguishedName
        {
            get { return _distinguishedName; }
            set { _distinguishedName = value; }
        }
    }
}
