/*
 * Extension methods that translate each AAServices value into its Windows service name, executable
 * name, friendly and display names, description, required group membership and whether it counts
 * as managed. It also holds helpers for comparing service accounts and reading integers from XML.
 * Every switch handles the same five services and returns an empty string or false for any other
 * value, so a service added to the enum needs a case in each method.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using SolneLio.AA.Server.Configuration.Installation;

namespace SolneLio.AA.Server.Configuration
{
    public static class Extenstions
    {

        public static string GetFriendlyName(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return "Active Template Repair Service";
                case AAServices.ADBackup:
                    return "Active Directory Backup Service";
                case AAServices.GPOHistory:
                    return "GPO History Service";
                case AAServices.Maintenance:
                    return "Maintenance Service";
                case AAServices.Notification:
                    return "Notification Service";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Returns the AsmConst names that are matched against installed services; for example,
        /// ADBackup maps to "ADBkpSvc".
        /// </summary>
        public static string GetServiceName(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return AsmConst.SWATREPSVC_NAME;
                case AAServices.ADBackup:
                    return AsmConst.ADBKPSVC_NAME;
                case AAServices.GPOHistory:
                    return AsmConst.SWGPOSVC_NAME;
                case AAServices.Maintenance:
                    return AsmConst.MAINTENANCE_NAME;
                case AAServices.Notification:
                    return AsmConst.AANOTIFICATIONSERVICE_NAME;
                default:
                    return string.Empty;
            }
        }

        public static string GetServiceDescription(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return "SolneLio Corporation - Automatically repairs broken Active Templates";
                case AAServices.ADBackup:
                    return "SolneLio Corporation - Active Administrator's AD Object Backup Service";
                case AAServices.GPOHistory:
                    return "SolneLio Corporation - Active Administrator's GPO History Service to monitor GPO changes.";
                case AAServices.Maintenance:
                    return "SolneLio Corporation - Active Administrator's Maintenance Service.";
                case AAServices.Notification:
                    return "SolneLio Corporation - Active Administrator's Notification Service.";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Same mapping as GetServiceName but with the .exe file names from AsmConst.
        /// </summary>
        public static string GetServiceExeName(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return AsmConst.SWATREPSVC_EXE_NAME;
                case AAServices.ADBackup:
                    return AsmConst.ADBKPSVC_EXE_NAME;
                case AAServices.GPOHistory:
                    return AsmConst.SWGPOSVC_EXE_NAME;
                case AAServices.Maintenance:
                    return AsmConst.MAINTENANCE_SERVICE_EXE_NAME;
                case AAServices.Notification:
                    return AsmConst.AANOTIFICATIONSERVICE_EXE_NAME;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only Maintenance and Notification are reported as managed; the other three services and
        /// unknown values give false.
        /// </summary>
        public static bool GetIsManaged(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return false;
                case AAServices.ADBackup:
                    return false;
                case AAServices.GPOHistory:
                    return false;
                case AAServices.Maintenance:
                    return true;
                case AAServices.Notification:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Differs from GetFriendlyName: display names carry the product prefix and, except for
        /// Notification, a trailing period.
        /// </summary>
        public static string GetDisplayName(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return "Active Administrator Active Template Repair Service.";
                case AAServices.ADBackup:
                    return "Active Administrator AD Object Backup Service.";
                case AAServices.GPOHistory:
                    return "Active Administrator GPO History.";
                case AAServices.Maintenance:
                    return "Active Administrator Maintenance Service.";
                case AAServices.Notification:
                    return "Active Administrator Notification Service";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// True only when the list holds exactly five entries and every StartupAccount matches the
        /// first. Any other count, including zero, returns false at once.
        /// </summary>
        public static bool GetIsSameAccountNames(this List<AsmAAServiceAccountInfo> list)
        {
            if (list.Count == 0 || list.Count != 5)
            {
                return false;
            }

            // A null first account returns true only when every other entry is null as well.
            if (list[0].StartupAccount == null)
            {
                return list.TrueForAll(theAct => theAct.StartupAccount == null);
            }

            // Hash codes are widened to long so that five times one hash, and the sum of five
            // hashes, can't overflow the way int arithmetic could. For five accounts all "svc"
            // with hash h, target and tally are both 5h and the result is true. An entry with
            // another account adds a different hash, and the totals then usually differ.
            long hashKey = list[0].StartupAccount.GetHashCode();
            long targetResult = hashKey * 5;

            long tally = 0;
            list.ForEach(theAct =>
            {
                // A null entry contributes nothing, leaving the tally one hash short of the
                // target.
                if (theAct.StartupAccount != null)
                {
                    tally += theAct.StartupAccount.GetHashCode();
                }
            });

            return targetResult == tally;
        }

        /// <summary>
        /// Text shown to the user describing the group memberships each service account needs; the
        /// method checks nothing itself.
        /// </summary>
        public static string GetRequiredAuthorizationDesc(this AAServices serviceName)
        {
            switch (serviceName)
            {
                case AAServices.ActiveTemplateRepair:
                    return "Must be a member of the Domain Admins group.";
                case AAServices.ADBackup:
                    return "Must be a member of the Domain Admins and AA_Admin groups.";
                case AAServices.GPOHistory:
                    return "Must be a member of the Domain Users group.";
                case AAServices.Maintenance:
                    return "Must be a member of the Domain Admins and AA_Admin groups.";
                case AAServices.Notification:
                    return "Must be a member of the Domain Users and AA_Admin groups.";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// A missing element and text that doesn't parse both yield 0. For example, "12a" gives 0,
        /// while " 7 " gives 7 because surrounding white space is allowed. Callers therefore can't
        /// tell an explicit 0 from a bad value.
        /// </summary>
        public static int ParseInt(this XElement xValue)
        {
            if (xValue != null)
            {
                int value = 0;
                int.TryParse(xValue.Value, out value);
                return value;
            }
            return 0;

        }
        /// <summary>
        /// Same rules as the XElement overload, applied to an attribute's value; it reads the
        /// version attributes of the configuration file.
        /// </summary>
        public static int ParseInt(this XAttribute xValue)
        {
            if (xValue != null)
            {
                int value = 0;
                int.TryParse(xValue.Value, out value);
                return value;
            }
            return 0;

        }
    }
}
