/*
 * Copies database connection settings from the server's shared config file into the local
 * registry. The server name is read once at construction; Execute then loads the database name,
 * the server instance and an optional timeout from the server's AAConfig.xml and writes them as
 * string values under the DB key. A missing file, wrong element counts, an unreadable key or a bad
 * timeout all raise an exception, which Execute logs with one generic message and then rethrows to
 * the caller.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common.UI
{
    public class CommonUI_WriteDBRegistryKeysAction : ActionBase
    {
        private string _AaServerShare;
        private string _SqlServerInstance;
        private string _SqlServerDbName;
        /// <summary>
        /// Default used when the config file has no ConnectionTimeout element.
        /// </summary>
        private int _SqlTimeout = 15;
        private CWAAShare _CwaaShareHelper = new CWAAShare();

        private readonly string _DbConnectionRegistryKeyPath =
            "SOFTWARE\\Small Wonders Software\\Active Administrator\\DB";

        public CommonUI_WriteDBRegistryKeysAction()
        {
            _AaServerShare = _CwaaShareHelper.GetServerName();
        }

        public override void Execute()
        {
            try
            {
                ReadConfigFileOnAAShare();
                // ReadConfigFileOnAAShare either sets both values or throws, so a normal return
                // reaches the registry writes with both set.
                if (_SqlServerInstance == null || _SqlServerDbName == null)
                {
                    return;
                }

                RegistryKey dbConnectionKey =
                    OpenRegistryKey(_DbConnectionRegistryKeyPath);

                // A null key means the DB key path could not be opened; this becomes an exception
                // rather than a silent skip.
                if (dbConnectionKey == null)
                {
                    throw new Exception(
                        "Unable to access registry key: " + _DbConnectionRegistryKeyPath +
                        "\nPlease be sure you have sufficient access to this key.");
                }

                SetRegistryValue(dbConnectionKey, "DatabaseName", _SqlServerDbName);
                SetRegistryValue(dbConnectionKey, "ServerName", _SqlServerInstance);
                // Values are stored as strings; the default timeout 15 is written as "15".
                SetRegistryValue(dbConnectionKey, "Timeout", _SqlTimeout.ToString());
            }
            catch (Exception ex)
            {
                // The same config-file message is logged for every failure here, including
                // registry errors, before the original exception is rethrown.
                EventLogger.WriteToEventLog(
                    new Exception("Unable to read AAConfig.XML file - Auditing and other database related information unavailable")
                    );
                throw ex;
            }
        }

        private void ReadConfigFileOnAAShare()
        {
            if (_AaServerShare != null && !_AaServerShare.Trim().Equals(string.Empty))
            {
                // For a server named SRV1 this gives
                // \\SRV1\ActiveAdministrator\Config\AAConfig.xml.
                string configFile = Path.Combine(@"\\" + _AaServerShare, @"ActiveAdministrator\Config\AAConfig.xml");
                if (File.Exists(configFile))
                {
                    XmlDocument doc = new XmlDocument();
                    // A null resolver stops the loader from fetching any external DTDs or entities
                    // the file refers to.
                    doc.XmlResolver = null;
                    // Read through a file stream, opened like File.Exists above: loading by path
                    // turns a UNC path into a URI, which loses its server part under Mono.
                    using (Stream stream = File.OpenRead(configFile))
                    {
                        doc.Load(stream);
                    }

                    XmlNodeList dbNameNodeList = doc.GetElementsByTagName("DatabaseName");
                    XmlNodeList dbServerInstanceNodeList = doc.GetElementsByTagName("ServerName");
                    XmlNodeList dbTimeoutNodeList = doc.GetElementsByTagName("ConnectionTimeout");
                    // Requires exactly one DatabaseName and one ServerName element anywhere in the
                    // document. Zero or duplicate elements fall through to the exception below.
                    if (dbNameNodeList.Count == 1 && dbServerInstanceNodeList.Count == 1)
                    {
                        _SqlServerInstance = dbServerInstanceNodeList[0].InnerText;
                        _SqlServerDbName = dbNameNodeList[0].InnerText;
                        // Only the first ConnectionTimeout is used. int.Parse throws on
                        // non-numeric text, such as "15s", and Execute logs and rethrows that
                        // exception.
                        if (dbTimeoutNodeList.Count > 0)
                        {
                            _SqlTimeout = int.Parse(dbTimeoutNodeList[0].InnerText);
                        }
                        return;
                    }
                }
            }
            // Reached when the share name is empty, the file is missing or the element counts do
            // not match.
            throw new Exception("Unable to find or read the following configuration file: " + Path.Combine(_AaServerShare, @"ActiveAdministrator\Config\AAConfig.xml"));
        }
    }
}
