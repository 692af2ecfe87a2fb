using System.Text.RegularExpressions;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    internal static class EmailServices
    {
        /// <summary>
        /// Validates an email address using a regular expression. If the email is a null reference or blank it will return false.
        /// </summary>
        public static bool Validate(string email)
        {
            if (email == null)
            {
                return false;
            }
            if (email.Trim().Length == 0)
            {
                return false;
            }
            string strRegex = @"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            Regex re = new Regex(strRegex);
            return re.IsMatch(email);
        }
    }
    
}
