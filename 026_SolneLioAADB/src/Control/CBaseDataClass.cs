using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Text;
using System.Collections;
using System.Reflection;

namespace SolneLio.AA.DB.Control
{
	//
	//	DataObject class has basic data handling logic and methods
	// common to all objects
	//
	[SerializableAttribute]
	public class CBaseDataClass : MarshalByRefObject
	{
		protected CDataFieldAttribute[] m_aColumns;
		/// <summary>
		/// This stays empty unless a derived class assigns it. It is used as written in SELECT
		/// statements and, through GetSimpleTableName, to name the Insert, Update and Delete
		/// procedures.
		/// </summary>
		protected string m_szTableName = "";

		//! constructor
		public CBaseDataClass()
		{
		}

		//! destructor
		~CBaseDataClass()
		{
		}

		/// <summary>
		/// Return the physically mapped database table name.
		/// </summary>
		public string TableName
		{
			get
			{
				return m_szTableName;
			}
		}

		/// <summary>
		/// Returns the symantic versions of field names
		/// to physical column names
		/// </summary>
		public CDataFieldAttribute[] Columns
		{
			get
			{
				return m_aColumns;
			}
		}



		#region CRUD methods

		/// <summary>
		/// Refreshes the current object
		/// using the PK value of itself.
		/// </summary>
		public void Refresh()
		{
			string szPKKey = "";
			object oPKValue = null;
			bool bHasPK = false;

			//
			// get the current type
			//
			Type oType = this.GetType();


			//
			// find the PK field
			//
			foreach(PropertyInfo oInfo in oType.GetProperties())
			{
				foreach(Attribute attr in System.Attribute.GetCustomAttributes(oInfo))
				{
					if(attr.GetType() == typeof(CDataFieldAttribute))
					{
						CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;

						if(dfAttribute.IsPrimaryKeyField)					
						{
							szPKKey = dfAttribute.ColumnName;
							oPKValue = oInfo.GetValue(this,null);
							bHasPK = true;
							break;
						}
					}
				}
				if(bHasPK)
					break;
			}

			//
			// if no PK exists, can not refresh.
			//
			if(bHasPK == false)
				throw new ApplicationException("No primary key specified");


			//
			// build the select clause
			//
			string szSQL = "SELECT * FROM " + this.m_szTableName + " WHERE [" + szPKKey + "] = ";
			// Guid keys are quoted in the hyphenated "D" form. Other keys are appended through
			// ToString without quotes.
			if(oPKValue.GetType() == typeof(System.Guid))
			{
				System.Guid pkValue = (Guid)oPKValue;
				szSQL = szSQL + "'" + pkValue.ToString("D") + "'";
			}
			else
			{
				szSQL = szSQL + oPKValue.ToString();
			}

			//
			// create a conection, and get a reader back
			// which has the query results in it
			//
            SqlDataReader oDR = null;
			try
            {
                oDR = (SqlDataReader)SolneLio.AA.DB.Control.CDataSupport.ExecuteQuery(szSQL, true);
            }
            catch (Exception ex)
            {
                throw;
            }

            try
            {
                if (oDR != null)
                {
                    // Every row read is copied onto this instance, so with several matches the
                    // last row's values remain. With no match the instance is left unchanged.
                    while (oDR.Read())
                    {
                        Fill(oDR);
                    }
                }
            }
            catch (Exception ex)
            {
                //
                // throw higher
                //
                throw;
            }
            finally
            {
                if (oDR != null)
                    oDR.Close();
            }
		}

		/// <summary>
		/// Fills the fields of the current instance
		/// by matching the column names, to the
		/// names specified in the attributes.
		/// </summary>
		/// <param name="oDR">The SqlDataReader to copy data from.</param>
		internal void Fill(SqlDataReader oDR)
		{
			//
			// get the current type
			//
			Type oType = this.GetType();

			//
			// foreach of the properties
			//
			foreach(PropertyInfo oInfo in oType.GetProperties())
			{
				//
				// and foreach of the attribue
				//
				foreach(Attribute attr in System.Attribute.GetCustomAttributes(oInfo))
				{
					if(attr.GetType() == typeof(CDataFieldAttribute))
					{
						//
						// save the value of the attribute to the property value
						//
						CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;
						// Every annotated column must be present in the reader, and its value must
						// be assignable to the property type. NULL columns are set as null.
						object oValue = oDR[dfAttribute.ColumnName];
						oInfo.SetValue(this, oValue == DBNull.Value ? null : oValue, null);
					}
				}
			}
		}

		/// <summary>
		/// Inserts the current class into the database.
		/// </summary>
		public void Insert()
		{
			// This forces an insert whatever the key holds. An empty Guid key is filled in first.
			Save(false, true, false);
		}

		public void Update()
		{
			// This forces an update. It throws if no key column is mapped.
			Save(false, false, true);
		}

