// Stand-in for an ActiveReports data field: a named value set by the report's FetchData.
namespace DataDynamics.ActiveReports
{
    public class Field
    {
        private readonly string _name;
        private object _value;

        public Field(string name)
        {
            _name = name;
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
