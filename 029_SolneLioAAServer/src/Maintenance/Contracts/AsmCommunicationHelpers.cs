/*
 * Builds and reads the XML messages exchanged with the maintenance and notification services.
 * Requests have an AAServer root whose Header names the handler and carries a fresh id. Replies
 * carry a Data element, and callers check the reply Header's Successful flag before reading its
 * Error message.
 */
namespace SolneLio.AA.Server.Maintenance.Contracts
{
    using System;
    using System.Xml.Linq;
    public static class AsmCommunicationHelpers
    {
        public const string MS_PING_ACTION = "MS.PING";
        public const string MS_RESETSMPOLICY_ACITON = "MS.RESETSMPOLICY";
        public const string MS_RELOAD_SERVICE_ACTION = "MS.RELOADSERVICE";
        public const string MS_RESET_SCHEDULE_ACTION = "MS.RESETSCHEDULE";
        public const string NS_RELOAD_ACTION = "NS.RELOAD";

        public static XDocument BuildRequestHeader(string handlerName)
        {
            // Each call generates a new GUID id, so two requests to the same handler still differ,
            // and the Type attribute is always "Request".
            var xMsg = new XDocument(
                    new XElement("AAServer",
                                 new XElement("Header",
                                              new XAttribute("Type", "Request"),
                                              new XAttribute("id", Guid.NewGuid().ToString()),
                                              new XAttribute("HandlerName", handlerName))));

            return xMsg;
        }

        public static XElement CreateMessageResponseElement(string message, int status)
        {
            XElement data = new XElement("Data",
                                        new XElement("Status", status),
                                        new XElement("Message", message));
            return new XElement(data);
        }

        public static XElement CreateMessageResponseElement(string message)
        {
            XElement data = new XElement("Data", new XElement("Message", message));
            return new XElement(data);
        }

        public static XElement CreateDataResponseElement()
        {
            return new XElement("Data");
        }

        public static bool ResponseHasErrors(XDocument rs)
        {
            // The explicit bool cast throws if the Successful attribute is missing or is not a
            // valid boolean, so such a reply raises an exception instead of counting as an error.
            if ((bool)rs.Root.Element("Header").Attribute("Successful"))
            {
                return false;
            }
            
            return true;
        }

        public static string GetResponseErrorMessage(XDocument rs)
        {
            var msg = string.Empty;
            // A successful reply returns the empty string without touching Error. A failed one
            // needs AAServer, Error and Message elements present, or the chained lookups fail.
            if (!(bool)rs.Root.Element("Header").Attribute("Successful"))
            {
                msg = rs.Element("AAServer").Element("Error").Element("Message").Value;
            }

            return msg;
        }
    }
}
