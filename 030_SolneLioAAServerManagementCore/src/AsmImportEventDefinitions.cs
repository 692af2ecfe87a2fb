/*
 * Imports event definitions from an XML file into stored event definition records and keeps a text
 * log of the run. Import builds a fresh DataSet from the AAEDX.xsd schema in the application base
 * directory and reads the file into it. It then raises the static BeforeImporting event, whose
 * handler may cancel the run. If not canceled, it visits each EventDefinition row, updating the
 * stored record when one with the same DefinitionName and ADVersion exists and inserting it
 * otherwise, with before and after events around each row. Both paths rebuild the string, property
 * and text child records from the row's nested child rows, and after the loop
 * AsmEventDefinition.UpdateVersionNumber is called. Log lines collect in memory and are written to
 * EventDefinitionImport.log in the finally block, so the file is written whether the run succeeds,
 * fails or is canceled.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using SolneLio.AA.DB.Data;

namespace SolneLio.AA.Server.Management.Core
{
    public class AsmImportEventDefinitions
    {
        //Fields
        #region [  Fields  ]

        public const string IMPORT_LOG_FILE_NAME = "EventDefinitionImport.log";
        /// <summary>
        /// Table names as the schema defines them; appending "s" gives each child set's wrapper
        /// table, e.g. PROPERTIES_TABLE + "s" is "EventDefinitionProperties". The relation names
        /// built in UpdateEventDefinition and InsertEventDefinition are formed from these, so they
        /// must match the schema exactly.
        /// </summary>
        private const string DEFINITION_TABLE = "EventDefinition";
        private const string PROPERTIES_TABLE = "EventDefinitionPropertie";
        private const string STRING_TABLE = "EventDefinitionString";
        private const string TEXT_TABLE = "EventDefinitionText";
        /// <summary>
        /// Schema file name, resolved against the application base directory rather than the folder
        /// of the imported file.
        /// </summary>
        private const string EDX_SCHEMA = "AAEDX.xsd";
        /// <summary>
        /// Created only by LoadDataSetSchema and null until then, so LoadDataSet and the row loop
        /// depend on that call running first.
        /// </summary>
        private DataSet _DataSet;
        /// <summary>
        /// In-memory log for this instance; it is never cleared, so a second Import on the same
        /// instance appends to the first run's lines, and both Results and the log file carry the
        /// whole text.
        /// </summary>
        private System.Text.StringBuilder _LogFileStream = new System.Text.StringBuilder();
        private string _EdxFileToImport;
        /// <summary>
        /// Per-instance counts that start at zero, are never reset, and are passed to
        /// AfterImporting handlers.
        /// </summary>
        private int _RecordsInserted;
        private int _RecordsUpdated;

        #endregion
        //Construction
        #region [  Construction  ]

        public AsmImportEventDefinitions(string edxFileToImport)
        {
            // Only the path is stored; the file is not opened until Import runs.
            _EdxFileToImport = edxFileToImport;
        }

        #endregion

        #region [  Properties  ]

        public string EdxFileToImport
        {
            get
            {
                return _EdxFileToImport;
            }
        }

        #endregion
        //Methods
        #region [  Methods  ]

        public void Import()
        {
            // Every exception in the run is caught below and only written to the log, so callers
            // learn of failure only through Results or the log file. Rows already written before
            // the failure stay written, and UpdateVersionNumber and AfterImporting are skipped.
            try
            {
                //Load and verify the schema
                LoadDataSetSchema();  

                // The schema is loaded before the data, so the file's rows fill the tables and
                // relations the schema defines.
                LoadDataSet();

                // The number of definition rows in the file, e.g. 40, is handed to BeforeImporting
                // handlers before any record is touched.
                AsmImportEventDefinitionEventArgs args = new AsmImportEventDefinitionEventArgs(_DataSet.Tables[AsmImportEventDefinitions.DEFINITION_TABLE].Rows.Count);

                OnBeforeImporting(args);

                // A handler that sets Handled cancels the run before any database work. The return
                // still passes through finally, so the log file is written a second time with the
                // same text.
                if (args.Handled)
                {
                    LogImport("Event Definition Import canceled");

                    FlushLogFile();

                    return;
                }
        
                LogImport(string.Format("Event Definition Import Started: {0}", DateTime.Now.ToString()));

                //Import all the Event Definitions
                foreach (DataRow definitionRow in _DataSet.Tables[AsmImportEventDefinitions.DEFINITION_TABLE].Rows)
                {
                    // A row counts as existing when a stored definition matches on DefinitionName
                    // plus ADVersion; the file's EventDefinitionID plays no part in this check.
                    if (IsExistingEventDefinition(definitionRow))
                    {
                        // The args of the per-row events are never inspected afterwards, so
                        // handlers can observe a row but cannot skip it.
                        OnBeforeUpdatingDefinition(new AsmImportEventDefinitionEventArgs(definitionRow["DefinitionName"].ToString()));

                        UpdateEventDefinition(definitionRow);

                        LogImport(string.Format("[Updated] {0}", definitionRow["DefinitionName"].ToString()));

                        _RecordsUpdated++;

                        OnAfterUpdatingDefinition(new AsmImportEventDefinitionEventArgs(definitionRow["DefinitionName"].ToString()));
                        
                    }
                    else
                    {
                        OnBeforeDefinitionInserted(new AsmImportEventDefinitionEventArgs(definitionRow["DefinitionName"].ToString()));

                        InsertEventDefinition(definitionRow);

                        LogImport(string.Format("[Inserted] {0}", definitionRow["DefinitionName"].ToString()));

                        _RecordsInserted++;

                        OnAfterDefinitionInserted(new AsmImportEventDefinitionEventArgs(definitionRow["DefinitionName"].ToString()));

                    }
                }
                // Runs once, after every row has been processed without an exception; it still
                // runs when the file has zero definition rows.
                UpdateVersionNumber();

                OnAfterImporting(new AsmImportEventDefinitionEventArgs(_RecordsInserted, _RecordsUpdated));

                LogImport(string.Format("Event Definition Import Completed: {0}", DateTime.Now.ToString()));
            }
            catch(Exception ex)
            {
                LogImport(string.Format("Event Definition Import failed: {0}", ex.Message));
            }
            finally
            {
                FlushLogFile();
            }

        }

        /// <summary>
        /// Reports whether CEventDefinition.GetEventDefinitions returns at least one match for the
        /// name and version filter.
        /// </summary>
        private bool IsExistingEventDefinition(DataRow row)
        {
            // Single quotes are doubled before they are embedded in the filter, so a name such as
            // Disk's Full becomes 'Disk''s Full' and cannot end the quoted value early.
            string criteria = string.Format("DefinitionName = '{0}' AND ADVersion = '{1}'", row["DefinitionName"].ToString().Replace("'", "''"), row["ADVersion"].ToString().Replace("'", "''"));

            ArrayList definitions = CEventDefinition.GetEventDefinitions(criteria);

            return definitions.Count > 0;
        }

        /// <summary>
        /// Returns Guid.Empty when no stored definition matches; when several match, the first one
        /// returned supplies the ID.
        /// </summary>
        private Guid GetEventDefinitionID(string eventDefinitionName, string adVersion)
        {
            Guid eventDefinitionID = Guid.Empty;

            string criteria = string.Format("DefinitionName = '{0}' AND ADVersion = '{1}'", eventDefinitionName.Replace("'", "''"), adVersion.Replace("'", "''"));

            ArrayList definitions = CEventDefinition.GetEventDefinitions(criteria);

            if (definitions.Count > 0)
            {
                CEventDefinition definition = definitions[0] as CEventDefinition;

                eventDefinitionID = definition.EventDefinitionID;
            }
            return eventDefinitionID;
        }

        private void UpdateEventDefinition(DataRow row)
        {
            // The stored record's ID replaces the ID read from the file, so the update and the
            // rebuilt child rows target the existing record even when the file carries a different
            // EventDefinitionID.
            Guid eventDefinitionID = GetEventDefinitionID(row["DefinitionName"].ToString(), row["ADVersion"].ToString());

            CEventDefinition eventDefinition = BuildEventDefinitionObject(row);
            
            eventDefinition.EventDefinitionID = eventDefinitionID;
            
            // The definition record is updated before its children are replaced, and each child is
            // built with the stored ID.
            eventDefinition.Update();

            //Update all the event definition strings
            if (row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.STRING_TABLE + "s").Length > 0)
            {
                // Children are replaced wholesale only when the file has a strings wrapper for
                // this definition. In that case the stored strings for the ID are deleted and the
                // file's strings inserted, so an empty wrapper leaves none. With no wrapper, the
                // stored strings stay as they are.
                CEventDefinitionString.Delete(string.Format("EventDefinitionID = '{0}' ", eventDefinitionID));

                // Only the first wrapper row is read; the relations follow a Parent_Child naming,
                // i.e. EventDefinition_EventDefinitionStrings, then
                // EventDefinitionStrings_EventDefinitionString.
                DataRow strings = row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.STRING_TABLE + "s")[0];

                foreach (DataRow textRow in strings.GetChildRows(AsmImportEventDefinitions.STRING_TABLE + "s_" + AsmImportEventDefinitions.STRING_TABLE))
                {
                    CEventDefinitionString text = BuildEventDefinitionStringObject(eventDefinitionID, textRow);

                    text.Insert();
                }
            }

            //Update all the event definition properties
            if (row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.PROPERTIES_TABLE + "s").Length > 0)
            {
                // Same replace rule as for strings: stored properties are deleted only when the
                // file has a properties wrapper for this definition.
                CEventDefinitionProperty.Delete(string.Format("EventDefinitionID = '{0}' ", eventDefinitionID));

                DataRow properties = row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.PROPERTIES_TABLE + "s")[0];

                foreach (DataRow propertyRow in properties.GetChildRows(AsmImportEventDefinitions.PROPERTIES_TABLE + "s_" + AsmImportEventDefinitions.PROPERTIES_TABLE))
                {
                    CEventDefinitionProperty property = BuildEventDefinitionPropertyObject(eventDefinitionID, propertyRow);

                    property.Insert();
                }
            }

            //Update all the event definition texts
            if (row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.TEXT_TABLE + "s").Length > 0)
            {
                // Same replace rule for texts: stored texts are deleted only when the file has a
                // texts wrapper for this definition.
                CEventDefinitionText.Delete(string.Format("EventDefinitionID = '{0}' ", eventDefinitionID));

                DataRow texts = row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.TEXT_TABLE + "s")[0];

                foreach (DataRow textRow in texts.GetChildRows(AsmImportEventDefinitions.TEXT_TABLE + "s_" + AsmImportEventDefinitions.TEXT_TABLE))
                {
                    CEventDefinitionText text = BuildEventTextObject(eventDefinitionID, textRow);

                    text.Insert();
                }

            }
        }

        /// <summary>
        /// A new record keeps the EventDefinitionID read from the file; each child is keyed to the
        /// definition's ID as it stands after the definition's Insert.
        /// </summary>
        private void InsertEventDefinition(DataRow row)
        {
            CEventDefinition eventDefinition = BuildEventDefinitionObject(row);

            // The definition is inserted before its children, and nothing is deleted first because
            // no stored record matched.
            eventDefinition.Insert();

            //Insert all the Event String
            if (row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.STRING_TABLE + "s").Length > 0)
            {
                DataRow strings = row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.STRING_TABLE + "s")[0];

                foreach (DataRow stringRow in strings.GetChildRows(AsmImportEventDefinitions.STRING_TABLE + "s_" + AsmImportEventDefinitions.STRING_TABLE))
                {
                    CEventDefinitionString text = BuildEventDefinitionStringObject(eventDefinition.EventDefinitionID, stringRow);

                    text.Insert();
                }
            }

            //Insert all the Event Properties
            if (row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.PROPERTIES_TABLE + "s").Length > 0)
            {
                DataRow properties = row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.PROPERTIES_TABLE + "s")[0];

                foreach (DataRow propertyRow in properties.GetChildRows(AsmImportEventDefinitions.PROPERTIES_TABLE + "s_" + AsmImportEventDefinitions.PROPERTIES_TABLE))
                {
                    CEventDefinitionProperty property = BuildEventDefinitionPropertyObject(eventDefinition.EventDefinitionID, propertyRow);

                    property.Insert();
                }
            }

            //Insert all the Event Texts
            if (row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.TEXT_TABLE + "s").Length > 0)
            {
                DataRow texts = row.GetChildRows(AsmImportEventDefinitions.DEFINITION_TABLE + "_" + AsmImportEventDefinitions.TEXT_TABLE + "s")[0];

                foreach (DataRow textRow in texts.GetChildRows(AsmImportEventDefinitions.TEXT_TABLE + "s_" + AsmImportEventDefinitions.TEXT_TABLE))
                {
                    CEventDefinitionText text = BuildEventTextObject(eventDefinition.EventDefinitionID, textRow);

                    text.Insert();
                }
            }
        }

        /// <summary>
        /// Builds one text child. A malformed EventDefinitionTextID makes the Guid constructor
        /// throw, which ends the whole import through Import's catch.
        /// </summary>
        private CEventDefinitionText BuildEventTextObject(Guid eventDefinitionId, DataRow row)
        {
            CEventDefinitionText eventDefinitionText = new CEventDefinitionText();

            eventDefinitionText.EventDefinitionID = eventDefinitionId;
            eventDefinitionText.EventDefinitionTextID = new Guid(row["EventDefinitionTextID"].ToString());
            eventDefinitionText.FormatText = row["FormatText"].ToString();

            int locale = 0;

            // LocaleID is set only when the column parses as an integer, e.g. "1033"; an empty or
            // non-numeric value leaves the new object's own default.
            if (int.TryParse(row["LocaleID"].ToString(), out locale))
            {
                eventDefinitionText.LocaleID = locale;
            }

            return eventDefinitionText;
        }

        /// <summary>
        /// Builds one property child. Fields are parsed strictly: StoreInDatabase must read True or
        /// False in any letter case, and the ID must be a valid Guid, or the exception ends the
        /// import.
        /// </summary>
        private CEventDefinitionProperty BuildEventDefinitionPropertyObject(Guid eventDefinitionId, DataRow row)
        {
            CEventDefinitionProperty eventDefinitionProperty = new CEventDefinitionProperty()
            {
                Description = row["Description"].ToString(),
                EventDefinitionID = eventDefinitionId,
                EventDefinitionPropertyID = new Guid(row["EventDefinitionPropertyID"].ToString()),
                PropertyCode = row["PropertyCode"].ToString(),
                PropertyType = row["PropertyType"].ToString(),
                PropertyValue = row["PropertyValue"].ToString(),
                StoreInDatabase = bool.Parse(row["StoreInDatabase"].ToString())
            };

            return eventDefinitionProperty;
        }

        private CEventDefinitionString BuildEventDefinitionStringObject(Guid eventDefinitionId, DataRow row)
        {
            CEventDefinitionString eventDefinitionString = new CEventDefinitionString();

            eventDefinitionString.EventDefinitionID = eventDefinitionId;
            eventDefinitionString.EventDefinitionStringID = new Guid(row["EventDefinitionStringID"].ToString());
            eventDefinitionString.StringValue = row["StringValue"].ToString();

            byte number = 0;

            // StringNumber must fit a byte (0 to 255); a value such as "300" fails to parse, and
            // the number is left unset.
            if (byte.TryParse(row["StringNumber"].ToString(), out number))
            {
                eventDefinitionString.StringNumber = number;
            }

            int locale = 0;

            if (int.TryParse(row["LocaleID"].ToString(), out locale))
            {
                eventDefinitionString.LocaleID = locale;
            }

            return eventDefinitionString;
        }

        /// <summary>
        /// Text fields are copied as strings, and the three flags go through bool.Parse, which
        /// throws on anything but True or False. The numeric fields go through TryParse and keep
        /// the object's defaults when they are empty or malformed.
        /// </summary>
        private CEventDefinition BuildEventDefinitionObject(DataRow row)
        {
            CEventDefinition eventDefinitionObject = new CEventDefinition();

            eventDefinitionObject.ADVersion = row["ADVersion"].ToString(); 
            eventDefinitionObject.DefinitionName = row["DefinitionName"].ToString();
            eventDefinitionObject.DefinitionType = row["DefinitionType"].ToString();
            eventDefinitionObject.EventCategory = row["EventCategory"].ToString();
            eventDefinitionObject.EventDefinitionCode = row["EventDefinitionCode"].ToString();
            eventDefinitionObject.EventDefinitionID = new Guid(row["EventDefinitionID"].ToString());
            eventDefinitionObject.EventSource = row["EventSource"].ToString(); 
            eventDefinitionObject.EventType = row["EventType"].ToString();
            eventDefinitionObject.IsEnabled = bool.Parse(row["IsEnabled"].ToString());
            eventDefinitionObject.IsHidden = bool.Parse(row["IsHidden"].ToString());
            eventDefinitionObject.IsIncluded = bool.Parse(row["IsIncluded"].ToString());
            eventDefinitionObject.LogName = row["LogName"].ToString();

            double priority = 0.0d;

            // double.TryParse uses the current culture, so the decimal separator in Priority must
            // match the machine's culture to be read.
            if (double.TryParse(row["Priority"].ToString(), out priority))
            {
                eventDefinitionObject.Priority = priority;
            }

            int eventTypeId = 0;

            if (int.TryParse(row["EventTypeID"].ToString(), out eventTypeId))
            {
                eventDefinitionObject.EventTypeID = eventTypeId;
            }

            int eventCodeValue = 0;

            if (int.TryParse(row["EventCode"].ToString(), out eventCodeValue))
            {
                eventDefinitionObject.EventCode = eventCodeValue;
            }

            int eventCategoryID = 0;

            if (int.TryParse(row["EventCategoryID"].ToString(), out eventCategoryID))
            {
                eventDefinitionObject.EventCategoryID = eventCategoryID;
            }

            return eventDefinitionObject;
        }

        private void LoadDataSet()
        {
            // The file is read into the DataSet built from the schema, so this call must follow
            // LoadDataSetSchema.
            _DataSet.ReadXml(_EdxFileToImport);
        }

        private void LoadDataSetSchema()
        {
            // If the schema file is missing, the reader throws here, and the import ends with a
            // logged failure before the data file is read.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, EDX_SCHEMA);

            using (StreamReader reader = new StreamReader(path))
            {
                // A new DataSet is created on every Import, so rows from an earlier call on the
                // same instance are not carried over.
                _DataSet = new DataSet();

                _DataSet.ReadXmlSchema(reader);
            }
        }

        private void UpdateVersionNumber()
        {
            int originalRevision = 0;
            int updatedRevision = 0;

            // Both revision values come back through out parameters and are used only for the log
            // line.
            AsmEventDefinition.UpdateVersionNumber(out updatedRevision, out originalRevision);

            LogImport(string.Format("Version number updated from {0} to {1}", originalRevision, updatedRevision));
        }

        private void LogImport(string logEntry)
        {
            // Entries stay in memory until FlushLogFile runs.
            _LogFileStream.AppendLine(logEntry);
        }

        private void FlushLogFile()
        {
            string logFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IMPORT_LOG_FILE_NAME);

            // Any earlier log file is removed, so after each run the file holds only this
            // instance's accumulated text.
            if (File.Exists(logFilePath))
            {
                File.Delete(logFilePath);
            }

            // The false argument also opens the file for overwrite rather than append.
            using (StreamWriter log = new StreamWriter(logFilePath, false))
            {
                log.WriteLine(_LogFileStream.ToString());
            }
        }

        #endregion

        #region [  Results  ]

        /// <summary>
        /// The same text that FlushLogFile writes, available to the caller after Import returns,
        /// including failure messages.
        /// </summary>
        public string Results
        {
            get
            {
                return _LogFileStream.ToString();
            }
        }

        #endregion

        #region [  Events  ]

        #region [ BeforeImporting  ]

        /// <summary>
        /// The events are static, so a handler subscribed once receives events from every importer
        /// instance, and sender is always null.
        /// </summary>
        public static event EventHandler<AsmImportEventDefinitionEventArgs> BeforeImporting;

        private static void OnBeforeImporting(AsmImportEventDefinitionEventArgs e)
        {
            // Copying the delegate to a local before the null check keeps an unsubscribe made in
            // between from leaving a null delegate to invoke.
            EventHandler<AsmImportEventDefinitionEventArgs> handler = BeforeImporting;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion

        #region [  AfterImporting  ]

        public static event EventHandler<AsmImportEventDefinitionEventArgs> AfterImporting;

        private static void OnAfterImporting(AsmImportEventDefinitionEventArgs e)
        {
            EventHandler<AsmImportEventDefinitionEventArgs> handler = AfterImporting;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion

        #region [  BeforeUpdatingDefinition  ]

        public static event EventHandler<AsmImportEventDefinitionEventArgs> BeforeUpdatingDefinition;

        private static void OnBeforeUpdatingDefinition(AsmImportEventDefinitionEventArgs e)
        {
            EventHandler<AsmImportEventDefinitionEventArgs> handler = BeforeUpdatingDefinition;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion

        #region [  AfterUpdatingDefinition  ]

        public static event EventHandler<AsmImportEventDefinitionEventArgs> AfterUpdatingDefinition;

        private static void OnAfterUpdatingDefinition(AsmImportEventDefinitionEventArgs e)
        {
            EventHandler<AsmImportEventDefinitionEventArgs> handler = AfterUpdatingDefinition;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion

        #region [  BeforeDefinitionInserted  ]

        public static event EventHandler<AsmImportEventDefinitionEventArgs> BeforeDefinitionInserted;

        private static void OnBeforeDefinitionInserted(AsmImportEventDefinitionEventArgs e)
        {
            EventHandler<AsmImportEventDefinitionEventArgs> handler = BeforeDefinitionInserted;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion

        #region [  AfterDefinitionInserted  ]

        public static event EventHandler<AsmImportEventDefinitionEventArgs> AfterDefinitionInserted;

        private static void OnAfterDefinitionInserted(AsmImportEventDefinitionEventArgs e)
        {
            EventHandler<AsmImportEventDefinitionEventArgs> handler = AfterDefinitionInserted;
            if (handler != null)
            {
                handler(null, e);
            }
        }

        #endregion

        #endregion
    }
}
