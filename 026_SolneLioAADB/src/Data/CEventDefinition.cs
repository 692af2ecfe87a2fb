using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;

using SolneLio.AA.DB.Control;

namespace SolneLio.AA.DB.Data
{
	/// <summary>
	/// One row of [tblEventDefinition], with the same query, delete and load pattern as the other
	/// data classes. The instance methods below fetch child rows keyed on this definition's ID.
	/// </summary>
	[Serializable()]
	public class CEventDefinition : CBaseDataClass
	{
		// Member variables.
		protected Guid m_gEventDefinitionID;			// Primary Key
		protected string m_szDefinitionName = String.Empty;
		protected string m_szDefinitionType = String.Empty;
		protected string m_szEventDefinitionCode = String.Empty;
		protected string m_szADVersion = String.Empty;
		protected string m_szLogName = String.Empty;
		protected string m_szEventCategory = String.Empty;
		/// <summary>
		/// Numeric and bool fields start at 0, 0.0 and false, and keep those values when their
		/// column is NULL. A NULL therefore reads the same as a stored zero or false.
		/// </summary>
		protected int m_iEventCategoryID;
		protected string m_szEventSource = String.Empty;
		protected string m_szEventType = String.Empty;
		protected int m_iEventTypeID;
		protected int m_iEventCode;
		protected double m_dblPriority;
		protected bool m_bIsIncluded;
		protected bool m_bIsEnabled;
		protected bool m_bIsHidden;

		/// <summary>
		/// Returns an ArrayList of all instances of this object in the database
		/// that match the search criteria specified in the WhereClause. 
		/// </summary>
		/// <returns>ArrayList.</returns>
		public static ArrayList GetEventDefinitions()
		{
			return GetEventDefinitions(null,null);
		}

		/// <summary>
		/// Returns an ArrayList of all instances of this object in the database
		/// that match the search criteria specified in the WhereClause. 
		/// </summary>
		/// <param name="WhereClause">Where Clause-less String</param>
		/// <returns>ArrayList.</returns>
		/// <example>CEventDefinition.GetEventDefinitions("FirstName LIKE '" + fname + "' AND LastName LIKE '" + lname + "'", "LastName ASC");</example>
		public static ArrayList GetEventDefinitions(string WhereClause)
		{
			return GetEventDefinitions(WhereClause,null);
		}

