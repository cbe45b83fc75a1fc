/*
 * Builds grid filter conditions from an operation name plus string values, and turns a stored
 * Filter back into a DevExpress CriteriaOperator. AddEstimateFilterCondition looks up the grid
 * column to coerce the strings to the column's type, renames comparisons on DateTime columns to
 * their Date variants, then maps the operation name to one or more filter.AddCondition calls;
 * relative date ranges are computed from DateTime.Today. ConvertFilterToCriteriaOperator either
 * parses a stored DevExpress filter string as it is, or builds criteria text by walking the
 * Filter's entries through ConvertFilterToCriteriaString and AppendConditionToCriteriaString, then
 * parses that text. For V1 filters those two methods share a ref integer that marks where the last
 * And connective went, so a closing parenthesis group can be placed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public partial class GridViewEx : GridView, ICaptionProvider
    {
        #region Private Methods

        // adds filter condition to the filter passed in
        private void AddEstimateFilterCondition(string operation, string columnName, List<string> filterValueStrings,
            Condition.BooleanType booleanType, UnaryOperatorType operatorType, Filter filter)
        {
            // Copied before the normalizing loop below. An entry only picks up normalized text
            // ("0", UTC text, "False") when the conversion step later overwrites it. For Guid
            // columns and GetMonth it keeps the caller's original string.
            List<object> filterValues = new List<object>(filterValueStrings);

            // strip out any brackets
            columnName = columnName.Trim('[', ']');

            // get the column type
            GridColumn col = this.Columns[columnName];
            // When the lookup yields no column, columnType is null and the whole type-handling
            // block is skipped, so every value stays a plain string.
            Type columnType = col?.ColumnType;

            if (columnType != null)
            {
                #region Data type handling

                // IsAssignableFrom is true when columnType is the named type or one it derives
                // from or implements. A column typed as object therefore passes all of these
                // checks at once.
                bool isDouble = columnType.IsAssignableFrom(typeof(double));
                bool isInt = columnType.IsAssignableFrom(typeof(int));
                bool columnFilterUniversalTime = IsColumnFilterUniversalTime(col);
                bool isBool = columnType.IsAssignableFrom(typeof(bool));

                // Normalizes the caller's list in place. Empty text becomes "0" for numeric
                // columns and false.ToString() for bool columns. Text that parses as a date is
                // rewritten as UTC text when the column filters in universal time.
                for (int i = 0; i <= filterValueStrings.Count - 1; i++)
                {
                    if ((isDouble || isInt) && string.IsNullOrEmpty(filterValueStrings[i]))
                    {
                        filterValueStrings[i] = "0";
                    }

                    // TryParse on plain text yields an Unspecified kind, which ToUniversalTime
                    // treats as local. In a zone at UTC+2, a parsed 10:00 is rewritten as 08:00
                    // and then formatted back to text with the current culture.
                    if (columnFilterUniversalTime && DateTime.TryParse(filterValueStrings[i], out DateTime result))
                    {
                        filterValueStrings[i] = result.ToUniversalTime().ToString();
                    }

                    if (isBool && string.IsNullOrEmpty(filterValueStrings[i]))
                    {
                        // convert empty string to false
                        filterValueStrings[i] = false.ToString();
                    }
                }

                // Routes comparisons on DateTime columns to the DateAssociatedEquals cases further
                // down, for example "Less" becomes "DateLess" and "In" becomes "DateIn". Between,
                // Like and the interval operations keep their names.
                if (columnType.IsAssignableFrom(typeof(DateTime)))
                {
                    if (operation == "Equal" ||
                        operation == "NotEqual" ||
                        operation == "Less" ||
                        operation == "Greater" ||
                        operation == "GreaterOrEqual" ||
                        operation == "LessOrEqual" ||
                        operation == "In")
                    {
                        operation = "Date" + operation;
                    }
                }

                // cannot convert to GUID
                // if the operator was GetMonth, do not convert to column type, GetMonth is always int
                if (!columnType.IsAssignableFrom(typeof(Guid)) && operation != "GetMonth")
                {
                    // Empty strings are not converted and stay as strings in filterValues. The
                    // Date-prefixed cases below depend on this: they test whether the value
                    // actually became a DateTime.
                    for (int i = 0; i < filterValueStrings.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(filterValueStrings[i]))
                        {
                            filterValues[i] = Condition.ChangeToTargetType(filterValueStrings[i], columnType);
                        }
                    }
                }
                #endregion
            }

            // FirstOrDefault gives null for an empty list. Text operators use the string form,
            // while comparisons use the possibly converted object.
            string firstFilterValueString = filterValueStrings.FirstOrDefault();
            object firstFilterValue = filterValues.FirstOrDefault();

            // Only In, Contains, Like, IsNull, IsNullOrEmpty, Between, DateIn and IsSameDay read
            // this flag. The other operations ignore it.
            bool notOperator = (operatorType == UnaryOperatorType.Not);

            #region Outlook Interval
            // These operations ignore the values, booleanType and the Not flag, and take their
            // bounds from DateTime.Today. Each two-bound case adds a lower bound with Or and an
            // upper bound with And. A suffix not listed adds nothing.
            if (operation.StartsWith("IsOutlookInterval"))
            {
                string subOp = operation.Substring("IsOutlookInterval".Length);
                switch (subOp)
                {
                    case "Yesterday":
                        // Yesterday, Tomorrow and Today use a half-open one-day window: from
                        // midnight up to, but not including, the next midnight.
                        DateTime yesterday = DateTime.Today.AddDays(-1);
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, yesterday);
                        filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.And, yesterday.AddDays(1));
                        break;
                    case "Tomorrow":
                        DateTime tomorrow = DateTime.Today.AddDays(1);
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, tomorrow);
                        filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.And, tomorrow.AddDays(1));
                        break;
                    case "LastWeek":
                        DateTime lastWeek = DateTime.Today.AddDays(-7);
                        // DayOfWeek counts Sunday as 0, so these weeks run Sunday to Saturday. If
                        // the date seven days back is a Wednesday (3), the range runs from 3 days
                        // before it to 3 days after it.
                        int dayOfLastWeek = (int)lastWeek.DayOfWeek;
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, lastWeek.AddDays(-dayOfLastWeek));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, lastWeek.AddDays(6 - dayOfLastWeek));
                        break;
                    case "NextWeek":
                        DateTime nextWeek = DateTime.Today.AddDays(7);
                        // Same Sunday-to-Saturday arithmetic as LastWeek, applied to the date
                        // seven days ahead.
                        int dayOfnextWeek = (int)nextWeek.DayOfWeek;
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, nextWeek.AddDays(-dayOfnextWeek));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, nextWeek.AddDays(6 - dayOfnextWeek));
                        break;
                    case "Today":
                        DateTime today = DateTime.Today;
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, today);
                        filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.And, today.AddDays(1));
                        break;
                    case "PriorThisYear":
                        DateTime lastYear = DateTime.Today;
                        // Adds only an upper bound, the last day of the previous year, built as 1
                        // January of that year plus one year minus one day.
                        DateTime startOfLastYear = new DateTime(lastYear.Year - 1, 1, 1);
                        DateTime endOfLastYear = startOfLastYear.AddYears(1).AddDays(-1);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, endOfLastYear);
                        break;
                    case "BeyondThisYear":
                        DateTime nexxtYear = DateTime.Today;
                        // Adds only a lower bound, 1 January of next year.
                        DateTime startOfNextYear = new DateTime(nexxtYear.Year + 1, 1, 1);
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, startOfNextYear);
                        break;
                    case "LaterThisYear":
                        DateTime todayx = DateTime.Today;
                        // One day before next 1 January is 31 December of this year, so the range
                        // runs from today to the year's end.
                        DateTime startOfNextYeaxr = new DateTime(todayx.Year + 1, 1, 1);
                        DateTime endOfyear = startOfNextYeaxr.AddDays(-1);
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, todayx);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, endOfyear);
                        break;
                    case "LaterThisMonth":
                        DateTime todayxx = DateTime.Today;
                        int currDay = todayxx.Day;
                        // Adding the remaining days lands on the month's last day. On day 10 of a
                        // 31-day month it adds 21 days, reaching day 31.
                        int totalDaysInCurrMonth = DateTime.DaysInMonth(todayxx.Year, todayxx.Month);
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, todayxx);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, (todayxx.AddDays(totalDaysInCurrMonth - currDay)));
                        break;
                    case "LaterThisWeek":
                        DateTime todayv = DateTime.Today;
                        // On a Wednesday (3) this adds 4 days, reaching the following Sunday. On a
                        // Sunday (0) it adds 7.
                        int dayOfToday = (int)todayv.DayOfWeek;
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, todayv);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, (todayv.AddDays(7 - dayOfToday)));
                        break;
                    case "EarlierThisWeek":
                        DateTime todayw = DateTime.Today;
                        // Subtracting the weekday index lands on this week's Sunday. The range
                        // then runs up to today.
                        int dayOfToday1 = (int)todayw.DayOfWeek;
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, (todayw.AddDays(-dayOfToday1)));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, (todayw));
                        break;
                    case "EarlierThisMonth":
                        DateTime todayh = DateTime.Today;
                        // On day 10, AddDays(-9) lands on day 1 of the month.
                        int currDayh = todayh.Day;
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, (todayh.AddDays(-currDayh + 1)));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, (todayh));
                        break;
                    case "EarlierThisYear":
                        DateTime todayk = DateTime.Today;
                        // Runs from 1 January of the current year through today.
                        DateTime startOfyear = new DateTime(todayk.Year, 1, 1);
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, (startOfyear));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, (todayk));
                        break;
                }
            }
            #endregion Outlook Interval
            #region Other operations
            else
            {
                // A name that matches no case falls to default and adds no condition.
                switch (operation)
                {
                    case "Equal":
                        // Equal and NotEqual use the caller's booleanType and only the first
                        // value, so any extra values are ignored.
                        filter.AddCondition(columnName, Condition.OperatorType.Equal, booleanType, firstFilterValue);
                        break;

                    case "NotEqual":
                        filter.AddCondition(columnName, Condition.OperatorType.NotEqual, booleanType, firstFilterValue);
                        break;

                    case "In":
                        // Adds one condition per value. Without Not, the Equal conditions are
                        // joined with Or (matches any value). With Not, NotEqual conditions are
                        // joined with And (matches none). An empty list adds nothing.
                        foreach (object filterValue in filterValues)
                        {
                            if (notOperator)
                            {
                                filter.AddCondition(columnName, Condition.OperatorType.NotEqual, Condition.BooleanType.And, filterValue);
                            }
                            else
                            {
                                filter.AddCondition(columnName, Condition.OperatorType.Equal, Condition.BooleanType.Or, filterValue);
                            }
                        }
                        break;
                    case "StartsWith":
                        // The string operators pass the raw first string, not the converted value,
                        // so they work on the typed text as it is.
                        filter.AddCondition(columnName, Condition.OperatorType.StartsWith, booleanType, firstFilterValueString);
                        break;

                    case "EndsWith":
                        filter.AddCondition(columnName, Condition.OperatorType.EndsWith, booleanType, firstFilterValueString);
                        break;

                    case "Contains":
                        // Contains and Like pick their negated operator from the Not flag.
                        // StartsWith and EndsWith have no negated form here.
                        if (notOperator)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.NotContains, booleanType, firstFilterValueString);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.Contains, booleanType, firstFilterValueString);
                        }
                        break;
                    case "Like":
                        if (notOperator)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.NotLike, booleanType, firstFilterValueString);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.Like, booleanType, firstFilterValueString);
                        }
                        break;
                    case "IsNull":
                        // IsNull and IsNullOrEmpty produce the same IsNull or IsNotNull conditions.
                        if (notOperator)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNotNull, booleanType, null);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNull, booleanType, null);
                        }
                        break;
                    case "IsNullOrEmpty":
                        if (notOperator)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNotNull, booleanType, null);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNull, booleanType, null);
                        }
                        break;
                    case "Greater":
                        // On DateTime columns these names were already renamed to Date variants,
                        // so these cases serve the other column types.
                        filter.AddCondition(columnName, Condition.OperatorType.Greater, booleanType, firstFilterValue);
                        break;

                    case "GreaterOrEqual":
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, booleanType, firstFilterValue);
                        break;

                    case "Less":
                        filter.AddCondition(columnName, Condition.OperatorType.Less, booleanType, firstFilterValue);
                        break;

                    case "LessOrEqual":
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, booleanType, firstFilterValue);
                        break;

                    case "Between":
                        // Between needs at least two values. With fewer, indexing [1] throws
                        // ArgumentOutOfRangeException.
                        object secondValue = filterValues[1];

                        if (notOperator)
                        {
                            // Negated form: below the first value And-joined, then above the
                            // second Or-joined, selecting values outside the range. The plain form
                            // keeps inclusive bounds on both ends.
                            filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.And, firstFilterValue);
                            filter.AddCondition(columnName, Condition.OperatorType.Greater, Condition.BooleanType.Or, secondValue);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, firstFilterValue);
                            filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, secondValue);
                        }
                        break;

                    case "IsThisWeek":
                        DateTime today = DateTime.Today;
                        // On a Wednesday (3) the range runs from 3 days back (Sunday) to 3 days
                        // ahead (Saturday).
                        int dayOfWeek = (int)today.DayOfWeek;

                        // find the first and last days of the week
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, today.AddDays(-dayOfWeek));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, today.AddDays(6 - dayOfWeek));
                        break;

                    case "IsLastMonth":
                        DateTime lastMonth = DateTime.Today.AddMonths(-1);
                        // The zero-based day of the month is subtracted to reach day 1. On day 31
                        // of a month that follows a 30-day month, AddMonths(-1) clamps to day 30.
                        // That gives dayOfLastMonth 29, so the first bound is day 1 and the second
                        // is AddDays(30 - 29 - 1 = 0), which is day 30.
                        int dayOfLastMonth = lastMonth.Day - 1;
                        int daysInLastMonth = DateTime.DaysInMonth(lastMonth.Year, lastMonth.Month);

                        // find the first and last days of the last month
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, lastMonth.AddDays(-dayOfLastMonth));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, lastMonth.AddDays(daysInLastMonth - dayOfLastMonth - 1));
                        break;

                    case "IsThisMonth":
                        DateTime thisMonth = DateTime.Today;
                        // On day 15 of a 31-day month, dayOfThisMonth is 14. AddDays(-14) reaches
                        // day 1 and AddDays(31 - 14 - 1 = 16) reaches day 31.
                        int dayOfThisMonth = thisMonth.Day - 1;
                        int daysInThisMonth = DateTime.DaysInMonth(thisMonth.Year, thisMonth.Month);

                        // find the first and last days of this month
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, thisMonth.AddDays(-dayOfThisMonth));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, thisMonth.AddDays(daysInThisMonth - dayOfThisMonth - 1));
                        break;

                    case "IsNextMonth":
                        DateTime nextMonth = DateTime.Today.AddMonths(1);
                        // Same first-to-last-day arithmetic as IsThisMonth, on the date one month
                        // ahead. AddMonths clamps to the shorter month's length.
                        int dayOfNextMonth = nextMonth.Day - 1;
                        int daysInNextMonth = DateTime.DaysInMonth(nextMonth.Year, nextMonth.Month);

                        // find the first and last days of next month
                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, nextMonth.AddDays(-dayOfNextMonth));
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, nextMonth.AddDays(daysInNextMonth - dayOfNextMonth - 1));
                        break;

                    case "IsLastYear":
                        DateTime thisDayLastYear = DateTime.Today;
                        DateTime firstDayOfLastYear = new DateTime(thisDayLastYear.Year - 1, 1, 1);
                        // One year after 1 January, minus one day, is 31 December, giving a full
                        // calendar year range. The two following cases use the same arithmetic.
                        DateTime lastDayOfLastYear = firstDayOfLastYear.AddYears(1).AddDays(-1);

                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, firstDayOfLastYear);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, lastDayOfLastYear);
                        break;

                    case "IsThisYear":
                        DateTime thisDayThisYear = DateTime.Today;
                        DateTime firstDayThisYear = new DateTime(thisDayThisYear.Year, 1, 1);
                        DateTime lastDayThisYear = firstDayThisYear.AddYears(1).AddDays(-1);

                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, firstDayThisYear);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, lastDayThisYear);
                        break;

                    case "IsNextYear":
                        DateTime thisDayNextYear = DateTime.Today;
                        DateTime firstDayOfNextYear = new DateTime(thisDayNextYear.Year + 1, 1, 1);
                        DateTime lastDayOfNextYear = firstDayOfNextYear.AddYears(1).AddDays(-1);

                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, firstDayOfNextYear);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, lastDayOfNextYear);
                        break;

                    #region DateAssociatedEquals
                    case "DateEqual":
                        // Uses the converted DateTime when conversion produced one, and otherwise
                        // parses the text. DateTime.Parse throws on text it cannot read. The Or
                        // connective here replaces the caller's booleanType.
                        DateTime dateEqual = firstFilterValue is DateTime ? (DateTime)firstFilterValue : DateTime.Parse(firstFilterValueString);
                        filter.AddCondition(columnName, Condition.OperatorType.Equal, Condition.BooleanType.Or, dateEqual);
                        break;

                    case "DateNotEqual":
                        DateTime dateNotEqual = firstFilterValue is DateTime ? (DateTime)firstFilterValue : DateTime.Parse(firstFilterValueString);
                        // Expressed as two Or-joined conditions, strictly before or strictly after
                        // the value, instead of a single NotEqual.
                        filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.Or, dateNotEqual);
                        filter.AddCondition(columnName, Condition.OperatorType.Greater, Condition.BooleanType.Or, dateNotEqual);
                        break;

                    case "DateLess":
                        // If the value did not become a DateTime, for example because the input
                        // was empty, the condition turns into IsNull. The Greater variants below
                        // turn into IsNotNull instead.
                        if (firstFilterValue is DateTime)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.Or, firstFilterValue);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNull, booleanType, null);
                        }
                        break;

                    case "DateLessOrEqual":
                        if (firstFilterValue is DateTime)
                        {
                            // DateLess, DateLessOrEqual and DateGreater always join with Or.
                            // DateGreaterOrEqual below uses the caller's booleanType.
                            filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.Or, firstFilterValue);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNull, booleanType, null);
                        }
                        break;

                    case "DateGreater":
                        if (firstFilterValue is DateTime)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.Greater, Condition.BooleanType.Or, firstFilterValue);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNotNull, booleanType, null);
                        }
                        break;

                    case "DateGreaterOrEqual":
                        if (firstFilterValue is DateTime)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, booleanType, firstFilterValue);
                        }
                        else
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.IsNotNull, booleanType, null);
                        }
                        break;

                    case "DateIn":
                        // filterValues and filterValueStrings have the same length because one was
                        // copied from the other, so index i refers to the same input in both
                        // lists.
                        for (int i = 0; i < filterValues.Count; i++)
                        {
                            object filterValue = filterValues[i];
                            string filterValueString = filterValueStrings[i];
                            DateTime dateValue = filterValue is DateTime ? (DateTime)filterValue : DateTime.Parse(filterValueString);
                            if (notOperator)
                            {
                                filter.AddCondition(columnName, Condition.OperatorType.NotEqual, Condition.BooleanType.And, dateValue);
                            }
                            else
                            {
                                filter.AddCondition(columnName, Condition.OperatorType.Equal, Condition.BooleanType.Or, dateValue);
                            }
                        }
                        break;
                    #endregion DateAssociatedEquals
                    case "IsSameDay":
                        for (int i = 0; i < filterValues.Count; i++)
                        {
                            // Each pass uses its own value, parsing it when it is not already a
                            // DateTime.
                            DateTime dateValue = filterValues[i] is DateTime ? (DateTime)filterValues[i] : DateTime.Parse(filterValues[i].ToString());
                            if (notOperator)
                            {
                                filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.And, dateValue);
                                filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, dateValue.AddDays(1));
                            }
                            else
                            {
                                filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, dateValue);
                                filter.AddCondition(columnName, Condition.OperatorType.Less, Condition.BooleanType.And, dateValue.AddDays(1));
                            }
                        }
                        break;

                    #region YTD
                    case "IsYearToDate":
                        DateTime thisDayThisYeard = DateTime.Today;
                        DateTime firstDayThisYeard = new DateTime(thisDayThisYeard.Year, 1, 1);
                        // The upper bound is today at midnight, because DateTime.Today carries no
                        // time of day.
                        DateTime lastDayThisYeard = thisDayThisYeard;

                        filter.AddCondition(columnName, Condition.OperatorType.GreaterOrEqual, Condition.BooleanType.Or, firstDayThisYeard);
                        filter.AddCondition(columnName, Condition.OperatorType.LessOrEqual, Condition.BooleanType.And, lastDayThisYeard);
                        break;
                    #endregion YTD
                    #region Month Intervals
                    case "GetMonth":

                        // GetMonth values were left unconverted, so Convert.ToInt16 parses the
                        // strings. A second value is required for the end month.
                        short startingMonth = Convert.ToInt16(firstFilterValue);
                        short endingMonth = Convert.ToInt16(filterValues[1]);

                        // Adds one Or-joined Month condition for each month in the inclusive
                        // range, so 3 and 5 add months 3, 4 and 5. A start greater than the end
                        // adds nothing.
                        for (int i = startingMonth; i <= endingMonth; i++)
                        {
                            filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, i);
                        }

                        break;

                    case "IsJanuary":
                        // Each month case adds one Or-joined Month condition with a fixed number
                        // from 1 to 12.
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 1);
                        break;
                    case "IsFebruary":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 2);
                        break;
                    case "IsMarch":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 3);
                        break;
                    case "IsApril":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 4);
                        break;
                    case "IsMay":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 5);
                        break;
                    case "IsJune":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 6);
                        break;
                    case "IsJuly":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 7);
                        break;
                    case "IsAugust":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 8);
                        break;
                    case "IsSeptember":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 9);
                        break;
                    case "IsOctober":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 10);
                        break;
                    case "IsNovember":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 11);
                        break;
                    case "IsDecember":
                        filter.AddCondition(columnName, Condition.OperatorType.Month, Condition.BooleanType.Or, 12);
                        break;
                    #endregion Month Intervals
                    default:
                        break;
                }
            }
            #endregion

        }

        /// <summary>
        /// The filter must be non-null. All string building and parsing happens inside the
        /// ThreadCultureHelper scope, which is disposed when either return leaves the using block.
        /// </summary>
        public static CriteriaOperator ConvertFilterToCriteriaOperator(Filter filter)
        {
            using (new ThreadCultureHelper(true))
            {
                // A stored DevExpress filter string takes precedence, and the Conditions list is
                // then ignored entirely.
                if (!string.IsNullOrEmpty(filter.DevExpressFilter))
                {
                    return CriteriaOperator.Parse(filter.DevExpressFilter);
                }

                // V1 filters switch on the grouping logic that wraps earlier text in parentheses
                // at each And.
                bool oldFilter = (filter.Version == Filter.CustomFilterVersion.V1);

                // Zero means no And grouping has been recorded yet. The final wrapping step tests
                // for a value above zero.
                int indexOfLastAnd = 0;

                string criteriaString = ConvertFilterToCriteriaString(oldFilter, filter, ref indexOfLastAnd);

                return CriteriaOperator.Parse(criteriaString);
            }
        }

        /// <summary>
        /// Nested Filter entries recurse and are wrapped in parentheses. Each nested filter tracks
        /// its own last And position.
        /// </summary>
        private static string ConvertFilterToCriteriaString(bool oldFilter, Filter filter, ref int indexOfLastAnd)
        {
            StringBuilder sb = new StringBuilder();

            // conditions = filters and conditions
            for (int i = 0; i < filter.Conditions.Count; i++)
            {
                // Every entry must implement ICondition, or the cast throws InvalidCastException.
                ICondition condition = (ICondition)filter.Conditions[i];

                if (condition is Filter)
                {
                    // A nested filter gets a connective only when it is not the first entry. Leaf
                    // conditions instead decide this from whether the builder already holds text.
                    if (i > 0)
                    {
                        sb.Append(condition.BooleanOp == Condition.BooleanType.And ? mAnd : mOr);
                    }
                    sb.Append("(");
                    // The nested text is built in its own StringBuilder, so its recorded And
                    // position must be relative to that builder. Reusing the outer counter would
                    // make the final insertion land at the wrong offset.
                    int nestedIndexOfLastAnd = 0;
                    sb.Append(ConvertFilterToCriteriaString(oldFilter, condition as Filter, ref nestedIndexOfLastAnd));
                    sb.Append(")");
                }
                else
                {
                    AppendConditionToCriteriaString(oldFilter, condition, sb, ref indexOfLastAnd);
                }

                // A space follows every entry, including conditions that
                // AppendConditionToCriteriaString skips without writing anything.
                sb.Append(" ");
            }

            if (oldFilter && indexOfLastAnd > 0)
            {
                // The opening "( " goes four characters past the recorded position, and " )" is
                // appended at the very end. Together they form a group around the text that
                // follows the last And.
                sb.Insert(indexOfLastAnd + 4, "( ");
                sb.Append(" )");
            }

            return sb.ToString();
        }

        private static void AppendConditionToCriteriaString(bool oldFilter, ICondition condition, StringBuilder sb, ref int indexOfLastAnd)
        {
            string fieldName;
            Condition.OperatorType opType;
            // A null value becomes an empty string, so conditions stored without a value, such as
            // IsNull, still pass a non-null value to EstimateToDevExpressFilter. This cast and the
            // later ones require each leaf entry to be a Condition.
            object val = ((Condition)condition).FilterValue;
            if (val == null)
            {
                val = string.Empty;
            }

            // Convert odd characters
            if (val is string valStr)
            {
                // Regex.Unescape turns escape sequences such as "\t" or "\\" back into their
                // characters. It throws ArgumentException for an unrecognized escape.
                val = Regex.Unescape(valStr);
            }

            opType = ((Condition)condition).OpType;

            if (opType == Condition.OperatorType.IsBeyondThisYear ||
                opType == Condition.OperatorType.IsLaterThisYear)
            {
                // These operator types write no text and no connective, but the caller still
                // appends a trailing space.
                return;
            }

            if (opType == Condition.OperatorType.IsOutlookIntervalPriorThisYear)
            {
                // This operator type is skipped in the same way as the two above.
                return;
            }

            fieldName = ((Condition)condition).FieldName;
            if (oldFilter)
            {
                // The first condition's BooleanOp is never written, because nothing precedes it.
                if (sb.Length > 0)
                {
                    if (condition.BooleanOp == Condition.BooleanType.And)
                    {
                        // At each And, everything built so far is wrapped in parentheses, and the
                        // end of that group is recorded just before the And connective is written.
                        // For conditions A, And B, the text becomes " ( A  ) " with indexOfLastAnd
                        // at its length.
                        sb.Insert(0, " ( ");
                        sb.Append(" ) ");
                        indexOfLastAnd = sb.Length;
                    }
                    sb.Append(condition.BooleanOp == Condition.BooleanType.And ? mAnd : mOr);
                }
                // EstimateToDevExpressFilter supplies the criteria text for the field, operator
                // and value.
                sb.Append(EstimateToDevExpressFilter(fieldName, opType, val));
            }
            else
            {
                if (sb.Length > 0)
                {
                    // Non-V1 filters are joined left to right with their connectives and get no
                    // extra parentheses. How And and Or group is then decided by
                    // CriteriaOperator.Parse.
                    sb.Append(condition.BooleanOp == Condition.BooleanType.And ? mAnd : mOr);
                }
                sb.Append(EstimateToDevExpressFilter(fieldName, opType, val));
            }
        }
        #endregion Private Methods
    }
}