		/// <summary>
		/// Save the current information into the database.
		/// </summary>
		public void Save()
		{
			// This chooses between insert and update from the key's value.
			Save(true, false, false);
		}

		/// <summary>
		/// Private function to save the current information into the database.
		/// </summary>
		/// <param name="bAutoDetermine">True will ignore the following 2 parameters, and determine on its own
		/// what type of query to do.</param>
		/// <param name="bIsInsert">Perform an insert on the record.</param>
		/// <param name="bIsUpdate">Perform an update on the record.</param>
		private void Save(bool bAutoDetermine, bool bIsInsert, bool bIsUpdate)
		{
			//! does the save refer to an insert or an update
			bool bIsNew = false;
			//! did we find a primary key somewhere in the class?
			bool bFoundPK = false;

			//! object to save the query in
			string szSQL = null;

			//! parameter holder
			SqlParameter spParameter = null;
			//! hashtable which will pass in the parameters to the command object
			SortedList hlParams = null;

			//! define a min date value for datetime values
			DateTime dtMinValue = new System.DateTime(1899, 12, 31, 0, 0, 0);


			//
			// Determine if the save refers to an insert or an update
			//  this is done by looking for the PK(s) and inspecting thier value.  
			//  this is really the crux of this class.
			//
			System.Type oType = null;
			try
			{
				//
				// get the runtime type of the object
				//
				oType = this.GetType();
			}
			catch( Exception ex )
			{
				//
				// throw higher
				//
				throw;
			}
			// Only the first property carrying a primary-key CDataFieldAttribute is inspected. An
			// empty Guid, an Int32 of 0 or an Int64 of 0 means insert; any other value, or a key
			// of any other type, means update.
			if(bAutoDetermine == true)
			{
				try
				{
					//
					// this will loop through all the properties looking for the field annotated as
					// the primary key.
					//
					foreach(PropertyInfo oInfo in oType.GetProperties())
					{
						foreach(Attribute attr in System.Attribute.GetCustomAttributes(oInfo))
						{
							if(attr.GetType() == typeof(CDataFieldAttribute))
							{
								CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;

								if(dfAttribute.IsPrimaryKeyField)
								{
									if(oInfo.PropertyType == typeof(System.Guid))
									{
										//
										// empty guids is our indicator to do an insert
										//
										System.Guid id = System.Guid.Empty;
										if(id == ((System.Guid)oInfo.GetValue(this, null)))
										{
											bIsNew = true;
											bFoundPK = true;
											break;
										}
									}
									if(oInfo.PropertyType == typeof(System.Int32))
									{
										//
										// a zero key is our indicator to do an insert
										//
										if(((Int32) oInfo.GetValue(this, null)) == 0)
										{
											bIsNew = true;
											bFoundPK = true;
											break;
										}
									}
									if(oInfo.PropertyType == typeof(System.Int64))
									{
										//
										// a zero key is our indicator to do an insert
										//
										if(((Int64) 0) == ((Int64) oInfo.GetValue(this, null)) )
										{
											bIsNew = true;
											bFoundPK = true;
											break;
										}
									}
									//
									// the PK is recognized and holds a value,
									// so this is an update
									//
									bIsNew = false;
									bFoundPK = true;
									break;
								}
							}
						}
						if(bFoundPK)
							break;
					}
				}
				catch( Exception ex )
				{
					//
					// throw higher
					//
					throw;
				}
			}
			else
			{
				// Insert() and Update() skip key detection, so the choice rests on bIsInsert
				// alone. The insert path then runs without any key check, while the update path
				// searches for a key column again below and throws if none is mapped.
				bFoundPK = true;
				bIsNew = bIsInsert;
			}

			//
			// if no pk found, can't do query, so throw error
			//
			if(bFoundPK == false)				
				throw new ApplicationException("No primary key field was identified for this class");


			//
			// ok on this point, we know what we have to do, and should
			//	go ahead and build the query to get it done up.
			//
			int iParamCount = 0;
			hlParams = new SortedList();

			if(bIsNew == true)
			{
				//
				// if its an insert
				//
				try
				{


					//
					// first build the insert stored proc from the name of the table
					//
					szSQL = "Insert" + GetSimpleTableName(m_szTableName);



					//
					// then build the arrary of parameters
					//	for each column that we need to work with.
					//
					foreach(PropertyInfo oInfo in oType.GetProperties())
					{
						foreach(Attribute attr in System.Attribute.GetCustomAttributes(oInfo))
						{
							if(attr.GetType() == typeof(CDataFieldAttribute))
							{
								CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;

								//
								// if this is a new field, and its a primary key
								// which wants a GUID
								//
								if(dfAttribute.IsPrimaryKeyField && dfAttribute.DataType == DbType.Guid)
								{
									//
									// add the parameter
									//
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;

									//
									// if the guid value is null/unset, then go ahead and
									//	generate a new guid and save that.
									if(((System.Guid)oInfo.GetValue(this, null)) == System.Guid.Empty || CDataSupport.CreateNewGuidOnInsert)
									{
										// A key is generated when the property holds an empty
										// Guid, or on every insert when
										// CDataSupport.CreateNewGuidOnInsert is set. It is written
										// back to the property, so after the insert the caller
										// holds the key that was stored.
										System.Guid id = System.Guid.NewGuid();
										oInfo.SetValue(this, id, null);
									}
									//
									// set the default value of the guid
									//
									spParameter.Value = oInfo.GetValue(this, null);
									hlParams.Add(++iParamCount, spParameter);
								}
								else if(dfAttribute.DataType == DbType.Guid)
								{
									//
									// if the guid value is null/unset, then save it as null
									//
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;
									System.Guid id = ((System.Guid)oInfo.GetValue(this, null));
									// An empty Guid on a non-key column is stored as NULL.
									if(id.Equals(System.Guid.Empty))
									{
										spParameter.IsNullable = true;
										spParameter.Value = DBNull.Value;
									}
									else
									{
										spParameter.Value = id;
									}
									hlParams.Add(++iParamCount, spParameter);
								}
								else if(dfAttribute.DataType == DbType.DateTime)
								{
									//
									// if the date is set to min date, save null instead
									//
									DateTime dtNullOrValue = (DateTime)oInfo.GetValue(this, null);
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;
									// Any date before 1899-12-31 is sent as NULL.
									// DateTime.MinValue (0001-01-01) becomes NULL, while
									// 1899-12-31 00:00 itself is stored.
									if(dtNullOrValue < dtMinValue)
									{
										spParameter.IsNullable = true;
										spParameter.Value = DBNull.Value;
									}
									else
									{
										spParameter.Value = dtNullOrValue;
									}
									hlParams.Add(++iParamCount, spParameter);
								}
								else
								{
									//
									// add the parameter
									//
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;

									//
									// correct DBNull values
									//
									object oNullOrValue = oInfo.GetValue(this, null);
									// Only a null reference becomes NULL; empty strings, zero and
									// false are sent as they are.
									if(oNullOrValue == null)
									{
										//
										// if null then substitute with DB naming convention
										//
										spParameter.IsNullable = true;
										spParameter.Value = DBNull.Value;
									}
									else
									{
										spParameter.Value = oNullOrValue;
									}
									hlParams.Add(++iParamCount, spParameter);
								}
							}
						}
					}
				}
				catch( Exception ex )
				{
					//
					// throw higher
					//
					throw;
				}

				try
				{
					//
					// create the command object
					//	this is where alot of performance can be gained
					// because it will cache the command.
					//
					SqlCommand oCommand = CDataAccess.GetCommandObject(m_szTableName, "I");
					if(oCommand == null)
					{
						oCommand = new SqlCommand(szSQL);
						oCommand.CommandType = CommandType.StoredProcedure;
						oCommand.CommandTimeout = SolneLio.AA.DB.Control.CDataSupport.CommandTimeout;
						CDataAccess.AddCommandObject(m_szTableName, "I", oCommand);
					}

					//
					// we thread lock in order to ensure thread safeness 
					// in the command object, because it may be reused by other instances
					//	if the parameters dont get cleared first, everything would be bad.
					//
					lock(oCommand)
					{
						// Keys run from 1 to iParamCount in the order the properties were visited,
						// so the stored procedure receives its parameters in that order, each
						// named "@" plus the column name. The lock makes adding the parameters and
						// executing them one step for every thread sharing this cached command.
						for(int i=1; i<=iParamCount; i++)
						{
							spParameter = (SqlParameter) hlParams[i];
							oCommand.Parameters.Add(spParameter);
						}

						//
						// finally, execute the query
						//
						CDataSupport.ExecuteQuery(oCommand, false);
					}		// end lock
				}
				catch( Exception ex )
				{
					//
					// throw higher
					//
					throw;
				}
			}
			else
			{
				// bFoundPK is reset so that the update path needs its own key column, however the
				// choice above was made.
				try
				{
					//
					// if its an update
					//
					bFoundPK = false;

					//
					// first build the update stored proc from the name of the table
					//
					szSQL = "Update" + GetSimpleTableName(m_szTableName);

					//
					// then build the arrary of parameters
					//	for each column that we need to work with.
					//
					foreach(PropertyInfo oInfo in oType.GetProperties())
					{
						foreach(Attribute attr in System.Attribute.GetCustomAttributes(oInfo))
						{
							if(attr.GetType() == typeof(CDataFieldAttribute))
							{
								CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;

								//
								// if this is a primary key
								//
								if(dfAttribute.IsPrimaryKeyField)
								{
									//
									// add the parameter
									//
									spParameter = new SqlParameter();
									// Unlike the insert path, the key is passed exactly as it
									// stands and no Guid is generated here.
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;
									//
									// set the value of the key
									//
									spParameter.Value = oInfo.GetValue(this, null);
									hlParams.Add(++iParamCount, spParameter);

									//
									// found the pk
									//
									bFoundPK = true;
								}
								else if(dfAttribute.DataType == DbType.Guid)
								{
									//
									// if the guid value is null/unset, then save it as null
									//
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;
									System.Guid id = ((System.Guid)oInfo.GetValue(this, null));
									if(id.Equals(System.Guid.Empty))
									{
										spParameter.IsNullable = true;
										spParameter.Value = DBNull.Value;
									}
									else
									{
										spParameter.Value = id;
									}
									hlParams.Add(++iParamCount, spParameter);
								}
								else if(dfAttribute.DataType == DbType.DateTime)
								{
									//
									// if the date is set to min date, save null instead
									//
									DateTime dtNullOrValue = (DateTime)oInfo.GetValue(this, null);
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;
									if(dtNullOrValue < dtMinValue)
									{
										spParameter.IsNullable = true;
										spParameter.Value = DBNull.Value;
									}
									else
									{
										spParameter.Value = dtNullOrValue;
									}
									hlParams.Add(++iParamCount, spParameter);
								}
								else
								{
									//
									// add the parameter
									//
									spParameter = new SqlParameter();
									spParameter.ParameterName = "@" + dfAttribute.ColumnName;
									spParameter.DbType = dfAttribute.DataType;
									spParameter.Direction = ParameterDirection.Input;
									spParameter.SourceColumn = dfAttribute.ColumnName;

									//
									// correct DBNull values
									//
									object oNullOrValue = oInfo.GetValue(this, null);
									if(oNullOrValue == null)
									{
										//
										// if null then substitute with DB naming convention
										//
										spParameter.IsNullable = true;
										spParameter.Value = DBNull.Value;
									}
									else
									{
										spParameter.Value = oNullOrValue;
									}
									hlParams.Add(++iParamCount, spParameter);
								}
							}
						}
					}
				}
				catch( Exception ex )
				{
					//
					// throw higher
					//
					throw;
				}

				try
				{
					//
					// if not found PK, then throw an exception, because no point in updating
					//	everything
					//
					if(bFoundPK == false)				
						throw new ApplicationException("No primary key field was identified for this class");


					//
					// create the command object
					//	this is where alot of performance can be gained
					// because it will cache the command.
					//
					SqlCommand oCommand = CDataAccess.GetCommandObject(m_szTableName, "U");
					if(oCommand == null)
					{
						oCommand = new SqlCommand(szSQL);
						oCommand.CommandTimeout = SolneLio.AA.DB.Control.CDataSupport.CommandTimeout;
						oCommand.CommandType = CommandType.StoredProcedure;
						CDataAccess.AddCommandObject(m_szTableName, "U", oCommand);
					}

					//
					// we thread lock in order to ensure thread safeness 
					// in the command object, because it may be reused by other instances
					//	if the parameters dont get cleared first, everything would be bad.
					//
					lock(oCommand)
					{
						for(int i=1; i<=iParamCount; i++)
						{
							spParameter = (SqlParameter) hlParams[i];
							oCommand.Parameters.Add(spParameter);
						}

						//
						// finally, execute the query
						//
						CDataSupport.ExecuteQuery(oCommand, false);
					}		// end lock
				}
				catch( Exception ex )
				{
					//
					// throw higher
					//
					throw;
				}
			}
		}

