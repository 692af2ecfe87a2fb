namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// One event ID offered by the audit database, with the log it is written to.
    /// </summary>
    public class AaEventIdFilterItemValue
    {
        private readonly int _eventId;
        private string _logName = string.Empty;
        private bool _isUsed;

        public AaEventIdFilterItemValue(int eventId)
        {
            _eventId = eventId;
        }

        public int EventId
        {
            get { return _eventId; }
        }

        public string LogName
        {
            get { return _logName; }
            set { _logName = value; }
        }

        public bool IsUsed
        {
            get { return _isUsed; }
            set { _isUsed = value; }
        }
    }
}
