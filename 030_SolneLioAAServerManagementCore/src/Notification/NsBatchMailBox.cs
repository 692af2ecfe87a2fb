using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace SolneLio.AA.Server.Management.Core.Notification
{
    /// <summary>
    /// Represents all e-mail notifications being send to one recipiant.  This is used only in the
    /// case where one auditable event can trigger many events, and therefore e-mail notifications.
    /// Sending too many e-mail notifications at once could clog the e-mail server, so the notifications
    /// are given a certain amount of time to queue up, with a MAXIMUM batch size.
    /// </summary>
    public sealed class NsBatchMailBox
    {
        #region Private Member Variables
        private String _EmailAddress;

        /// <summary>
        /// Starts as an empty list, so Items is not null unless a caller sets it to null.
        /// </summary>
        private List<NsBatchMailItem> _Items = new List<NsBatchMailItem>();
        #endregion

        #region Constructors

        public NsBatchMailBox()
        {
        }

        public NsBatchMailBox(String emailAddress)
        {
            _EmailAddress = emailAddress;
        }
        #endregion


        //#############################################################################
        #region Public Properties

        public String EmailAddress
        {
            get { return _EmailAddress; }
            set { _EmailAddress = value; }
        }

        public List<NsBatchMailItem> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
        #endregion


        //#############################################################################
        #region Public Methods

        /// <summary>
        /// Creates an exact copy of this list.
        /// </summary>
        /// <returns>A depp copy of the list.</returns>
        public NsBatchMailBox Copy()
        {
            // A round trip through XmlSerializer gives a copy with no shared references, so
            // changing the copy's items leaves this mailbox unchanged.
            StringBuilder sb = new StringBuilder();

            StringWriter writer = new StringWriter(sb);
            
            // Only public read/write members are serialized; any state outside EmailAddress and
            // Items serializable data is lost in the copy.
            XmlSerializer ser = new XmlSerializer(typeof(NsBatchMailBox));

            ser.Serialize(writer, this);

            NsBatchMailBox mb = null;
            StringReader reader = new StringReader(sb.ToString());
            // The deserialized mailbox is built through the parameterless constructor, which
            // XmlSerializer requires.
            mb = (NsBatchMailBox)ser.Deserialize(reader);

            return mb;
        }
        #endregion
    }
}