		/// <summary>
		/// Deletes the current instance
		/// </summary>
		public void Delete()
		{
			string szPKKey = "";
			object oPKValue = null;
			bool bHasPK = false;
			CDataFieldAttribute dfAttribute = null;

			//
			// get the current type
			//
			Type oType = this.GetType();


			//
			// find the PK field
			//
			foreach(PropertyInfo oInfo in oType.GetProperties())
			{
				foreach(Attribute attr in System.Attribute.GetCustomAttributes(oInfo))
				{
					if(attr.GetType() == typeof(CDataFieldAttribute))
					{
						CDataFieldAttribute dfAttribute2 = (CDataFieldAttribute) attr;

						if(dfAttribute2.IsPrimaryKeyField)					
						{
							szPKKey = dfAttribute2.ColumnName;
							// As in Refresh, only the first property marked as primary key is
							// used.
							oPKValue = oInfo.GetValue(this,null);
							dfAttribute = dfAttribute2;
							bHasPK = true;
							break;
						}
					}
				}
				if(bHasPK)
					break;
			}

			//
			// if no PK exists, can not delete.
			//
			if(bHasPK == false)
				throw new ApplicationException("No primary key specified");

			//
			// build the query
			//
			string szSQL = "Delete" + GetSimpleTableName(m_szTableName);

			//
			// create the command
			//
			SqlCommand oCommand = CDataAccess.GetCommandObject(m_szTableName, "D");
			if(oCommand == null)
			{
				oCommand = new SqlCommand(szSQL);				
				oCommand.CommandType = CommandType.StoredProcedure;
				oCommand.CommandTimeout = SolneLio.AA.DB.Control.CDataSupport.CommandTimeout;
				CDataAccess.AddCommandObject(m_szTableName, "D", oCommand);
			}
			else
			{
				// The procedure name is set again on reuse, unlike the insert and update commands.
				oCommand.CommandText = szSQL;
			}

			//
			// build parameters
			//
			SqlParameter spParameter = new SqlParameter();
			spParameter.ParameterName = "@" + szPKKey;
            // The key parameter is typed UniqueIdentifier for Guid keys and Int for every other
            // key type.
            if (dfAttribute.DataType == DbType.Guid)
            {
                spParameter.SqlDbType = SqlDbType.UniqueIdentifier;
            }
            else
            {
                spParameter.SqlDbType = SqlDbType.Int;
            }
			spParameter.Value = oPKValue;
			spParameter.Direction = ParameterDirection.Input;
			oCommand.Parameters.Add(spParameter);

			//
			// Execute the query
			//
			CDataSupport.ExecuteQuery(oCommand, false);
		}
		#endregion

