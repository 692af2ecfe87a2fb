/*
 * Loads, saves and runs the scheduled purge configuration for one purge type, using LINQ to SQL
 * data contexts over the settings and purge history tables. GetSettings reads the stored row for a
 * purge type, or creates and saves a default row the first time, then copies it into a new
 * settings object. Update writes that object's values back onto the stored setting and schedule
 * rows and replaces the linked event definitions. Static before/after events surround both
 * operations, and a before-handler that sets Handled replaces the default work. LastRun and HasRun
 * query the purge history by PurgeType on every read.
 */
using System;
using System.Linq;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.DataContext;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    public class MsPurgeSettings
    {
        /// <summary>
        /// Raised by Update with a null sender; a handler that sets Handled on the args stops the
        /// database write and AfterUpdating.
        /// </summary>
        public static event EventHandler<MsScheduledPurgeSettingsEventArgs> BeforeUpdating;

        private static void OnBeforeUpdating(MsScheduledPurgeSettingsEventArgs e)
        {
            if (BeforeUpdating != null)
            {
                BeforeUpdating(null, e);
            }
        }

        /// <summary>
        /// Raised only after SubmitChanges returns, with fresh args, so a Handled flag from the
        /// before-event is not carried over.
        /// </summary>
        public static event EventHandler<MsScheduledPurgeSettingsEventArgs> AfterUpdating;

        private static void OnAfterUpdating(MsScheduledPurgeSettingsEventArgs e)
        {
            if (AfterUpdating != null)
            {
                AfterUpdating(null, e);
            }
        }

        /// <summary>
        /// The args carry no settings when raised; a handler that sets Handled must also supply
        /// Settings, because GetSettings returns e.Settings as it stands.
        /// </summary>
        public static event EventHandler<MsScheduledPurgeSettingsEventArgs> BeforeGettingSettings;

        private static void OnBeforeGettingSettings(MsScheduledPurgeSettingsEventArgs e)
        {
            if (BeforeGettingSettings != null)
            {
                BeforeGettingSettings(null, e);
            }
        }

        /// <summary>
        /// Receives the same object GetSettings returns, so changes a handler makes to it reach the
        /// caller.
        /// </summary>
        public static event EventHandler<MsScheduledPurgeSettingsEventArgs> AfterGettingSettings;

        private static void OnAfterGettingSettings(MsScheduledPurgeSettingsEventArgs e)
        {
            if (AfterGettingSettings != null)
            {
                AfterGettingSettings(null, e);
            }
        }

        /// <summary>
        /// Options is created here so GetSettings can fill ShrinkDatabase, ExcludeMode and
        /// EventDefinitions without null checks; Scheduled is not, and Update reads it, so it must
        /// be assigned first.
        /// </summary>
        public MsPurgeSettings()
        {
            this.Options = new MsPurgeLogOptions();
        }

        public Guid PurgeId { get; set; }

        public bool Enabled { get; set; }

        public AsmSchedule Scheduled { get; set; }

        public int NumberOfDaysToPurge { get; set; }

        public MsPurgeLogOptions Options { get; set; }

        public int NumberOfGPOBackupsToKeep { get; set; }

        public AsmPurgeType PurgeType { get; set; }

        /// <summary>
        /// Not cached: each read opens a new data context and queries the history table.
        /// </summary>
        public DateTime LastRun
        {
            get
            {
                return this.GetLastRun();
            }
        }

        /// <summary>
        /// True when at least one history row has this instance's PurgeType, whatever its date.
        /// </summary>
        public bool HasRun
        {
            get
            {
                return this.GetHasRun();
            }
        }

        private bool GetHasRun()
        {
            using (AsmPurgeHistoryDataContext db = new AsmPurgeHistoryDataContext(AsmDataConnectionString.ConnectionString))
            {
                var query = from o in db.PurgeHistories
                            where o.PurgeType == (int)this.PurgeType
                            select o;

                return query.Any();
            }
        }

        private DateTime GetLastRun()
        {
            using (AsmPurgeHistoryDataContext db = new AsmPurgeHistoryDataContext(AsmDataConnectionString.ConnectionString))
            {
                PurgeHistory lastHistory = (from o in db.PurgeHistories
                                            where o.PurgeType == (int)this.PurgeType
                                            orderby o.Date descending
                                            select o).FirstOrDefault();

                if (lastHistory != null)
                {
                    return lastHistory.Date;
                }
                else
                {
                    // With no history, the earliest value SQL Server's datetime type accepts is
                    // returned instead of DateTime.MinValue.
                    return System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                }
            }
        }

        public void Run()
        {
            // Each case calls a static purge entry point without passing this instance; any other
            // PurgeType value does nothing.
            switch (this.PurgeType)
            {
                case AsmPurgeType.ADBackups:
                    MsPurgeADBackups.ExecuteSchedulePurge();
                    break;
                case AsmPurgeType.AlertLog:
                    MsPurgeAlertLogService.ExecuteScheduledPurge();
                    break;
                case AsmPurgeType.GPOHistory:
                    MsPurgeGPOBackups.ExecuteSchedulePurge();
                    break;
            }
        }

        /// <summary>
        /// Updates the settings.
        /// </summary>
        public void Update()
        {
            MsScheduledPurgeSettingsEventArgs e = new MsScheduledPurgeSettingsEventArgs(this);
            OnBeforeUpdating(e);
            // A before-handler that sets Handled skips the save entirely, including AfterUpdating.
            if (e.Handled)
            {
                return;
            }

            using (AsmPurgeSettingsDataContext db = new AsmPurgeSettingsDataContext(AsmDataConnectionString.ConnectionString))
            {
                PurgeSetting setting = new PurgeSetting();
                setting.PurgeID = this.PurgeId;
                setting.Schedule = new PurgeSchedule();

                // Attaching an entity that holds only its key makes the context treat it as an
                // existing row, so the assignments below are tracked as changes and submitted as
                // updates rather than inserts.
                db.PurgeSettings.Attach(setting);
                // The schedule key comes from Scheduled, so Scheduled must be set and match the
                // stored schedule row.
                setting.Schedule.ScheduleID = this.Scheduled.ScheduleId;
                db.PurgeSchedules.Attach(setting.Schedule);
                db.Refresh(System.Data.Linq.RefreshMode.KeepCurrentValues);

                setting.PurgeType = (int)this.PurgeType;
                setting.Enabled = this.Enabled;
                setting.NumberOfDays = this.NumberOfDaysToPurge;
                setting.NumberOfGPOBackups = this.NumberOfGPOBackupsToKeep;
                setting.ShrinkDb = this.Options.ShrinkDatabase;
                setting.ExcludeMode = (int)this.Options.ExcludeMode;

                //remove any existing eventdefinitions
                db.DeletePurgeLogEventDefinitions(setting.PurgeID);

                //now update schedule
                setting.Schedule.Friday = this.Scheduled.Friday;
                setting.Schedule.Mode = (int)this.Scheduled.Mode;
                setting.Schedule.Monday = this.Scheduled.Monday;
                setting.Schedule.MonthlyScheduleType = (int)this.Scheduled.MonthlyScheduleType;
                setting.Schedule.OnTimeStartDate = this.Scheduled.OneTimeStartDate;
                setting.Schedule.Saturday = this.Scheduled.Saturday;
                setting.Schedule.StartTime = this.Scheduled.StartTime;
                setting.Schedule.Sunday = this.Scheduled.Sunday;
                setting.Schedule.Thursday = this.Scheduled.Thursday;
                setting.Schedule.Tuesday = this.Scheduled.Tuesday;
                setting.Schedule.Wednesday = this.Scheduled.Wednesday;

                //update eventdefinitions
                foreach (AsmEventDefinition eventDefinition in this.Options.EventDefinitions)
                {
                    // Each link row gets a new ID and points at both the setting and its PurgeID;
                    // adding it to the collection queues it for insert on the next submit.
                    PurgeLogEventDefinition pEventDefinition = new PurgeLogEventDefinition();
                    pEventDefinition.PurgeSetting = setting;
                    pEventDefinition.PurgeLogEventDefinitionID = Guid.NewGuid();
                    pEventDefinition.EventDefinitionID = eventDefinition.EventDefinitionID;
                    pEventDefinition.PurgeID = setting.PurgeID;
                    setting.PurgeLogEventDefinitions.Add(pEventDefinition);
                }

                // One submit sends the setting and schedule updates and the new event definition
                // links together.
                db.SubmitChanges();
            }

            // Raised with new args for this instance, after the using block has closed the
            // context.
            OnAfterUpdating(new MsScheduledPurgeSettingsEventArgs(this));
        }

        public static MsPurgeSettings GetSettings(AsmPurgeType purgeType)
        {
            MsScheduledPurgeSettingsEventArgs e = new MsScheduledPurgeSettingsEventArgs();
            OnBeforeGettingSettings(e);
            

            // When a handler sets Handled, nothing is read from or written to the database, and
            // AfterGettingSettings is not raised.
            if (e.Handled)
            {
                return e.Settings;
            }

            MsPurgeSettings settings = new MsPurgeSettings();

            using (AsmPurgeSettingsDataContext db = new AsmPurgeSettingsDataContext(AsmDataConnectionString.ConnectionString))
            {
                // Only the first row the lookup returns for the purge type is used.
                PurgeSetting setting = db.GetPurgeSetting((int)purgeType).FirstOrDefault();

                // First request for this purge type: a default row is built and saved so later
                // calls and Update find it by PurgeID.
                if (setting == null)
                {
                    setting = new PurgeSetting();
                    setting.PurgeID = Guid.NewGuid();
                    setting.Enabled = false;
                    setting.PurgeType = (int)purgeType;
                    // For example GPOHistory keeps 3 backups and ADBackups and AlertLog keep 0;
                    // NumberOfDays is set only for ADBackups (30) and AlertLog (60), so GPOHistory
                    // keeps the entity's default.
                    setting.NumberOfGPOBackups = (purgeType == AsmPurgeType.GPOHistory) ? 3 : 0;
                    if (purgeType == AsmPurgeType.ADBackups)
                    {
                        setting.NumberOfDays = 30;
                    }
                    else if (purgeType == AsmPurgeType.AlertLog)
                    {
                        setting.NumberOfDays = 60;
                    }

                    settings.Scheduled = new AsmSchedule();

                    //Default Schedule
                    setting.Schedule = new PurgeSchedule();
                    setting.Schedule.ScheduleID = Guid.NewGuid();
                    setting.Schedule.Friday = false;
                    setting.Schedule.Monday = false;
                    setting.Schedule.Mode = (int)AsmScheduleMode.Weekly;
                    setting.Schedule.OnTimeStartDate = DateTime.Now;
                    setting.Schedule.Saturday = false;
                    // The default schedule runs weekly, on Sunday only, at 03:00 local time.
                    setting.Schedule.StartTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 3, 00, 00);
                    setting.Schedule.Sunday = true;
                    setting.Schedule.Thursday = false;
                    setting.Schedule.Tuesday = false;
                    setting.Schedule.Wednesday = false;
                    // The setting's schedule key is set to match the new schedule row it
                    // references.
                    setting.ScheduleId = setting.Schedule.ScheduleID;
                    // Database shrinking is on by default only for the alert log purge.
                    setting.ShrinkDb = (purgeType == AsmPurgeType.AlertLog) ? true : false;
                    setting.ExcludeMode = (int)AsmPurgeLogIncludeMode.ExcludeAll;
                    db.PurgeSettings.InsertOnSubmit(setting);
                    // Saved at once, so the returned PurgeId and ScheduleId already exist in the
                    // database.
                    db.SubmitChanges();

                }

                // Both a stored row and a newly created default row take this same copy path.
                settings.PurgeId = setting.PurgeID;
                settings.Enabled = setting.Enabled;
                settings.NumberOfDaysToPurge = setting.NumberOfDays;
                settings.PurgeType = (AsmPurgeType)setting.PurgeType;
                settings.NumberOfGPOBackupsToKeep = setting.NumberOfGPOBackups;

                //Populate output parameters
                settings.Scheduled = new AsmSchedule();
                settings.Scheduled.ScheduleId = setting.Schedule.ScheduleID;
                settings.Scheduled.Friday = setting.Schedule.Friday;
                settings.Scheduled.Mode = (AsmScheduleMode)setting.Schedule.Mode;
                settings.Scheduled.Monday = setting.Schedule.Monday;
                settings.Scheduled.MonthlyScheduleType = (AsmMonthlyScheduleType)setting.Schedule.MonthlyScheduleType;
                settings.Scheduled.OneTimeStartDate = setting.Schedule.OnTimeStartDate;
                settings.Scheduled.Saturday = setting.Schedule.Saturday;
                settings.Scheduled.StartTime = setting.Schedule.StartTime;
                settings.Scheduled.Sunday = setting.Schedule.Sunday;
                settings.Scheduled.Thursday = setting.Schedule.Thursday;
                settings.Scheduled.Tuesday = setting.Schedule.Tuesday;
                settings.Scheduled.Wednesday = setting.Schedule.Wednesday;

                settings.Options.ShrinkDatabase = setting.ShrinkDb;
                settings.Options.ExcludeMode = (AsmPurgeLogIncludeMode)setting.ExcludeMode;

                // Each stored link is resolved by its EventDefinitionID through
                // AsmEventDefinition.GetEventDefinition, one call per row, while the context is
                // still open.
                foreach (PurgeLogEventDefinition pEventDefinition in setting.PurgeLogEventDefinitions)
                {
                    settings.Options.EventDefinitions.Add(AsmEventDefinition.GetEventDefinition(pEventDefinition.EventDefinitionID));
                }
            }

            // Raised with the built object just before it is returned.
            OnAfterGettingSettings(new MsScheduledPurgeSettingsEventArgs(settings));

            return settings;
        }
    }
}
