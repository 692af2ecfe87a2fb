// Stand-in for the ActiveReports field collection: fields added by name and found by name.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports
{
    public class FieldCollection
    {
        private readonly Dictionary<string, Field> _fields = new Dictionary<string, Field>();

        public Field Add(string name)
        {
            Field field = new Field(name);
            _fields[name] = field;
            return field;
        }

        public bool Contains(string name)
        {
            return _fields.ContainsKey(name);
        }

        public Field this[string name]
        {
            get { return _fields[name]; }
        }
    }
}
