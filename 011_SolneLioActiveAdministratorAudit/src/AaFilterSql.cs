using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// The stored form of a list filter, as AuditingData keeps it: the selected values joined by
    /// "|", with a leading "*" when the filter excludes them ("*A|B"); an empty string selects all.
    /// </summary>
    internal static class AaFilterSql
    {
        /// <summary>
        /// Splits the stored pieces ("*A", "B") into the values and the inclusive flag.
        /// </summary>
        internal static List<string> Parse(IEnumerable<string> stored, out bool inclusive)
        {
            inclusive = true;
            List<string> values = new List<string>();
            foreach (string piece in stored)
            {
                string value = piece;
                if (values.Count == 0 && inclusive && value.StartsWith("*"))
                {
                    inclusive = false;
                    value = value.Substring(1);
                }
                if (value.Length > 0)
                {
                    values.Add(value);
                }
            }
            return values;
        }

        internal static List<string> Parse(string data, out bool inclusive)
        {
            return Parse((data ?? string.Empty).Split('|'), out inclusive);
        }

        internal static string ToData(bool inclusive, IEnumerable<string> values)
        {
            string data = string.Join("|", new List<string>(values).ToArray());
            return data.Length > 0 && !inclusive ? "*" + data : data;
        }

        /// <summary>
        /// Adds one parameter per stored value and returns "(@name0, @name1)", or an empty string
        /// when the stored form selects all.
        /// </summary>
        internal static string ParameterList(string data, string name, Func<string, object> convert, Action<IDbDataParameter> addParameter, out bool inclusive)
        {
            StringBuilder list = new StringBuilder();
            int index = 0;
            foreach (string value in Parse(data, out inclusive))
            {
                string parameterName = "@" + name + index++;
                addParameter(new SqlParameter(parameterName, convert == null ? value : convert(value)));
                list.Append(list.Length == 0 ? "(" : ", ").Append(parameterName);
            }
            return list.Length == 0 ? string.Empty : list.Append(")").ToString();
        }

        /// <summary>
        /// "column IN (@p0, ...)" or "column NOT IN (...)" for the stored form, empty when it
        /// selects all.
        /// </summary>
        internal static string InClause(string column, string data, string name, Func<string, object> convert, Action<IDbDataParameter> addParameter)
        {
            bool inclusive;
            string list = ParameterList(data, name, convert, addParameter, out inclusive);
            return list.Length == 0 ? string.Empty : column + (inclusive ? " IN " : " NOT IN ") + list;
        }

        /// <summary>
        /// Alerts whose event definition has a column value in the stored list.
        /// </summary>
        internal static string EventDefinitionClause(string definitionColumn, string data, string name, Func<string, object> convert, Action<IDbDataParameter> addParameter)
        {
            bool inclusive;
            string list = ParameterList(data, name, convert, addParameter, out inclusive);
            if (list.Length == 0)
            {
                return string.Empty;
            }
            return string.Format("a.EventDefinitionCode {0}IN (SELECT EventDefinitionCode FROM tblEventDefinition WHERE {1} IN {2})", inclusive ? string.Empty : "NOT ", definitionColumn, list);
        }
    }
}
