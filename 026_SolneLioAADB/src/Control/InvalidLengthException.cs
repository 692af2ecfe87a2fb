/*
 * Carries the details of a length violation: the message goes to the ApplicationException base,
 * while the property name, the allowed maximum and the length actually supplied are kept in fields
 * that callers can read and overwrite through properties.
 */
using System;
using System.Data.SqlClient;

namespace SolneLio.AA.DB.Control
{
    public class InvalidLengthException : ApplicationException
    {
        private String m_szPropertyName;
        private Int32 m_iMaxLength;
        private Int32 m_iSpecifiedLength;

        /// <summary>
        /// All three details are stored exactly as given, with no check that SpecifiedLength
        /// exceeds MaxLength.
        /// </summary>
        public InvalidLengthException(String Message, String PropertyName, Int32 MaxLength, Int32 SpecifiedLength)
            : base(Message)
        {
            m_szPropertyName = PropertyName;
            m_iMaxLength = MaxLength;
            m_iSpecifiedLength = SpecifiedLength;
        }

        public String PropertyName
        {
            get { return m_szPropertyName; }
            set { m_szPropertyName = value; }
        }

        public Int32 MaxLength
        {
            get { return m_iMaxLength; }
            set { m_iMaxLength = value; }
        }

        public Int32 SpecifiedLength
        {
            get { return m_iSpecifiedLength; }
            set { m_iSpecifiedLength = value; }
        }
    }
}