		#region Query Methods

		/// <summary>
		/// build sort order string
		/// </summary>
		protected static string BuildSortOrderField(
			string szSortOrder,
			SqlDataReader drData)
		{
			string[] szFields = szSortOrder.Split(',');

			System.Text.StringBuilder sb = new StringBuilder();

			string szValue;
			for(int i=szFields.GetLowerBound(0); i <= szFields.GetUpperBound(0); i++)
			{
				if(sb.Length > 0) 
					sb.Append(" ");

				// This builds one string key from the listed fields, separated by spaces. The
				// values are formatted so that comparing the strings orders them: dates become
				// "yyyy-MM-dd HH:mm:ss" and Guids take the "D" form.
				Type oType = drData[szFields[i].Trim()].GetType();

				if(oType == typeof(System.DateTime))
				{
					DateTime dt = (DateTime) drData[szFields[i].Trim()];
					szValue = dt.ToString("yyyy-MM-dd HH:mm:ss");
				}
				else if(oType == typeof(System.Guid))
				{
					Guid id = (Guid) drData[szFields[i].Trim()];
					szValue = id.ToString("D");
				}
				else if(IsNumeric(drData[szFields[i].Trim()].ToString()))
				{
					try
					{
						// Numbers are zero-padded to ten integer digits with three decimals. So 42
						// gives "0000000042.000" and sorts before 137, which gives
						// "0000000137.000".
						szValue = Convert.ToDecimal(drData[szFields[i].Trim()]).ToString("000000000#.000");
					}
					catch
					{
						szValue = (string)drData[szFields[i].Trim()];
					}
				}
				else
				{
					szValue = drData[szFields[i].Trim()].ToString();
				}

                sb.Append(szValue);				
			}

			return sb.ToString();
		}
		protected static bool IsNumeric( string x ) 
		{
			try 
			{
				// Only strings that int.Parse accepts count as numeric, so "3.5" or "abc" fall
				// through to the plain string branch.
				int count = int.Parse( x ); 
				return true;
			}
			catch (System.FormatException)
			{
				return false;
			}  
		}

