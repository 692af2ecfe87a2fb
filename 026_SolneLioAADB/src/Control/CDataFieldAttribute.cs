namespace SolneLio.AA.DB.Control
{
	using System;
    using System.Data;
	
	/// <summary>
	/// Summary description for CDataFieldAttribute.
	/// </summary>
	public class CDataFieldAttribute : Attribute
	{
		/// <summary>
		/// The name of the column represented by the field.
		/// </summary>
		protected string m_szColumnName = "";

		/// <summary>
		/// From System.Data, a more generic data type identifier
		/// </summary>
		protected DbType m_eDataType;

		/// <summary>
		/// From System.Data, a sqlserver data type identifier
		/// </summary>
		protected SqlDbType m_eSqlDataType;

		/// <summary>
		/// If the field is a string, this will contain the length
		/// of the string.
		/// </summary>
		protected int m_iLength;

		/// <summary>
		/// If the field is the primary key for the table, or one
		/// of several keys, this value will be set to true.
		/// </summary>
		protected bool m_bIsPrimaryKeyField;

		/// <summary>
		/// Only the foreign-key constructor or the property sets this. That constructor leaves
		/// Length at 0 and IsPrimaryKeyField false, so no constructor combines a foreign key with a
		/// length.
		/// </summary>
		protected bool m_bIsForeignKeyField;

		protected string m_szForeignKeyTable = "";

		protected string m_szForeignKeyColumn = "";

		protected bool m_bIsNullable;

		/// <summary>
		/// Constructor that accepts values for each of the individual properties.
		/// </summary>
		public CDataFieldAttribute(string ColumnName, DbType DataType, bool IsNullable, SqlDbType SqlDataType)
		{
			this.m_szColumnName = ColumnName;
			this.m_eDataType = DataType;
			// A length of 0 means ToString writes no size suffix.
			this.m_iLength = 0;
			this.m_bIsPrimaryKeyField = false;
			this.m_bIsForeignKeyField = false;
			this.m_szForeignKeyTable = "";
			this.m_szForeignKeyColumn = "";
			this.m_bIsNullable = IsNullable;
			this.m_eSqlDataType = SqlDataType;
		}

		/// <summary>
		/// Constructor that accepts values for each of the individual properties.
		/// </summary>
		public CDataFieldAttribute(string ColumnName, DbType DataType, int Length, bool IsNullable, SqlDbType SqlDataType)
		{
			this.m_szColumnName = ColumnName;
			this.m_eDataType = DataType;
			// Any Length of 0 or less is left out of the ToString column definition.
			this.m_iLength = Length;
			this.m_bIsPrimaryKeyField = false;
			this.m_bIsForeignKeyField = false;
			this.m_szForeignKeyTable = "";
			this.m_szForeignKeyColumn = "";
			this.m_bIsNullable = IsNullable;
			this.m_eSqlDataType = SqlDataType;
		}

		/// <summary>
		/// Constructor that accepts values for each of the individual properties.
		/// </summary>
		public CDataFieldAttribute(string ColumnName, DbType DataType, bool IsPrimaryKeyField, bool IsNullable, SqlDbType SqlDataType)
		{
			this.m_szColumnName = ColumnName;
			this.m_eDataType = DataType;
			this.m_iLength = 0;
			this.m_bIsPrimaryKeyField = IsPrimaryKeyField;
			this.m_bIsForeignKeyField = false;
			this.m_szForeignKeyTable = "";
			this.m_szForeignKeyColumn = "";
			this.m_bIsNullable = IsNullable;
			this.m_eSqlDataType = SqlDataType;
		}

		/// <summary>
		/// Constructor that accepts values for each of the individual properties.
		/// </summary>
		public CDataFieldAttribute(string ColumnName, DbType DataType, int Length, bool IsPrimaryKeyField, bool IsNullable, SqlDbType SqlDataType)
		{
			this.m_szColumnName = ColumnName;
			this.m_eDataType = DataType;
			this.m_iLength = Length;
			this.m_bIsPrimaryKeyField = IsPrimaryKeyField;
			this.m_bIsForeignKeyField = false;
			this.m_szForeignKeyTable = "";
			this.m_szForeignKeyColumn = "";
			this.m_bIsNullable = IsNullable;
			this.m_eSqlDataType = SqlDataType;
		}
		
		/// <summary>
		/// Constructor that accepts values for each of the individual properties.
		/// </summary>
		public CDataFieldAttribute(string ColumnName, DbType DataType, bool IsForeignKeyField, string ForeignKeyTable, string ForeignKeyColumn, bool IsNullable, SqlDbType SqlDataType)
		{
			this.m_szColumnName = ColumnName;
			this.m_eDataType = DataType;
			this.m_iLength = 0;
			this.m_bIsPrimaryKeyField = false;
			this.m_bIsForeignKeyField = IsForeignKeyField;
			// The foreign-key table and column are stored as given, and ToString never writes
			// them.
			this.m_szForeignKeyTable = ForeignKeyTable;
			this.m_szForeignKeyColumn = ForeignKeyColumn;
			this.m_bIsNullable = IsNullable;
			this.m_eSqlDataType = SqlDataType;
		}

		/// <summary>
		/// The name of the column represented by the field.
		/// </summary>
		public string ColumnName
		{
			get {return this.m_szColumnName;}
			set {this.m_szColumnName = value;}
		}

		/// <summary>
		/// From System.Data, a more generic data type identifier
		/// </summary>
		public DbType DataType
		{
			get {return this.m_eDataType;}
			set {this.m_eDataType = value;}
		}

		/// <summary>
		/// If the field is a string, this will contain the length
		/// of the string.
		/// </summary>
		public int Length
		{
			get {return this.m_iLength;}
			set {this.m_iLength = value;}
		}

		/// <summary>
		/// If the field is the primary key for the table, or one
		/// of several keys, this value will be set to true.
		/// </summary>
		public bool IsPrimaryKeyField
		{
			get {return this.m_bIsPrimaryKeyField;}
			set {this.m_bIsPrimaryKeyField = value;}
		}

		public bool IsForeignKeyField
		{
			get {return this.m_bIsForeignKeyField;}
			set {this.m_bIsForeignKeyField = value;}
		}

		public string ForeignKeyTable
		{
			get {return this.m_szForeignKeyTable;}
			set {this.m_szForeignKeyTable = value;}
		}

		public string ForeignKeyColumn
		{
			get {return this.m_szForeignKeyColumn;}
			set {this.m_szForeignKeyColumn = value;}
		}

		public bool IsNullable
		{
			get {return this.m_bIsNullable;}
			set {this.m_bIsNullable = value;}
		}

		public SqlDbType SqlDataType
		{
			get { return this.m_eSqlDataType;}
			set { this.m_eSqlDataType = value;}
		} 

		public override string ToString()
		{
			string retVal;

			// This builds a column definition fragment. PropertyCode as NVarChar, length 15 and
			// not nullable gives "PropertyCode NVarChar(15) NOT NULL". DistinctPropertyID as a
			// primary-key UniqueIdentifier gives "DistinctPropertyID UniqueIdentifier ROWGUIDCOL
			// NOT NULL".
			retVal = this.m_szColumnName + " " + this.m_eSqlDataType.ToString();
			if(this.m_iLength > 0)
				retVal = retVal + "(" + this.m_iLength.ToString() + ")";
			// The primary-key flag is written as ROWGUIDCOL, not as a PRIMARY KEY constraint.
			if(this.m_bIsPrimaryKeyField == true)
				retVal = retVal + " ROWGUIDCOL";
			if(this.m_bIsNullable == false)
				retVal = retVal + " NOT";
			// NULL always ends the fragment, and NOT is inserted before it only for non-nullable
			// columns.
			retVal = retVal + " NULL";

			return retVal;
		}
	}
}
