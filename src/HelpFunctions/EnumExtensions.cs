using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// Provide Get Description attribute from a enum value or a enum type using the reflection method.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Gets the type of attribute from a enum value.
        /// </summary>
        /// <typeparam name="T">The attribute type</typeparam>
        /// <param name="value">Enum value</param>
        /// <returns>The attribute T type</returns>
        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            // GetMember with value.ToString() finds no member for an undefined value or combined
            // flags, so indexing the first member throws.
            var enumType = value.GetType();
            var memberInfo = enumType.GetMember(value.ToString());
            var attributes = memberInfo[0].GetCustomAttributes(typeof(T), false);
            // Null is returned unless exactly one attribute of type T exists on the member.
            if (attributes.Length == 1)
            {
                return (T)attributes[0];
            }

            return null;
        }

        /// <summary>
        /// Gets the description from a enum value by reflection.
        /// </summary>
        /// <param name="value">Enum value</param>
        /// <returns>Description string</returns>
        public static string Description(this Enum value)
        {
            var attribute = value.GetAttribute<DescriptionAttribute>();
            if (attribute == null)
            {
                // Without a Description attribute the member name is used.
                return value.ToString();
            }

            return attribute.Description;
        }

        /// <summary>
        /// Gets all descriptions from a Enum type.
        /// </summary>
        /// <param name="enumtype">The enum type.</param>
        /// <returns>the description string list</returns>
        public static string[] AllDescriptions(this Type enumtype)
        {
            var descList = new List<string>();
            // A non-enum type yields an empty array. Otherwise descriptions follow Enum.GetNames
            // order, which sorts by underlying value.
            if (enumtype.IsEnum)
            {
                var enumNames = Enum.GetNames(enumtype);
                foreach (var name in enumNames)
                {
                    string description = ((Enum)Enum.Parse(enumtype, name)).Description();
                    descList.Add(description);
                }
            }

            return descList.ToArray();
        }
    }
}
