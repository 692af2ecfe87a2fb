using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace SolneLio.Active_Administrator.Common.Helpers
{
    public static class EnumDescription
    {

        /// <summary>
        /// Retrieves description for enum value declared using <see cref="DescriptionAttribute"/>.
        /// If no such attribute specified, then the enum value name is returned.
        /// </summary>
        /// <param name="value">Enum value.</param>
        public static string GetDescription(this Enum value)
        {
            // A null value throws NullReferenceException from GetType. A value with no named
            // member, such as a combined flags value like "A, B", finds no field and falls back to
            // ToString().
            return DoGetDescription(value.GetType(), value.ToString());
        }

        ///<summary>Returns collection of all enum descriptions.
        ///Parameter <paramref name="sampleValue"/> required for implicitly passing of type
        ///information to the parent method.</summary>
        ///<exception cref="ArgumentException">When parameter <paramref name="sampleValue"/> is not enum
        ///value</exception>
        public static IEnumerable<string> GetAllDescriptions(this Enum sampleValue)
        {
            var enumType = sampleValue.GetType();
            // This can never fire, because any boxed Enum reports an enum type; the parameter name
            // given does not match the argument.
            if (!enumType.IsEnum) throw new ArgumentException("Expected a System.Enum Type", "enumType");

            // Order follows Enum.GetNames, which sorts by underlying value; the list is built at
            // once, not lazily.
            return Enum.GetNames(enumType).Select(name => DoGetDescription(enumType, name)).ToList();
        }

        ///<summary>Converts enum-value string description to enum value.
        ///If specified string is not an enum-value description, exception is thrown.</summary>
        ///<exception cref="ArgumentException">When parameter <paramref name="description"/> is 
        ///not an enum description</exception>
        public static T GetEnumValue<T>(this string description)
        {
            var enumType = typeof(T);
            if (!enumType.IsEnum) throw new ArgumentException("Expected a System.Enum Type", "enumType");

            // Linear scan. If two members share a description the first in GetNames order wins,
            // and the match is case-sensitive and exact.
            foreach (var name in Enum.GetNames(enumType))
                if (DoGetDescription(enumType, name) == description)
                    return (T)Enum.Parse(enumType, name);

            throw new ArgumentException("Specified description doesn't corresponds to specified enum type");
        }


        private static string DoGetDescription(Type enumType, string enumName)
        {
            var fieldInfo = enumType.GetField(enumName);
            if (fieldInfo != null && fieldInfo.IsDefined(typeof(DescriptionAttribute), false))
                return ((DescriptionAttribute)fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
            return enumName;
        }
    }
}
