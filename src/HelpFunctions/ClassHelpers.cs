using System;
using System.Reflection;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// The class closes to get value of private field using system reflection from any class.
    /// </summary>
    internal static class ClassHelpers
    {
        /// <summary>
        /// Gets the type of value by using the specific class and field name.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="className">Name of the class.</param>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>
        /// Get field of value with type T
        /// </returns>
        internal static T GetFieldValueByName<T>(string className, string fieldName)
        {
            // Every failure path returns default(T), so a caller cannot tell a missing class or
            // field from a field whose value is null or zero.
            if (className == null)
            {
                return default(T);
            }

            if (fieldName == null)
            {
                return default(T);
            }

            // Type.GetType resolves only assembly-qualified names or types in the calling assembly
            // and mscorlib; anything else yields null here.
            Type t = Type.GetType(className);
            if (t == null || !t.IsClass)
            {
                return default(T);
            }
            if (string.IsNullOrWhiteSpace(fieldName))
            {
                return default(T);
            }

            // Only private or internal static fields are found; instance and public fields are not
            // matched.
            FieldInfo myFieldInfo = t.GetField(fieldName, BindingFlags.NonPublic | BindingFlags.Static);
            if (myFieldInfo == null)
            {
                return default(T);
            }

            Type type = myFieldInfo.FieldType;
            // The argument is ignored for a static field, so the value does not depend on it.
            return (T)myFieldInfo.GetValue(type);
        }
    }
}