		/// <summary>
		/// Returns an ArrayList of all instances of this object in the database
		/// that match the search criteria specified in the WhereClause. 
		/// </summary>
		/// <param name="WhereClause">Where Clause-less String</param>
		/// <param name="SortOrder">String. Order By Clause-less String</param>
		/// <returns>ArrayList.</returns>
		/// <example>CEventDefinition.GetEventDefinitions("FirstName LIKE '" + fname + "' AND LastName LIKE '" + lname + "'", "LastName ASC");</example>
		public static ArrayList GetEventDefinitions(string WhereClause, string SortOrder)
		{
			SqlDataReader reader = null;
			try
			{
				// The filter and sort text is appended verbatim. Null or empty arguments return
				// every row in no guaranteed order.
				StringBuilder sb = new StringBuilder("SELECT * FROM [tblEventDefinition] WITH (NOLOCK)");
				if(WhereClause != null && WhereClause.Length > 0)
				{
					sb.Append(" WHERE " + WhereClause);
				}
				
				if(SortOrder != null && SortOrder.Length > 0)
				{
					sb.Append(" ORDER BY " + SortOrder);
				}
				
				// The cast assumes the call with true returns a SqlDataReader. No rows yields an
				// empty list, never null.
				reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(),true);
				ArrayList items = new ArrayList();
				while(reader.Read())
				{
					CEventDefinition 						temp = new CEventDefinition(reader);
					items.Add(temp);
					temp = null;
				}
				return items;
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				// The reader is closed here even if constructing an item throws.
				if(reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}

		/// <summary>
		/// Returns an instance of this object from the database that matches
		/// the primary key passed in.
		/// </summary>
		/// <param name="EventDefinitionID">System.Guid</param>
		/// <returns>EventDefinition object or an exception if the row is not found.</returns>
		public static CEventDefinition GetEventDefinition(Guid EventDefinitionID)
		{
			return new CEventDefinition(EventDefinitionID);
		}

		/// <summary>
		/// Deletes from the database all instances of this object that match
		/// the search criteria specified in the WhereClause Delete statement. Returns 
		/// the number of rows affected. Much like the GetEventDefinitions method, but only does a 
		/// delete operation.
		/// </summary>
		/// <param name="WhereClause">Where Clause-less String</param>
		/// <returns>Number of rows affected</returns>
		/// <example>CEventDefinition.Delete("FirstName LIKE '" + fname + "' AND LastName LIKE '" + lname + "'");</example>
		public static int Delete(string WhereClause)
		{
			// An empty clause is refused so no unconditional DELETE is ever sent.
			if(WhereClause == null || WhereClause.Length == 0)
			{
				throw new ApplicationException("No where clause was specified.");
			}
			string sql = "DELETE FROM [tblEventDefinition] WHERE " + WhereClause;

			try
			{
				int result = (int)CDataSupport.ExecuteQuery(sql);
				return result;
			}
			catch(Exception)
			{
				throw;
			}
		}

		private void Initialize()
		{
			m_szTableName		= "[tblEventDefinition]";												// Target Table
			// The entry order must match the ordinals 0 to 15 used in LoadFromReader. The lengths
			// (100, 50, 15, 5) must match the truncation limits in the setters.
			m_aColumns				= new CDataFieldAttribute[]										// Data Schema
			{
				new CDataFieldAttribute("EventDefinitionID",DbType.Guid,true,false,SqlDbType.UniqueIdentifier),
				new CDataFieldAttribute("DefinitionName",DbType.String,100,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("DefinitionType",DbType.String,50,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("EventDefinitionCode",DbType.String,15,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("ADVersion",DbType.String,5,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("LogName",DbType.String,50,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("EventCategory",DbType.String,50,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("EventCategoryID",DbType.Int32,true,SqlDbType.Int),
				new CDataFieldAttribute("EventSource",DbType.String,50,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("EventType",DbType.String,50,true,SqlDbType.NVarChar),
				new CDataFieldAttribute("EventTypeID",DbType.Int32,true,SqlDbType.Int),
				new CDataFieldAttribute("EventCode",DbType.Int32,true,SqlDbType.Int),
				new CDataFieldAttribute("Priority",DbType.Double,true,SqlDbType.Float),
				new CDataFieldAttribute("IsIncluded",DbType.Boolean,true,SqlDbType.Bit),
				new CDataFieldAttribute("IsEnabled",DbType.Boolean,true,SqlDbType.Bit),
				new CDataFieldAttribute("IsHidden",DbType.Boolean,true,SqlDbType.Bit),
			};
		}

		public CEventDefinition()
		{
			Initialize();
		}

		/// <summary>
		/// Returns an instance of this object from the database that matches
		/// the passed in ID.
		/// </summary>
		/// <param name="EventDefinitionID">System.Guid</param>
		/// <remarks>Throws an Exception if the passed in ID fails to match.</remarks>
		public CEventDefinition(Guid EventDefinitionID)
		{
			SqlDataReader reader = null;
			Initialize();
			try
			{
				// Format "D" gives the hyphenated form without braces. A missing row throws
				// ApplicationException below, so a constructed object always holds loaded data.
				reader = CDataSupport.GetDataReader("SELECT * FROM tblEventDefinition WITH (NOLOCK) WHERE EventDefinitionID = '" + EventDefinitionID.ToString("D") + "'");
				if(reader.Read())
				{
					LoadFromReader(reader);
				}
				else
				{
					throw new ApplicationException("Record for ID '" + EventDefinitionID.ToString("D") + "' in CEventDefinition does not exist.");
				}
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				if(reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}
		}
		
		/// <summary>
		/// The reader must be positioned on a row already. It is neither advanced nor closed here.
		/// </summary>
		public CEventDefinition(SqlDataReader reader)
		{
			Initialize();
			LoadFromReader(reader);
		}

		/// <summary>
		/// Sets the object members to the values in the passed in reader.
		/// </summary>
		/// <param name="reader">Open and positioned SqlDataReader object.
		/// This method does not modify the state of the reader.</param>
		/// <remarks>Be sure to call the reader.Close()
		/// method when completed, because the object does not do this for you.</remarks>
		protected void LoadFromReader(SqlDataReader reader)
		{
			// A null or closed reader leaves all fields at their defaults without error.
			if(reader != null && !reader.IsClosed)
			{
				// The primary key at ordinal 0 is read without a NULL check. Every later ordinal
				// assumes SELECT * returns columns in this exact order.
				m_gEventDefinitionID		= reader.GetGuid(0);
				if(!reader.IsDBNull(1))
				{
					m_szDefinitionName		= reader.GetString(1);
				}
				if(!reader.IsDBNull(2))
				{
					m_szDefinitionType		= reader.GetString(2);
				}
				if(!reader.IsDBNull(3))
				{
					m_szEventDefinitionCode		= reader.GetString(3);
				}
				if(!reader.IsDBNull(4))
				{
					m_szADVersion		= reader.GetString(4);
				}
				if(!reader.IsDBNull(5))
				{
					m_szLogName		= reader.GetString(5);
				}
				if(!reader.IsDBNull(6))
				{
					m_szEventCategory		= reader.GetString(6);
				}
				if(!reader.IsDBNull(7))
				{
					m_iEventCategoryID		= reader.GetInt32(7);
				}
				if(!reader.IsDBNull(8))
				{
					m_szEventSource		= reader.GetString(8);
				}
				if(!reader.IsDBNull(9))
				{
					m_szEventType		= reader.GetString(9);
				}
				if(!reader.IsDBNull(10))
				{
					m_iEventTypeID		= reader.GetInt32(10);
				}
				if(!reader.IsDBNull(11))
				{
					m_iEventCode		= reader.GetInt32(11);
				}
				if(!reader.IsDBNull(12))
				{
					// GetDouble requires the column to be SQL float (8 bytes), which matches
					// SqlDbType.Float in the schema.
					m_dblPriority		= reader.GetDouble(12);
				}
				if(!reader.IsDBNull(13))
				{
					m_bIsIncluded		= reader.GetBoolean(13);
				}
				if(!reader.IsDBNull(14))
				{
					m_bIsEnabled		= reader.GetBoolean(14);
				}
				if(!reader.IsDBNull(15))
				{
					m_bIsHidden		= reader.GetBoolean(15);
				}
			}
		}
		
		public ArrayList GetEventDefinitionTexts()
		{
			return GetEventDefinitionTexts(null, null);
		}
		
		public ArrayList GetEventDefinitionTexts(string WhereClause)
		{
			return GetEventDefinitionTexts(WhereClause, null);
		}

		public ArrayList GetEventDefinitionTexts(string WhereClause, string SortOrder)
		{
			// The caller's clause is wrapped in parentheses so an OR inside it cannot escape the
			// ID filter. For example, "A=1 OR B=2" becomes "EventDefinitionID = '<id>' AND (A=1 OR
			// B=2)".
			if(WhereClause != null && WhereClause != "")
			{
				WhereClause = " AND (" + WhereClause + ")";
			}
			// The filter uses this object's current ID. On an object that was never loaded, the ID
			// is Guid.Empty and the query matches only children with that ID.
			WhereClause = "EventDefinitionID = '" + m_gEventDefinitionID.ToString("D") + "'" + WhereClause;
			return CEventDefinitionText.GetEventDefinitionTexts(WhereClause, SortOrder);
		}
		
		public ArrayList GetEventDefinitionStrings()
		{
			return GetEventDefinitionStrings(null, null);
		}
		
		public ArrayList GetEventDefinitionStrings(string WhereClause)
		{
			return GetEventDefinitionStrings(WhereClause, null);
		}

		public ArrayList GetEventDefinitionStrings(string WhereClause, string SortOrder)
		{
			// Same composition as for texts: the caller's clause is parenthesized and ANDed after
			// the ID filter, and null or empty leaves the ID filter alone.
			if(WhereClause != null && WhereClause != "")
			{
				WhereClause = " AND (" + WhereClause + ")";
			}
			WhereClause = "EventDefinitionID = '" + m_gEventDefinitionID.ToString("D") + "'" + WhereClause;
			return CEventDefinitionString.GetEventDefinitionStrings(WhereClause, SortOrder);
		}
		
		public ArrayList GetEventDefinitionProperties()
		{
			return GetEventDefinitionProperties(null, null);
		}
		
		public ArrayList GetEventDefinitionProperties(string WhereClause)
		{
			return GetEventDefinitionProperties(WhereClause, null);
		}

		public ArrayList GetEventDefinitionProperties(string WhereClause, string SortOrder)
		{
			// Same composition as for texts, but passed to CEventDefinitionProperty.
			if(WhereClause != null && WhereClause != "")
			{
				WhereClause = " AND (" + WhereClause + ")";
			}
			WhereClause = "EventDefinitionID = '" + m_gEventDefinitionID.ToString("D") + "'" + WhereClause;
			return CEventDefinitionProperty.GetEventDefinitionProperties(WhereClause, SortOrder);
		}
		// Public Properties.
		/// <summary>
		/// Guid
		/// </summary>
		[CDataField("EventDefinitionID",DbType.Guid,true,false,SqlDbType.UniqueIdentifier)]
		public Guid EventDefinitionID
		{
			get { return m_gEventDefinitionID; }
			set { m_gEventDefinitionID = value; }
		}

		/// <summary>
		/// String
		/// </summary>
		[CDataField("DefinitionName",DbType.String,100,true,SqlDbType.NVarChar)]
		public string DefinitionName
		{
			get { return m_szDefinitionName; }
			set 
			{ 
				// Values are cut to the 100-character column, so a 120-character name keeps its
				// first 100. Null is stored as null, not turned into String.Empty.
				if(!String.IsNullOrEmpty(value) && value.Length > 100)
				{
					m_szDefinitionName = value.Substring(0, 100);
				}
				else
				{
					m_szDefinitionName = value;
				}
			}
		}
		
		/// <summary>
		/// String
		/// </summary>
		[CDataField("DefinitionType",DbType.String,50,true,SqlDbType.NVarChar)]
		public string DefinitionType
		{
			get { return m_szDefinitionType; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 50)
				{
					m_szDefinitionType = value.Substring(0, 50);
				}
				else
				{
					m_szDefinitionType = value;
				}
			}
		}
		
		/// <summary>
		/// String
		/// </summary>
		[CDataField("EventDefinitionCode",DbType.String,15,true,SqlDbType.NVarChar)]
		public string EventDefinitionCode
		{
			get { return m_szEventDefinitionCode; }
			set 
			{ 
				// The column holds 15 characters, so a 20-character code keeps only its first 15.
				if(!String.IsNullOrEmpty(value) && value.Length > 15)
				{
					m_szEventDefinitionCode = value.Substring(0, 15);
				}
				else
				{
					m_szEventDefinitionCode = value;
				}
			}
		}

		/// <summary>
		/// String
		/// </summary>
		[CDataField("ADVersion",DbType.String,5,true,SqlDbType.NVarChar)]
		public string ADVersion
		{
			get { return m_szADVersion; }
			set 
			{ 
				// Only 5 characters fit: "1234567" is stored as "12345".
				if(!String.IsNullOrEmpty(value) && value.Length > 5)
				{
					m_szADVersion = value.Substring(0, 5);
				}
				else
				{
					m_szADVersion = value;
				}
			}
		}
		
		/// <summary>
		/// String
		/// </summary>
		[CDataField("LogName",DbType.String,50,true,SqlDbType.NVarChar)]
		public string LogName
		{
			get { return m_szLogName; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 50)
				{
					m_szLogName = value.Substring(0, 50);
				}
				else
				{
					m_szLogName = value;
				}
			}
		}
		
		/// <summary>
		/// String
		/// </summary>
		[CDataField("EventCategory",DbType.String,50,true,SqlDbType.NVarChar)]
		public string EventCategory
		{
			get { return m_szEventCategory; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 50)
				{
					m_szEventCategory = value.Substring(0, 50);
				}
				else
				{
					m_szEventCategory = value;
				}
			}
		}

		/// <summary>
		/// Int32
		/// </summary>
		[CDataField("EventCategoryID",DbType.Int32,true,SqlDbType.Int)]
		public int EventCategoryID
		{
			get { return m_iEventCategoryID; }
			set { m_iEventCategoryID = value; }
		}

		/// <summary>
		/// String
		/// </summary>
		[CDataField("EventSource",DbType.String,50,true,SqlDbType.NVarChar)]
		public string EventSource
		{
			get { return m_szEventSource; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 50)
				{
					m_szEventSource = value.Substring(0, 50);
				}
				else
				{
					m_szEventSource = value;
				}
			}
		}
		
		/// <summary>
		/// String
		/// </summary>
		[CDataField("EventType",DbType.String,50,true,SqlDbType.NVarChar)]
		public string EventType
		{
			get { return m_szEventType; }
			set 
			{ 
				if(!String.IsNullOrEmpty(value) && value.Length > 50)
				{
					m_szEventType = value.Substring(0, 50);
				}
				else
				{
					m_szEventType = value;
				}
			}
		}

		/// <summary>
		/// Int32
		/// </summary>
		[CDataField("EventTypeID",DbType.Int32,true,SqlDbType.Int)]
		public int EventTypeID
		{
			get { return m_iEventTypeID; }
			set { m_iEventTypeID = value; }
		}

		/// <summary>
		/// Int32
		/// </summary>
		[CDataField("EventCode",DbType.Int32,true,SqlDbType.Int)]
		public int EventCode
		{
			get { return m_iEventCode; }
			set { m_iEventCode = value; }
		}

		/// <summary>
		/// Double
		/// </summary>
		[CDataField("Priority",DbType.Double,true,SqlDbType.Float)]
		public double Priority
		{
			get { return m_dblPriority; }
			set { m_dblPriority = value; }
		}

		/// <summary>
		/// Boolean
		/// </summary>
		[CDataField("IsIncluded",DbType.Boolean,true,SqlDbType.Bit)]
		public bool IsIncluded
		{
			get { return m_bIsIncluded; }
			set { m_bIsIncluded = value; }
		}

		/// <summary>
		/// Boolean
		/// </summary>
		[CDataField("IsEnabled",DbType.Boolean,true,SqlDbType.Bit)]
		public bool IsEnabled
		{
			get { return m_bIsEnabled; }
			set { m_bIsEnabled = value; }
		}

		/// <summary>
		/// Boolean
		/// </summary>
		[CDataField("IsHidden",DbType.Boolean,true,SqlDbType.Bit)]
		public bool IsHidden
		{
			get { return m_bIsHidden; }
			set { m_bIsHidden = value; }
		}
	}
}