		/// <summary>
		/// Queries by example, using the current instance
		/// as the example.
		/// </summary>
		public ArrayList QueryByExample()
		{
			return QueryByExample(this);
		}

		/// <summary>
		/// Queries by example, using the current instance
		/// as the example, sorted by the given order.
		/// </summary>
		public ArrayList QueryByExample(string sortOrder)
		{
			return QueryByExample(this, sortOrder);
		}


		/// <summary>
		/// Queries by example, using the current instance
		/// as the example, sorted by the given order, optionally
		/// combining the conditions with OR.
		/// </summary>
		public ArrayList QueryByExample(string sortOrder, bool useOr)
		{
			return QueryByExample(this, sortOrder, useOr);
		}

		/// <summary>
		/// Queries by example, using the given item
		/// as the example.
		/// </summary>
		public static ArrayList QueryByExample(CBaseDataClass item)
		{
			return QueryByExample(item,null);
		}

		/// <summary>
		/// Queries by example, using the given item
		/// as the example, sorted by the given order.
		/// </summary>
		public static ArrayList QueryByExample(CBaseDataClass item, string sortOrder)
		{
			return QueryByExample(item, sortOrder, false);
		}

		/// <summary>
		/// Queries by example, using the given item
		/// as the example, sorted by the given order, optionally
		/// combining the conditions with OR.
		/// </summary>
		public static ArrayList QueryByExample(CBaseDataClass item, string sortOrder, bool useOr)
		{
			string where = BuildQueryByExample(item, useOr);
			// The conditions become the WHERE clause of a SELECT that lists the type's mapped
			// columns.
			return GetList(item.GetType(), item.TableName, where, sortOrder);
		}

