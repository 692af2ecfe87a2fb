/*
 * Maps a property to a configuration-table row by holding a column name, a default text, an
 * encryption flag and an optional handler type. It applies only to properties, once each, and is
 * not inherited.
 */
using System;

[AttributeUsage( AttributeTargets.Property, Inherited = false, AllowMultiple = false )]
internal sealed class AsmConfigurationItemAttribute : Attribute
{
    #region Constructors (3) 

    /// <summary>
    /// This overload sets only the handler and leaves ColumnName and DefaultValue null.
    /// </summary>
    public AsmConfigurationItemAttribute(Type customHandler)
    {
        CustomHandler = customHandler;
        HasCustomHandler = true;
    }

    public AsmConfigurationItemAttribute( string pColumnName, string pDefaultValue )
    {
        ColumnName = pColumnName;
        DefaultValue = pDefaultValue;
    }

    public AsmConfigurationItemAttribute( string pColumnName, string pDefaultValue, Type pCustomHandlerType )
        :this(pColumnName, pDefaultValue)
    {
        CustomHandler = pCustomHandlerType;
        HasCustomHandler = true;
    }
    #endregion Constructors 

    #region Properties (5) 

    public string ColumnName { get; private set; }

    public string DefaultValue { get; private set; }

    public bool IsEncrypted { get; set; }

    public Type CustomHandler { get; set; }

    public bool HasCustomHandler { get; set; }
	#endregion Properties 
}
