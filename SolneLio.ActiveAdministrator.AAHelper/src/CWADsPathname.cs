using System;
using System.Text;
using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	/// <summary>
	/// Splits an ADsPath ("LDAP://server/CN=Bob,OU=Sales,DC=corp" or "LDAP://CN=Bob,...") or a plain
	/// distinguished name into server and X.500 DN, as the Windows Pathname object does.
	/// With escaped false, the leaf value comes back without its backslash escapes.
	/// </summary>
	public class CWADsPathname
	{
		private readonly bool _escaped;
		private readonly string _server = "";
		private readonly string _dn = "";

		public CWADsPathname(string path, bool escaped)
		{
			_escaped = escaped;
			path = path ?? "";

			int providerEnd = path.IndexOf("://", StringComparison.Ordinal);
			if (providerEnd < 0)
			{
				_dn = path;
				return;
			}

			string rest = path.Substring(providerEnd + 3);
			int slash = IndexOfUnescaped(rest, '/');
			if (slash >= 0)
			{
				_server = rest.Substring(0, slash);
				_dn = rest.Substring(slash + 1);
			}
			else if (rest.IndexOf('=') < 0 && !rest.Equals("RootDSE", StringComparison.OrdinalIgnoreCase))
				_server = rest;
			else
				_dn = rest;
		}

		public string GetServerName()
		{
			return _server;
		}

		public string GetX500DN()
		{
			return _dn;
		}

		/// <summary>
		/// The value of the first RDN, e.g. "Bob" for "CN=Bob,OU=Sales,DC=corp".
		/// </summary>
		public string GetLeafName()
		{
			int comma = IndexOfUnescaped(_dn, ',');
			string rdn = comma < 0 ? _dn : _dn.Substring(0, comma);
			int equals = rdn.IndexOf('=');
			string value = rdn.Substring(equals + 1).Trim();
			return _escaped ? value : Unescape(value);
		}

		private static int IndexOfUnescaped(string s, char c)
		{
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\')
					i++;
				else if (s[i] == c)
					return i;
			}
			return -1;
		}

		private static string Unescape(string value)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < value.Length; i++)
			{
				if (value[i] == '\\' && i + 1 < value.Length)
					i++;
				sb.Append(value[i]);
			}
			return sb.ToString();
		}
			/// <summary>
		/// The values of the distinguished name without their attribute types, e.g.
		/// "Bob,Sales,corp,com" for "CN=Bob,OU=Sales,DC=corp,DC=com".
		/// </summary>
		public string GetSimpleDisplayPath()
		{
			List<string> values = new List<string>();
			foreach (string rdn in SplitRdns())
				values.Add(RdnValue(rdn));
			return string.Join(",", values.ToArray());
		}

		/// <summary>
		/// The DNS name of the domain from the DC components, e.g. "corp.com" for
		/// "CN=Bob,OU=Sales,DC=corp,DC=com".
		/// </summary>
		public string GetDomainName()
		{
			List<string> labels = new List<string>();
			foreach (string rdn in SplitRdns())
			{
				if (rdn.TrimStart().StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
					labels.Add(RdnValue(rdn));
			}
			return string.Join(".", labels.ToArray());
		}

		private List<string> SplitRdns()
		{
			List<string> rdns = new List<string>();
			string rest = _dn;
			while (rest.Length > 0)
			{
				int comma = IndexOfUnescaped(rest, ',');
				rdns.Add(comma < 0 ? rest : rest.Substring(0, comma));
				rest = comma < 0 ? "" : rest.Substring(comma + 1);
			}
			return rdns;
		}

		private string RdnValue(string rdn)
		{
			string value = rdn.Substring(rdn.IndexOf('=') + 1).Trim();
			return _escaped ? value : Unescape(value);
		}

		/// <summary>
		/// The ADsPath again: "LDAP://server/DN", or "LDAP://DN" without a server.
		/// </summary>
		public string GetPath()
		{
			return "LDAP://" + (_server.Length > 0 ? _server + "/" : "") + _dn;
		}

		/// <summary>
		/// The ADsPath of the domain the object is in (the DC components of its DN), on the same
		/// server.
		/// </summary>
		public string GetDomainPath()
		{
			List<string> dcs = SplitRdns().FindAll(r => r.TrimStart().StartsWith("DC=", StringComparison.OrdinalIgnoreCase));
			return "LDAP://" + (_server.Length > 0 ? _server + "/" : "") + string.Join(",", dcs.ToArray());
		}
}
}