		/// <summary>
		/// BuildQBE query
		/// </summary>
		protected static string BuildQueryByExample(CBaseDataClass item, bool useOr)
		{
			if (item == null) throw new ArgumentNullException("item");

			// With OR the seed "1 = 2" is false, so an example with no set fields matches nothing.
			// With AND the seed "1 = 1" is true, so an empty example matches every row.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(useOr ? " 1 = 2 " : " 1 = 1 ");

			string sAndOr = useOr ? "OR" : "AND";

			// DeclaredOnly limits the search to properties declared on the item's own type, so
			// inherited mapped properties never become conditions. The key is skipped as well.
			foreach(PropertyInfo info in item.GetType().GetProperties(BindingFlags.DeclaredOnly |
				BindingFlags.Instance | BindingFlags.Public))
			{
				if(info.IsDefined(typeof(CDataFieldAttribute), false))
				{
					CDataFieldAttribute attr = (CDataFieldAttribute) info.GetCustomAttributes(typeof(CDataFieldAttribute), false)[0];
					if(attr.IsPrimaryKeyField == false)
					{
						string szValue = info.GetValue(item, null) == null ? null : CDataAccess.FixValue(info.GetValue(item, null), attr.DataType);
						switch(attr.DataType)
						{
							case DbType.AnsiString:
							case DbType.String:
							case DbType.AnsiStringFixedLength:
							case DbType.StringFixedLength:
								// Empty or unset strings are left out. Other strings are compared with LIKE
								// against the text that CDataAccess.FixValue produced.
								if(info.GetValue(item, null) != null && info.GetValue(item, null).ToString().Length > 0)
									sb.Append(string.Format(" {0} [{1}] LIKE {2}", sAndOr, attr.ColumnName, szValue));
								break;
							case DbType.Guid:
								if((Guid)info.GetValue(item,null) != System.Guid.Empty)
									sb.Append(string.Format(" {0} [{1}] = {2}", sAndOr, attr.ColumnName, szValue));
								break;
							case DbType.Date:
							case DbType.DateTime:
							case DbType.Time:
							{
								DateTime dtValue = (DateTime) info.GetValue(item, null);
								// DateTime.MinValue and any date in 1900 or earlier count as unset
								// and add no condition.
								if(!dtValue.Equals(System.DateTime.MinValue) && dtValue.Year > 1900)
									sb.Append(string.Format(" {0} [{1}] = {2}", sAndOr, attr.ColumnName, szValue));
							}
								break;
							default:
								//! only zero is skipped, so that negative values can be queried.
								if(info.GetValue(item, null).ToString() != "0")
									sb.Append(string.Format(" {0} [{1}] = {2}", sAndOr, attr.ColumnName, szValue));
								break;
						}
					}
				}				
			}

			return sb.ToString();
		}

		/// <summary>
		/// Builds the select statement from the class skelton using
		/// the class attributes
		/// </summary>
		protected static string BuildSelect(Type type, string tableName)
		{
			System.Text.StringBuilder sb = new StringBuilder();
			// Unlike the query-by-example conditions, every public property is included here,
			// inherited ones too.
			foreach(PropertyInfo info in type.GetProperties())
			{
				if(info.IsDefined(typeof(CDataFieldAttribute), false))
				{
					CDataFieldAttribute attr = (CDataFieldAttribute) info.GetCustomAttributes(typeof(CDataFieldAttribute), false)[0];

					sb.Append("[" + attr.ColumnName + "], ");										
				}
			}
			// The trailing ", " is cut off, so the type must map at least one column. With none,
			// Substring gets a negative length and throws.
			return string.Format("SELECT {0} FROM {1}", sb.ToString().Substring(0, sb.ToString().Length - 2), tableName);
		}

		/// <summary>
		/// Gets a list of objects from the database using the current
		/// skeleton
		/// </summary>
		protected static ArrayList GetList(Type type, string tableName, string whereClause, string sortOrder)
		{
			System.Text.StringBuilder sb = new StringBuilder(BuildSelect(type, tableName));

			if (whereClause != null && whereClause.Length > 0) {
				sb.Append(" WHERE " + whereClause);
			}

			if (sortOrder != null && sortOrder.Length > 0) {
				sb.Append(" ORDER BY " + BuildOrderBy(type, sortOrder));
			}

			ArrayList list = new ArrayList();
			
			// The reader is disposed when reading ends, even if a constructor throws.
			using(SqlDataReader reader = (SqlDataReader)CDataSupport.ExecuteQuery(sb.ToString(), true))
			{
				while(reader.Read())
				{
					// Each row becomes an object through a public constructor of the type that
					// takes the reader.
					list.Add(Activator.CreateInstance(type, new object[]{reader}));
				}
			}
			return list;
		}

