/*
 * Holds the name passed to the constructor and exposes it read-only as ActiveTempateName.
 */
namespace SolneLio.Active_Administrator.Common
{
    public class AT_Delete_EventArgs
    {
        private string _name;
        public AT_Delete_EventArgs(string name)
        {
            _name = name;
        }

        public string ActiveTempateName
        {
            get
            {
                return _name;
            }
        }
    }
}
