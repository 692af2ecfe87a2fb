/*
 * Purges old alert log rows from the database in batches of up to 1000, then optionally shrinks
 * the database and records the purge in history and audit logs. A caller must call SetPurgeInfo
 * first. It counts the matching rows with the same WHERE clause the delete will use and stores the
 * count and batch plan in _PurgeInfo. PurgeAlertLog then reads that shared state to run the
 * batches. BuildAlertLogSqlCommand and AddEventDefinitionParameters must agree on parameter names
 * for either query to bind. The static scheduled-job methods wire this sequence to the scheduler
 * using the stored purge settings.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using SolneLio.AA.Auditing;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
	/// <summary>
	/// An instance holds one purge plan at a time, and BatchCompleted fires after each batch, so a
	/// listener can track progress against BatchCount.
	/// </summary>
	public class MsPurgeAlertLogService
	{
		/// <summary>
		/// Selects whether BuildAlertLogSqlCommand produces a counting SELECT or a DELETE TOP
		/// (1000) over the same filter.
		/// </summary>
		private enum SqlVerbType
		{
			Delete,
			Count
		}

		/// <summary>
		/// Set only by SetPurgeInfo; PurgeAlertLog refuses to run while it is null, and every later
		/// step reads the counts, date and options from it.
		/// </summary>
		private MsPurgeAlertLogInfo _PurgeInfo;

		public event EventHandler BatchCompleted;

		public event EventHandler<AsmPurgeAlertLogEventArgs> BeforePurging;

		public event EventHandler<AsmPurgeAlertLogEventArgs> AfterPurging;

		/// <summary>
		/// Connects through SQL Server management objects rather than the ADO.NET connection used
		/// for the purge, and switches to a SQL login from the stored credentials when integrated
		/// security is off.
		/// </summary>
		private void ShrinkDatabase()
		{
			MsInstrumentation.WriteLogEntry("[Begin] Shrink Database");

			ServerConnection schemaConnection = new ServerConnection(
				AsmDataConnectionString.DatabaseServer);

			if (!AsmDataConnectionString.IntegratedSecurity)
			{
				schemaConnection.LoginSecure = false;
				schemaConnection.Login = AsmDataConnectionString.DatabaseUsername;
				schemaConnection.Password = AsmDataConnectionString.DatabasePassword;
			}

			Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(schemaConnection);
			Database database = server.Databases[AsmDataConnectionString.DatabaseName];

			// The configured ShrinkDbType integer is cast directly to the SMO ShrinkMethod enum,
			// so the stored value must match one of that enum's values.
			ShrinkMethod method = (ShrinkMethod)AsmServerConfiguration.Current.ShrinkDbType;

			database.Shrink(AsmServerConfiguration.Current.ShrinkDbPercentage, method);

			MsInstrumentation.WriteLogEntry("[End] Shrink Database");
		}

		public MsPurgeAlertLogInfo SetPurgeInfo(DateTime olderThenDate, MsPurgeLogOptions options, AsmPurgeMethod method)
		{			
			// Counting uses the same filter as the delete, so the batch plan matches the rows the
			// delete targets at this moment.
			long rowCount = GetPurgeRowCountByDate(olderThenDate, options);
          			
			long remainder = 0;
			// Ceiling division by the 1000-row batch size: 2500 rows gives 2 with remainder 500,
			// so one more batch makes 3, while 2000 rows gives exactly 2.
			long batchCount = System.Math.DivRem(rowCount, 1000, out remainder);

			if(remainder > 0)
			{
				batchCount++;
			}

			// Each call replaces the previous plan.
			_PurgeInfo = new MsPurgeAlertLogInfo();
			_PurgeInfo.BatchCount = batchCount;
			_PurgeInfo.RowCount = rowCount;
			_PurgeInfo.OlderThanDate = olderThenDate;
			_PurgeInfo.Method = method;
			_PurgeInfo.PurgeOptions = options;

			return _PurgeInfo;
		}

		public void PurgeAlertLog()
		{
			// Guards the call order, because the row count, batch count and options come only from
			// SetPurgeInfo.
			if(_PurgeInfo == null)
			{
				throw new InvalidOperationException("You must first call SetPurgeInfo.");
			}

			MsInstrumentation.WriteLogEntry("[Begin] Purge alert log");
			MsInstrumentation.WriteLogEntry("Purging {0} rows.", _PurgeInfo.RowCount);

			AsmPurgeAlertLogEventArgs aaEvent = 
				new AsmPurgeAlertLogEventArgs(_PurgeInfo.OlderThanDate, _PurgeInfo.RowCount);

			OnBeforePurging(new AsmPurgeAlertLogEventArgs(_PurgeInfo.OlderThanDate, _PurgeInfo.RowCount));

			// If this throws, the shrink, history, audit entry and AfterPurging are not reached.
			ExecutePurge();

			if(_PurgeInfo.PurgeOptions.ShrinkDatabase)
			{
				ShrinkDatabase();
			}

			// Write the purge history entry and write an audit log entry
			CreatePurgeHistoryItem();

			// AfterPurging is raised only after the history and audit writes have returned.
			OnAfterPurging(new AsmPurgeAlertLogEventArgs(_PurgeInfo.OlderThanDate, _PurgeInfo.RowCount));

			MsInstrumentation.WriteLogEntry("[End] Purge alert log.");
		}

		private void CreatePurgeHistoryItem()
		{
			MsPurgeHistory purgeHistoryItem = new MsPurgeHistory();
			purgeHistoryItem.Account = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
			purgeHistoryItem.PurgeType = AsmPurgeType.AlertLog;
			purgeHistoryItem.Date = DateTime.Now;
			purgeHistoryItem.Count = _PurgeInfo.RowCount;
			purgeHistoryItem.Method = _PurgeInfo.Method.ToString();
			purgeHistoryItem.PurgeHistoryID = Guid.NewGuid();

			purgeHistoryItem.ExlucdeMode = _PurgeInfo.PurgeOptions.ExcludeMode;
			purgeHistoryItem.Shrink = _PurgeInfo.PurgeOptions.ShrinkDatabase;

			// Only the codes are stored, in the order the options list them.
			var eventDefinitions =
				from a in _PurgeInfo.PurgeOptions.EventDefinitions select a.EventDefinitionCode;

			purgeHistoryItem.EventDefinitions.AddRange(eventDefinitions);

			// The history item is saved before the audit entry is written.
			MsPurgeHistory.AddHistoryItem(purgeHistoryItem);

			WriteAuditEntry();
		}

		private void WriteAuditEntry()
		{
			string shortDescription = string.Format(
			  "A purge of the Active Administrator database was performed on {0} by {1} on machine {2}.",
				  DateTime.Now,
				  Environment.UserName,
				  Environment.MachineName);

			var eventDefinitionCodes =
				from a in _PurgeInfo.PurgeOptions.EventDefinitions
				select a.EventDefinitionCode;

			string eventDefinitions = string.Empty;
			// With no event definitions, the audit text ends with an empty list.
			if (eventDefinitionCodes.Count() > 0)
			{
				eventDefinitions = string.Join(",", eventDefinitionCodes.ToArray());
			}

			// Example: 2500 rows, Automated, shrink on, Exclude mode and codes A and B give
			// "Records Purged:2500 Method:Automated Database shrunk after purge:True Include or
			// Exclude:Exclude Event Definitions:A,B".
			string longDescription = string.Format("Records Purged:{0} Method:{1} Database shrunk after purge:{2} Include or Exclude:{3} Event Definitions:{4}",
				_PurgeInfo.RowCount,
				_PurgeInfo.Method.ToString(),
				_PurgeInfo.PurgeOptions.ShrinkDatabase,
				_PurgeInfo.PurgeOptions.ExcludeMode == AsmPurgeLogIncludeMode.Exclude ? "Exclude" : "Include", eventDefinitions);

			AuditEntry entry = new AuditEntry("AAEVTDBPURGED", shortDescription, longDescription, AsmDataConnectionString.ConnectionString);
			entry.WriteEntry();
		}

		private string BuildDeleteAccountSqlCommand()
		{
			// Removes up to 1000 accounts that no remaining alert log row references; it runs
			// after the alert log delete, so accounts freed by that delete qualify.
			string commandText = @"
                                        DELETE TOP (1000) FROM tblAccount 
                                        WHERE AccountID
                                        NOT IN (SELECT DISTINCT AccountID From tblAlertLog )
                                    ";

			return commandText;
		}

		private string BuildDeleteDistinctPropertySqlCommand()
		{
			// Removes up to 1000 distinct properties no longer referenced from
			// tblAlertLogProperty, in the same pass after the alert log delete.
			string cmdText = @"
                                        DELETE TOP (1000) FROM tblDistinctProperty 
                                        WHERE DistinctPropertyID
                                        NOT IN (SELECT DISTINCT DistinctPropertyID FROM tblAlertLogProperty)
                                    ";

			return cmdText;
		}

		private void ExecutePurge()
		{
			Stopwatch swatch = new Stopwatch();
			swatch.Start();

			SqlCommand command = null;
			SqlConnection connection = null;

			try
			{


				// With a zero count no connection is opened and no batch event fires, but the
				// elapsed time is still logged.
				if (_PurgeInfo.RowCount > 0)
				{
					SqlConnectionStringBuilder connectionString = AsmDataConnectionString.GetConnectionString();

					// Runs exactly BatchCount passes from the stored plan; the table is not
					// recounted between passes.
					for (int i = 0; i < _PurgeInfo.BatchCount; i++)
					{
						MsInstrumentation.WriteLogEntry("Purging alert logs batch {0}.", i);

						// Each batch opens its own connection and command, so the parameters are
						// added fresh on every pass.
						using (connection = new SqlConnection(connectionString.ConnectionString))
						{
							string commandText = BuildAlertLogSqlCommand(_PurgeInfo.OlderThanDate,
								_PurgeInfo.PurgeOptions, SqlVerbType.Delete);

							string cmdTextAccount = BuildDeleteAccountSqlCommand();

							string cmdTextDisProp = BuildDeleteDistinctPropertySqlCommand();

							using (command = new SqlCommand())
							{
								command.Connection = connection;
								// The command timeout comes from the configured purge timeout,
								// while the connect timeout stays as the connection string builder
								// supplies it.
								command.CommandTimeout = AsmServerConfiguration.Current.PurgeDatabaseConnectionTimeout;

								connection.Open();

								command.Parameters.AddWithValue("@Date", _PurgeInfo.OlderThanDate);
								AddEventDefinitionParameters(command, _PurgeInfo.PurgeOptions);

								// The three statements share one command and its parameters; the
								// account and property deletes simply do not reference @Date or
								// the event definition parameters.
								command.CommandText = commandText;
								command.ExecuteNonQuery();

								command.CommandText = cmdTextAccount;
								command.ExecuteNonQuery();

								command.CommandText = cmdTextDisProp;
								command.ExecuteNonQuery();
							}
						}

						OnBatchCompleted(EventArgs.Empty);
					}
				}
			}
			catch (Exception ex)
			{
				// Closes the connection if a failure left it open, before rethrowing.
				if (connection != null && connection.State == System.Data.ConnectionState.Open)
				{
					connection.Close();
				}

				// Bad bad bad, but I need to be able to catch all errors and "Wrap Exception" at the 
				// service level.
				MsInstrumentation.TraceException(ex);
				// Every failure reaches callers as AsmPurgeAlertLogException, with the original as
				// inner exception, after being traced.
				throw new AsmPurgeAlertLogException(ex.Message, ex);
			}
			finally
			{
				if (swatch != null)
				{
					swatch.Stop();
					TimeSpan ts = TimeSpan.FromMilliseconds(swatch.ElapsedMilliseconds);
					MsInstrumentation.WriteLogEntry("Elapsed time: {0} hours; {1} minutes, {2} seconds", ts.Hours, ts.Minutes, ts.Seconds);
				}
			}
		}

		private void AddEventDefinitionParameters(SqlCommand command, MsPurgeLogOptions options)
		{
			// Names run @EventDefinitionCode0, @EventDefinitionCode1 and so on in list order,
			// matching the placeholders BuildAlertLogSqlCommand generates from the same index; a
			// null code is bound as DBNull.
			int index = 0;
			foreach (var eventDefinition in options.EventDefinitions)
			{
				command.Parameters.AddWithValue(string.Format("@EventDefinitionCode{0}", index),
					(object)eventDefinition.EventDefinitionCode ?? DBNull.Value);
				index++;
			}
		}

		private string BuildAlertLogSqlCommand(DateTime olderThenDate,
            MsPurgeLogOptions options, SqlVerbType verbType)
		{
			string sqlCommand = null;
            // Only the statement prefix differs between counting and deleting, so both share one
            // WHERE clause.
            string beginStatement = verbType == SqlVerbType.Count ? "Select Count(*) From" : "Delete Top (1000) From";

			// With no event definitions only the date filter applies, and the include or exclude
			// mode is ignored.
			if (options.EventDefinitions.Count == 0)
			{
				sqlCommand = string.Format(@" {0} [dbo].[tblAlertLog]
                                                    WHERE
                                                    [TimeGenerated] < @Date", beginStatement);
			}
			else
			{
				// Example: two definitions in Exclude mode give "EventDefinitionCode Not In (
				// @EventDefinitionCode0,@EventDefinitionCode1 )".
				var eventDefs =
					options.EventDefinitions.Select((c, index) => string.Format("@EventDefinitionCode{0}", index));

				string eventDefinitions = string.Join(",", eventDefs.ToArray());

				if (options.ExcludeMode == AsmPurgeLogIncludeMode.Exclude)
				{
					sqlCommand = string.Format(@"{0} [dbo].[tblAlertLog]
                                                      WHERE
                                                      [TimeGenerated] < @Date AND
                                                      EventDefinitionCode Not In ( {1} )", beginStatement, eventDefinitions);
				}
				else
				{
					sqlCommand = string.Format(@"{0} [dbo].[tblAlertLog]
                                                      WHERE
                                                      [TimeGenerated] < @Date AND
                                                      EventDefinitionCode In ( {1} )", beginStatement, eventDefinitions);
				}
			}

			return sqlCommand;
		}

		public long GetPurgeRowCountByDate(DateTime olderThenDate, MsPurgeLogOptions options)
		{
			long rowCount = 0;

			string commandText = BuildAlertLogSqlCommand(olderThenDate, options, SqlVerbType.Count);
			
			SqlConnectionStringBuilder connection = AsmDataConnectionString.GetConnectionString();
            // The configured purge timeout serves both as the connect timeout and as the command
            // timeout.
            connection.ConnectTimeout = AsmServerConfiguration.Current.PurgeDatabaseConnectionTimeout;
			
            using (SqlConnection connect = new SqlConnection(connection.ConnectionString))
			{
				using (SqlCommand command = new SqlCommand(commandText, connect))
				{
					command.CommandTimeout = connection.ConnectTimeout;

					// The date is typed explicitly as DateTime here, whereas the delete path binds
					// it with AddWithValue.
					SqlParameter dateParam = new SqlParameter("@Date", System.Data.SqlDbType.DateTime);
					dateParam.Value = olderThenDate;

					command.Parameters.Add(dateParam);
					AddEventDefinitionParameters(command, options);

					connect.Open();

					object x = command.ExecuteScalar();

					// A null or unparseable scalar leaves the count at 0, which makes the purge
					// skip all batches.
					if (x != null)
					{
						long.TryParse(x.ToString(), out rowCount);
					}
				}
			}

			return rowCount;
		}
		
		#region ScheduledJob Methods

		/// <summary>
		/// Inits the scheduled purge.
		/// </summary>
		public static void InitScheduledPurge()
		{
			MsPurgeSettings purgeSettings = MsPurgeSettings.GetSettings(AsmPurgeType.AlertLog);
			// The fixed job ID identifies this purge job to the scheduler, and the job's enabled
			// state comes from the stored settings.
			Guid jobID = new Guid("767C92FA-B166-4c72-8D50-7DA75E6340FA");
			MsScheduleJob scheduleJob = new MsScheduleJob(jobID, purgeSettings.Scheduled, new MsScheduledJobHandler(ExecuteScheduledPurge), "Alert Log Purging.");
			scheduleJob.Enabled = purgeSettings.Enabled;
			MsScheduler.Current.AddJob(scheduleJob); 
		}

		/// <summary>
		/// Executes the scheduled purge.
		/// </summary>
		public static void ExecuteScheduledPurge()
		{            
			// Failures are logged and written to the event log with ID 1004 instead of propagating
			// to the scheduler.
			try
			{
                MsPurgeAlertLogService purgeAlertLogService = new MsPurgeAlertLogService();

                MsPurgeSettings alertLogPurgeSettings = MsPurgeSettings.GetSettings(AsmPurgeType.AlertLog);

				// Settings are re-read on each run, so a disabled setting stops the purge at run
				// time, and a disabled run writes no event entry.
				if (alertLogPurgeSettings.Enabled)
				{
                    // The cutoff is local now minus NumberOfDaysToPurge whole days; with 30 days,
                    // rows whose TimeGenerated is earlier than the same clock time 30 days ago are
                    // purged.
                    DateTime olderThanDate = DateTime.Now.Subtract(new TimeSpan(alertLogPurgeSettings.NumberOfDaysToPurge, 0, 0, 0));

                    purgeAlertLogService.SetPurgeInfo(olderThanDate, alertLogPurgeSettings.Options, AsmPurgeMethod.Automated);
                    purgeAlertLogService.PurgeAlertLog();

				    AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", "Purging of the Active Administrator Alert Log completed successfully.", EventLogEntryType.Information, MsConst.EVENT_ID_SCH_PURGED_SUCC);
				}
			}
			catch(Exception ex)
			{
				MsInstrumentation.TraceException(ex);
				AsmInstrumentation.WriteEventEntry("Active Administrator Maintenance Service", string.Format("Purging of the Active Administrator Alert Log failed with message. {0}",
					ex.Message), EventLogEntryType.Error, 1004);
			}
		}
		#endregion

		/// <summary>
		/// Each raiser checks for subscribers first, since invoking a null event delegate would
		/// throw.
		/// </summary>
		private void OnBatchCompleted(EventArgs e)
		{
			if (BatchCompleted != null)
			{
				BatchCompleted(this, e);
			}
		}

		private void OnBeforePurging(AsmPurgeAlertLogEventArgs e)
		{
			if (BeforePurging != null)
			{
				BeforePurging(this, e);
			}
		}

		private void OnAfterPurging(AsmPurgeAlertLogEventArgs e)
		{
			if (AfterPurging != null)
			{
				AfterPurging(this, e);
			}
		}
	}
}