		/// <summary>
		/// Builds the order by list from the mapped column names of the type,
		/// each optionally followed by ASC or DESC.
		/// </summary>
		private static string BuildOrderBy(Type type, string sortOrder)
		{
			System.Text.StringBuilder sb = new StringBuilder();
			// Each term may carry brackets and a trailing ASC or DESC. The name must match a
			// mapped column ignoring case, and the mapped spelling is written out. With columns
			// Name and Id, "name desc, [id]" gives "[Name] DESC, [Id]". Any other name throws
			// ArgumentException, so only mapped column names reach ORDER BY.
			foreach(string term in sortOrder.Split(','))
			{
				string column = term.Trim();
				string direction = "";
				string upper = column.ToUpperInvariant();
				if(upper.EndsWith(" ASC") || upper.EndsWith(" DESC"))
				{
					int iSpace = column.LastIndexOf(' ');
					direction = " " + column.Substring(iSpace + 1).ToUpperInvariant();
					column = column.Substring(0, iSpace).Trim();
				}
				if(column.StartsWith("[") && column.EndsWith("]") && column.Length > 1)
					column = column.Substring(1, column.Length - 2);

				string mapped = null;
				foreach(PropertyInfo info in type.GetProperties())
				{
					if(info.IsDefined(typeof(CDataFieldAttribute), false))
					{
						CDataFieldAttribute attr = (CDataFieldAttribute) info.GetCustomAttributes(typeof(CDataFieldAttribute), false)[0];
						if(string.Compare(attr.ColumnName, column, true) == 0)
						{
							mapped = attr.ColumnName;
							break;
						}
					}
				}
				if(mapped == null)
					throw new ArgumentException("Unknown sort column: " + column, "sortOrder");

				if(sb.Length > 0)
					sb.Append(", ");
				sb.Append("[" + mapped + "]" + direction);
			}
			return sb.ToString();
		}
		#endregion

		#region colateral functionality

		private string GetSimpleTableName(string szTableName)
		{
			szTableName = szTableName.Replace("[", "");
			szTableName = szTableName.Replace("]", "");
			// After the brackets are stripped, only a leading lowercase "tbl" is removed.
			// "[tblOrder]" gives "Order", so the procedures called are InsertOrder, UpdateOrder
			// and DeleteOrder.
			if(szTableName.StartsWith("tbl"))
				szTableName = szTableName.Substring(3);
			return szTableName;
		}

		//! returns the XML Schema for the file
		public string GetXMLSchema()
		{
			StringBuilder sb = new StringBuilder();

			Type type = this.GetType();

			//
			// build the header
			//
			sb.Append("<xsd:schema xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:sql=\"urn:schemas-microsoft-com:mapping-schema\">");
			// The element takes the type name and maps to the table name without brackets, in SQL
			// Server mapping-schema form.
			sb.Append("<xsd:element name=\"" + type.Name + "\" sql:relation=\"" + this.m_szTableName.Replace("[", "").Replace("]", "") + "\">");
			sb.Append("<xsd:complexType>");

			//
			// append the xml schema according to the column names (including attribute types)
			//
			foreach(PropertyInfo info in type.GetProperties())
			{
				foreach(Attribute attr in System.Attribute.GetCustomAttributes(info))
				{
					if(attr.GetType() == typeof(CDataFieldAttribute))
					{
						CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;
						// EncodeName escapes characters not allowed in XML names, so "First Name"
						// becomes "First_x0020_Name".
						sb.Append("<xsd:attribute name=\"" + System.Xml.XmlConvert.EncodeName(dfAttribute.ColumnName) + "\" " + GetXMLSchemaDataType(dfAttribute.DataType) + " />");
					}
				}
			}

			//
			// build the footer
			//
			sb.Append("</xsd:complexType>");
			sb.Append("</xsd:element>");
			sb.Append("</xsd:schema>");

			return sb.ToString();
		}
		
