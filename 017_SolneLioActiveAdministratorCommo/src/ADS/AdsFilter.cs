using System;
using System.Text;

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Builds LDAP equality filters such as "(cn=user-Display)", escaping the value as RFC 4515
    /// requires.
    /// </summary>
    public static class AdsFilter
    {
        public static string Build(string attributeName, string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '(' || c == ')' || c == '\\' || c == '\0')
                    sb.AppendFormat("\\{0:x2}", (int)c);
                else
                    sb.Append(c);
            }
            return "(" + attributeName + "=" + sb + ")";
        }

        /// <summary>
        /// A binary attribute such as schemaIDGUID is matched byte by byte, e.g. "\\a1\\02...".
        /// </summary>
        public static string Build(string attributeName, Guid value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in value.ToByteArray())
                sb.AppendFormat("\\{0:x2}", b);
            return "(" + attributeName + "=" + sb + ")";
        }
    }
}
