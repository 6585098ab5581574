using JaldeMex.SmartTemplate.Robot_SSeries.Editor;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    /// <summary>
    /// Provide the convenient functions for the convert and mathmatics calculations.
    /// </summary>
    internal static class ConvertAndCheck
    {
        /// <summary>
        /// Converts value of double type to string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The value converted string which can be omit the decimal point.</returns>
        internal static string DoubleToIntString(double value)
        {
            // The cast truncates toward zero: 3.9 gives "3" and -3.9 gives "-3".
            return ((int)value).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// To convert double value to an string which point has the floating.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns> The value converted string which has a floating point even is 10, 10.0</returns>
        internal static string DoubleToDoubleString(double value)
        {
            // The whole-number check uses value % integer, the remainder after dividing by the
            // truncated part: 10.0 % 10 = 0 gives "10.0", while 10.5 % 10 = 0.5 keeps "10.5".
            int integer = (int)value;
            double residue = value - integer;
            // For |value| < 1 the integer part is 0 and the residue keeps the whole fraction,
            // so 0.25 is written as "0.25" while 0 is written as "0.0".
            if (integer != 0)
            {
                residue = value % integer;
            }

            string returndata;
            if (Math.Abs(residue) <= ConstantsScaraSeries.DOUBLE_DELTA)
            {
                returndata = value.ToString("0.0", CultureInfo.InvariantCulture);
            }
            else
            {
                returndata = value.ToString(CultureInfo.InvariantCulture);
            }

            return returndata;
        }

        /// <summary>
        /// Determins whether value is number(double).
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <returns>Return the boolean value depends on whether the expression is value which can convert to double type</returns>
        internal static bool IsNumeric(object expression)
        {
            if (expression == null)
            {
                return false;
            }

            double number;
            // Only a sign and a decimal point are allowed, with the invariant culture: "1,5",
            // "1e3" and leading or trailing spaces fail.
            bool isNumber = double.TryParse(Convert.ToString(expression), NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, NumberFormatInfo.InvariantInfo, out number);
            // The check below uses the reformatted number, not the input. When parsing fails
            // number is 0, its string "0" has no point, IndexOf returns -1 and isNumber decides
            // the result.
            string numberString = number.ToString(CultureInfo.InvariantCulture);
            int length = numberString.Length;
            // Rejects only a string ending in a point; "5." reformats to "5" and passes.
            if (numberString.IndexOf(".", StringComparison.InvariantCulture) >= length - 1)
            {
                return false;
            }

            return isNumber;
        }

        /// <summary>
        /// Updates the double parm.
        /// </summary>
        /// <param name="moduleeditor">The module editor.</param>
        /// <param name="oldvalue">The old value.</param>
        /// <param name="newvalue">The new value.</param>
        /// <returns>New value or old value according to the check</returns>
        internal static double UpdateDoubleParm(ModuleEditorSSeries moduleeditor, double oldvalue, double newvalue)
        {
            ModuleEditorSSeries parent = moduleeditor;
            if (parent == null)
            {
                return oldvalue;
            }

            // Both values are compared as invariant strings normalized to carry ".0", so 5 and 5.0
            // count as equal and leave the value unchanged.
            string oldString = oldvalue.ToString(CultureInfo.InvariantCulture);
            string newString = newvalue.ToString(CultureInfo.InvariantCulture);
            if (!oldString.Contains("."))
            {
                oldString = oldString + ".0";
            }

            if (!newString.Contains("."))
            {
                newString = newString + ".0";
            }

            if (newString == oldString)
            {
                return oldvalue;
            }

            try
            {
                // GetConfiguration(true) is called only when IsToModify is false, and only when
                // the value really changed.
                if (!parent.ConfigurationData.IsToModify)
                {
                    parent.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception castException)
            {
                MessageBox.Show(castException.Message);
                return oldvalue;
            }

            return newvalue;
        }

        /// <summary>
        /// Update bool parameter.
        /// </summary>
        /// <param name="moduleeditor">The module editor.</param>
        /// <param name="oldvalue">The old value.</param>
        /// <param name="newvalue">The new value.</param>
        /// <returns>The new value or old value according to the check</returns>
        internal static bool UpdateBoolParm(ModuleEditorSSeries moduleeditor, bool oldvalue, bool newvalue)
        {
            ModuleEditorSSeries parent = moduleeditor;
            if (parent == null)
            {
                return oldvalue;
            }

            if (newvalue == oldvalue)
            {
                return oldvalue;
            }

            try
            {
                if (!parent.ConfigurationData.IsToModify)
                {
                    parent.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception castException)
            {
                MessageBox.Show(castException.Message);
                return oldvalue;
            }

            return newvalue;
        }

        /// <summary>
        /// Updates the string parameter.
        /// </summary>
        /// <param name="moduleeditor">The module editor.</param>
        /// <param name="oldvalue">The old value.</param>
        /// <param name="newvalue">The new value.</param>
        /// <returns>New value or old value according to the check</returns>
        internal static string UpdateStringParm(ModuleEditorSSeries moduleeditor, string oldvalue, string newvalue)
        {
            ModuleEditorSSeries parent = moduleeditor;
            if (parent == null)
            {
                return oldvalue;
            }

            // A null oldvalue or newvalue throws here; this line is outside the try.
            string oldString = oldvalue.ToString(CultureInfo.InvariantCulture);
            string newString = newvalue.ToString(CultureInfo.InvariantCulture);
            if (newString == oldString)
            {
                return oldvalue;
            }

            try
            {
                if (!parent.ConfigurationData.IsToModify)
                {
                    parent.EditorCallback.GetConfiguration(true);
                }
            }
            catch (Exception castException)
            {
                MessageBox.Show(castException.Message);
                return oldvalue;
            }

            return newvalue;
        }
    }
}
