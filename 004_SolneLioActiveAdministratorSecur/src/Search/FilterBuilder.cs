/*
 * Builds an LDAP filter string from an object class choice and an optional name pattern.
 * ObjectClass takes one of the display names in the class map, and BuildFilter looks up its
 * objectClass value. BuildNameFilter adds a substring or exact name clause, with the user's text
 * escaped.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SolneLio.Active_Administrator.Security.Search
{
    public sealed class FilterBuilder
    {
        private Dictionary<string, string> m_objectClassMap;
        private string m_objectClass;

        public FilterBuilder()
        {
            InitObjectClasses();
            ObjectClass = "All";
            ExactMatch = false;
        }
        private void InitObjectClasses()
        {
            // Keys are the display names exposed by AvailableClasses; "All" maps to the presence
            // test objectClass=*.
            m_objectClassMap = 
                new Dictionary<string, string>(5)
                {
                    { "All", "*" },
                    { "User", "user" },
                    { "Group", "group" },
                    { "Contact", "contact" },
                    { "Computer", "computer" },
                    { "Organizational Unit", "organizationalUnit" }
                };
        }

        public IEnumerable<string> AvailableClasses
        {
            get { return m_objectClassMap.Keys; }
        }

        public string ObjectClass
        {
            set
            {
                // Only keys of the map are accepted, so the lookup in BuildFilter cannot miss.
                if (string.IsNullOrEmpty(value) == true || 
                    m_objectClassMap.ContainsKey(value) == false)
                {
                    throw new ArgumentException();
                }

                m_objectClass = value;
            }
            get { return m_objectClass; }
        }

        public string NameFilter
        {
            set;
            get;
        }

        public bool ExactMatch
        {
            set;
            get;
        }

        /// <summary>
        /// With ObjectClass "User" and NameFilter "ann" this returns (&amp;(objectClass=user)
        /// (name=*ann*)); with ExactMatch set, the name clause is (name=ann).
        /// </summary>
        public string BuildFilter()
        {
            var objectClassFilter = "(objectClass=" + m_objectClassMap[m_objectClass] + ")";

            var nameFilter = BuildNameFilter();

            return nameFilter == null
                ? objectClassFilter
                : "(&" + objectClassFilter + nameFilter + ")";            
        }

        private string BuildNameFilter()
        {
            var escapedName = EscapeFilterValue(NameFilter);

            return string.IsNullOrEmpty(NameFilter) == false 
                ? (ExactMatch == false ? " (name=*" + escapedName + "*)" : " (name=" + escapedName + ")")
                : string.Empty;
        }

        /// <summary>
        /// Replaces characters that have meaning in an LDAP filter value with a backslash and two
        /// hex digits, so "a*b" becomes a\2ab and matches a literal asterisk.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var builder = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\\': builder.Append("\\5c"); break;
                    case '*': builder.Append("\\2a"); break;
                    case '(': builder.Append("\\28"); break;
                    case ')': builder.Append("\\29"); break;
                    case '\0': builder.Append("\\00"); break;
                    default: builder.Append(ch); break;
                }
            }
            return builder.ToString();
        }
    }
}