		//! returns the xsd schema types assocated with database types
		private static string GetXMLSchemaDataType(DbType dataType)
		{
			switch(dataType)
			{
				case DbType.Binary:
					return "type=\"xsd:base64Binary\" sql:datatype=\"binary\"";
				case DbType.Boolean:
					return "type=\"xsd:boolean\" sql:datatype=\"bit\"";
				case DbType.Byte:
					return "type=\"xsd:byte\" sql:datatype=\"tinyint\"";
				case DbType.Currency:
				case DbType.Decimal:
				case DbType.VarNumeric:
					return "type=\"xsd:decimal\" sql:datatype=\"decimal\"";
				case DbType.Date:
				case DbType.DateTime:
				case DbType.Time:
					return "type=\"xsd:dateTime\" sql:datatype=\"datetime\"";
				case DbType.Double:
					return "type=\"xsd:double\" sql:datatype=\"float\"";
				case DbType.Single:
					return "type=\"xsd:float\" sql:datatype=\"real\"";
				case DbType.Guid:
					return "type=\"xsd:string\" sql:datatype=\"uniqueidentifier\"";
				case DbType.Int16:
					return "type=\"xsd:short\" sql:datatype=\"smallint\"";
				case DbType.Int32:
					return "type=\"xsd:integer\" sql:datatype=\"int\"";
				case DbType.Int64:
					return "type=\"xsd:long\" sql:datatype=\"bigint\"";
				case DbType.SByte:
					return "type=\"xsd:byte\" sql:datatype=\"tinyint\"";
				case DbType.AnsiString:
				case DbType.String:
				case DbType.AnsiStringFixedLength:
				case DbType.StringFixedLength:
					return "type=\"xsd:string\"";
				case DbType.UInt16:
					return "type=\"xsd:short\" sql:datatype=\"smallint\"";
				case DbType.UInt32:
					return "type=\"xsd:integer\" sql:datatype=\"int\"";
				case DbType.UInt64:
					return "type=\"xsd:unsignedLong\" sql:datatype=\"bigint\"";
			}

			// Types not listed, such as Object or Xml, are described as plain strings.
			return "type=\"xsd:string\"";
		}

		//! returns the XML Element used for returning information
		public string ToXML()
		{
			XmlDocument xmldoc = new XmlDocument();
			XmlElement xmlElement = null;

			Type type = this.GetType();

			xmlElement = xmldoc.CreateElement(type.Name);

			//
			// append the xml attribute according to the column names
			//
			foreach(PropertyInfo info in type.GetProperties())
			{
				foreach(Attribute attr in System.Attribute.GetCustomAttributes(info))
				{
					if(attr.GetType() == typeof(CDataFieldAttribute))
					{
						CDataFieldAttribute dfAttribute = (CDataFieldAttribute) attr;
						
						//
						// create an attribute
						//
						XmlAttribute xmlAttribute = xmldoc.CreateAttribute(dfAttribute.ColumnName);
						object objectValue = info.GetValue(this, null);
						
						//
						// if the value is not null
						//
						if(objectValue != null)
						{
							//
							// skip if the date says 1900, because its essentially null in disguise
							//
							if(dfAttribute.DataType == DbType.Date || dfAttribute.DataType == DbType.DateTime || dfAttribute.DataType == DbType.Time)
							{
								DateTime dtTemp = (DateTime) objectValue;
								// Dates on or before 1900-01-01 are treated as unset and produce
								// no attribute.
								if(dtTemp <= new DateTime(1900, 1, 1))
									objectValue = null;
							}


							//
							// if the value is still not dead
							//
							if(objectValue != null)
							{
								// An empty Guid key is replaced with a new Guid and written back
								// to the object, so calling ToXML changes this instance.
								if(dfAttribute.IsPrimaryKeyField && dfAttribute.DataType == DbType.Guid)
								{
									System.Guid id = ((System.Guid)info.GetValue(this, null));
									if(id.Equals(System.Guid.Empty))
									{
										info.SetValue(this, System.Guid.NewGuid(), null);
										objectValue = info.GetValue(this, null);
									}
								}


								//
								// name value
								//
								switch(dfAttribute.DataType)
								{
									case DbType.Binary:
										xmlAttribute.Value = Convert.ToBase64String((byte[])objectValue);
										break;
									case DbType.Boolean:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((bool)objectValue);
										break;
									case DbType.Byte:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((byte)objectValue);
										break;
									case DbType.Currency:
									case DbType.Decimal:
									case DbType.VarNumeric:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((decimal)objectValue);
										break;
									case DbType.Date:
									case DbType.DateTime:
									case DbType.Time:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((DateTime)objectValue, XmlDateTimeSerializationMode.Unspecified);
										break;
									case DbType.Double:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((double)objectValue);
										break;
									case DbType.Single:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((float)objectValue);
										break;
									case DbType.Guid:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((System.Guid)objectValue);
										break;
									case DbType.Int16:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((System.Int16)objectValue);
										break;
									case DbType.Int32:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((int)objectValue);
										break;
									case DbType.Int64:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((System.Int64)objectValue);
										break;
									case DbType.SByte:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((char)objectValue);
										break;
									case DbType.AnsiString:
									case DbType.String:
									case DbType.AnsiStringFixedLength:
									case DbType.StringFixedLength:
										xmlAttribute.Value = (string)objectValue;
										break;
									case DbType.UInt16:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((ushort)objectValue);
										break;
									case DbType.UInt32:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((uint)objectValue);
										break;
									case DbType.UInt64:
										xmlAttribute.Value = System.Xml.XmlConvert.ToString((ulong)objectValue);
										break;
								}

								//
								// add the attribute to the element
								//
								xmlElement.Attributes.Append(xmlAttribute);
							}
						}
					}
				}
			}

			// Null and unset values produce no attribute, so a missing attribute means null or
			// unset.
			return xmlElement.OuterXml;
		}
		#endregion
	}
}
