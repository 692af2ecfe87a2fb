/*
 * Marks a configuration property, at most once and not inherited, with a column name and default
 * value, a custom handler type, or both. The two constructors that take a handler also set
 * HasCustomHandler, so the handler-only form leaves ColumnName and DefaultValue null.
 */
using System;

namespace SolneLio.AA.Server.Configuration
{

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false,Inherited = false)]
    sealed class AsmConfigurationItemAttribute : Attribute
    {
        public AsmConfigurationItemAttribute(Type customHandler)
        {
            CustomHandler = customHandler;
            HasCustomHandler = true;
        }

        public AsmConfigurationItemAttribute(string pColumnName, string pDefaultValue)
        {
            this.ColumnName = pColumnName;
            this.DefaultValue = pDefaultValue;
        }

        public AsmConfigurationItemAttribute(string pColumnName, string pDefaultValue, System.Type pCustomHandlerType)
            :this(pColumnName,pDefaultValue)
        {
            CustomHandler = pCustomHandlerType;
            HasCustomHandler = true;
        }


        public string ColumnName {get;private set;}
        public string DefaultValue { get; private set; }
        /// <summary>
        /// IsEncrypted has no constructor parameter and can only be set as a named argument.
        /// </summary>
        public bool IsEncrypted { get; set; }
        public Type CustomHandler { get; set; }
        public bool HasCustomHandler { get; set; }
        
    }
}
