/*
 * Parses numbers typed as plain text or as a formula starting with "=". ParseDoubleReturnError
 * tries EvaluateNumericFormula first and falls back to Double.TryParse, turning any failure, NaN
 * or infinity into 0 and an error message. ParseDouble discards that message, and
 * ParseDoubleShowError shows it as a validation error and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Static class for handling numeric parsing and evaluation.
    /// </summary>
    public static class NumberParser
    {
        /// <summary>
        /// Signs, decimal point, thousands groups, exponents and surrounding spaces are accepted;
        /// currency symbols and parentheses are not.
        /// </summary>
        public const NumberStyles DefaultDoubleNumberStyle = NumberStyles.AllowLeadingWhite |
                                                      NumberStyles.AllowTrailingWhite |
                                                      NumberStyles.AllowLeadingSign |
                                                      NumberStyles.AllowDecimalPoint |
                                                      NumberStyles.AllowThousands |
                                                      NumberStyles.AllowExponent;

        /// <summary>
        /// A new set is built on each call, so a caller changing it affects no other caller.
        /// </summary>
        public static HashSet<Char> AllowedFormulaCharacters
        {
            get
            {
                return new HashSet<char>()
                {
                    '+',
                    '-',
                    '*',
                    '/',
                    '%',
                    '(',
                    ')',
                    '='
                };
            }
        }

        /// <summary>
        /// Invalid input yields 0 with no sign of failure; use ParseDoubleReturnError when the
        /// error matters.
        /// </summary>
        public static double ParseDouble(string stringValue,
                                         IFormatProvider formatProvider = null,
                                         NumberStyles style = DefaultDoubleNumberStyle)
        {
            double value;
            ParseDoubleReturnError(stringValue, out value, formatProvider, style);
            return value;
        }

        /// <summary>
        /// The readable name has line feeds and carriage returns removed before it is shown.
        /// </summary>
        public static bool ParseDoubleShowError(string stringValue,
                                                out double value,
                                                string propertyName,
                                                string readablePropertyName,
                                                IFormatProvider formatProvider = null,
                                                NumberStyles style = DefaultDoubleNumberStyle)
        {
            string error = ParseDoubleReturnError(stringValue, out value, formatProvider, style);

            if (error == null)
            {
                return true;
            }
            else
            {
                ValidationResult validationResult = new ValidationResult();
                validationResult.AddError(propertyName, Utility.RemoveLineFeedCarriageReturn(readablePropertyName), error);
                ErrorHandler.Instance.ShowValidationError(validationResult);
                return false;
            }
        }

        public static string ParseDoubleReturnError(string stringValue,
                                                    out double value,
                                                    IFormatProvider formatProvider = null,
                                                    NumberStyles style = DefaultDoubleNumberStyle)
        {
            string error = null;
            // A formula result is used as is; only non-formula text reaches Double.TryParse, which
            // uses the current culture when formatProvider is null.
            if (!NumberParser.EvaluateNumericFormula(stringValue, out value))
            {
                try
                {
                    // A failed parse sets NaN, which the check below turns into 0 plus an error;
                    // for example "abc" gives 0 and a message.
                    if (!Double.TryParse(stringValue, style, formatProvider, out value))
                        value = Double.NaN;
                }
                catch (FormatException)
                {
                    value = 0;
                    error = String.Format(UIContent.InvalidColumnValue, stringValue, UIContent.ColumnInfoValidationDescriptionNumeric);
                }
                catch (OverflowException)
                {
                    value = 0;
                    error = String.Format(UIContent.InvalidColumnValue, stringValue, UIContent.ColumnInfoValidationDescriptionNumeric);
                }
            }

            // Applies to both paths, so a formula that yields infinity is also rejected.
            if (Double.IsInfinity(value) || Double.IsNaN(value))
            {
                value = 0;
                error = String.Format(UIContent.InvalidColumnValue, stringValue, UIContent.ColumnInfoValidationDescriptionNumeric);
            }

            return error;
        }

        public static bool EvaluateNumericFormula(string formula, out double value)
        {
            try
            {
                formula = formula?.Trim();
                // "=" alone, null, or text without a leading "=" is not a formula.
                if ((formula != null) && formula.StartsWith("=") && formula.Length > 1)
                {
                    StringBuilder sb = new StringBuilder(formula.Substring(1));

                    // Remove thousands groups:
                    var numberInfo = NumberFormatInfo.CurrentInfo;
                    // Group separators are removed before decimal separators are replaced; in a
                    // culture using "." for groups and "," for decimals, "=1.234,5*2" becomes
                    // "1234,5*2", then "1234.5*2", and evaluates to 2469. The reverse order would
                    // strip the new decimal point.
                    sb.Replace(numberInfo.NumberGroupSeparator, string.Empty);

                    // Invariant use of decimal separator:
                    sb.Replace(numberInfo.NumberDecimalSeparator, NumberFormatInfo.InvariantInfo.NumberDecimalSeparator);

                    using (DataTable dtEvaluate = new DataTable())
                    {
                        // DataTable.Compute reads numeric literals with "." as decimal point,
                        // hence the conversion above.
                        value = Convert.ToDouble(dtEvaluate.Compute(sb.ToString(), null));
                        return true;
                    }
                }
            }
            catch
            {
            }

            // Any exception from trimming, evaluation or conversion ends here, giving 0 and false.
            value = 0;
            return false;
        }
    }
}
