using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace TalvoNix.DataAccess
{
	/// <summary>
	/// One test of a <see cref="Filter"/>: a field, an operator and a value, joined to the entries
	/// before it by <see cref="BooleanOp"/>.
	/// </summary>
	[Serializable]
	public class Condition : ICondition, ICloneable
	{
		public enum OperatorType
		{
			Equal,
			NotEqual,
			Less,
			LessOrEqual,
			Greater,
			GreaterOrEqual,
			Like,
			NotLike,
			StartsWith,
			EndsWith,
			Contains,
			NotContains,
			/// <summary>Null, or an empty text.</summary>
			IsNull,
			IsNotNull,
			EmptyString,
			NotEmptyString,
			/// <summary>A date in the month numbered by the value (1 to 12).</summary>
			Month,
			IsBeyondThisYear,
			IsLaterThisYear,
			IsOutlookIntervalPriorThisYear,
		}

		public enum BooleanType
		{
			And,
			Or,
		}

		/// <summary>The operator names offered to the user; operators with no name are not offered.</summary>
		public static readonly Dictionary<OperatorType, string> OperatorNames = new Dictionary<OperatorType, string>
		{
			{ OperatorType.Equal, "Equals" },
			{ OperatorType.NotEqual, "Does not equal" },
			{ OperatorType.Less, "Is less than" },
			{ OperatorType.LessOrEqual, "Is less than or equal to" },
			{ OperatorType.Greater, "Is greater than" },
			{ OperatorType.GreaterOrEqual, "Is greater than or equal to" },
			{ OperatorType.Like, "Is like" },
			{ OperatorType.NotLike, "Is not like" },
			{ OperatorType.StartsWith, "Begins with" },
			{ OperatorType.EndsWith, "Ends with" },
			{ OperatorType.Contains, "Contains" },
			{ OperatorType.NotContains, "Does not contain" },
			{ OperatorType.IsNull, "Is blank" },
			{ OperatorType.IsNotNull, "Is not blank" },
			{ OperatorType.EmptyString, "Is empty" },
			{ OperatorType.NotEmptyString, "Is not empty" },
			{ OperatorType.Month, string.Empty },
			{ OperatorType.IsBeyondThisYear, string.Empty },
			{ OperatorType.IsLaterThisYear, string.Empty },
			{ OperatorType.IsOutlookIntervalPriorThisYear, string.Empty },
		};

		/// <summary>The operators by the names of <see cref="OperatorNames"/>.</summary>
		public static readonly Dictionary<string, OperatorType> Operators = BuildOperators();

		private string mFieldName;
		private OperatorType mOpType;
		private BooleanType mBooleanOp;
		private object mFilterValue;
		[OptionalField]
		private bool mIsLiteral;

		public Condition()
		{
		}

		public Condition(string fieldName, OperatorType opType, BooleanType booleanOp, object filterValue)
		{
			mFieldName = fieldName;
			mOpType = opType;
			mBooleanOp = booleanOp;
			mFilterValue = filterValue;
		}

		public string FieldName
		{
			get { return mFieldName; }
			set { mFieldName = value; }
		}

		public OperatorType OpType
		{
			get { return mOpType; }
			set { mOpType = value; }
		}

		public BooleanType BooleanOp
		{
			get { return mBooleanOp; }
			set { mBooleanOp = value; }
		}

		public object FilterValue
		{
			get { return mFilterValue; }
			set { mFilterValue = value; }
		}

		/// <summary>
		/// The value is taken as it stands (a UID, a number): not brought to the column's type as text a user
		/// typed, and Like and Not Like take no wildcards from it.
		/// </summary>
		public bool IsLiteral
		{
			get { return mIsLiteral; }
			set { mIsLiteral = value; }
		}

		public object Clone()
		{
			return MemberwiseClone();
		}

		public override string ToString()
		{
			return $"[{mFieldName}] {mOpType} {mFilterValue}";
		}

		private static Dictionary<string, OperatorType> BuildOperators()
		{
			var operators = new Dictionary<string, OperatorType>();
			foreach (KeyValuePair<OperatorType, string> pair in OperatorNames)
			{
				if (!string.IsNullOrEmpty(pair.Value))
				{
					operators[pair.Value] = pair.Key;
				}
			}
			return operators;
		}

		#region Type conversion

		public static bool IsNumericType(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Byte:
				case TypeCode.SByte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return !type.IsEnum;
				default:
					return false;
			}
		}

		/// <summary>
		/// Brings a value (usually text the user typed) to the type of a column, in the thread's
		/// culture. Null stays null; an empty text becomes null for any type but string.
		/// </summary>
		/// <exception cref="FilterException">The value does not convert.</exception>
		public static object ChangeToTargetType(object value, Type targetType)
		{
			if (value == null || value == DBNull.Value || targetType == null)
			{
				return value == DBNull.Value ? null : value;
			}

			Type type = Nullable.GetUnderlyingType(targetType) ?? targetType;
			if (type.IsInstanceOfType(value))
			{
				return value;
			}

			try
			{
				string text = value as string;
				if (text != null && type != typeof(string) && text.Trim().Length == 0)
				{
					return null;
				}
				if (type == typeof(object))
				{
					return value;
				}
				if (type == typeof(string))
				{
					return Convert.ToString(value, CultureInfo.CurrentCulture);
				}
				if (type == typeof(Guid))
				{
					return text != null ? new Guid(text) : (Guid)value;
				}
				if (type.IsEnum)
				{
					return text != null ? Enum.Parse(type, text, true) : Enum.ToObject(type, value);
				}
				if (type == typeof(TimeSpan))
				{
					return TimeSpan.Parse(Convert.ToString(value, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
				}
				if (type == typeof(bool) && text != null)
				{
					return bool.Parse(text.Trim());
				}
				if (text != null && IsNumericType(type))
				{
					// Accept group separators and a currency sign as the user sees them in the grid.
					decimal number = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
					return Convert.ChangeType(number, type, CultureInfo.CurrentCulture);
				}
				return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
			}
			catch (Exception error) when (error is FormatException || error is InvalidCastException || error is OverflowException || error is ArgumentException)
			{
				throw new FilterException($"'{value}' can not be converted to {type.Name}.", error);
			}
		}

		#endregion

		#region Evaluation

		/// <summary>True when the value of this condition's field passes the test.</summary>
		internal bool Evaluate(object value)
		{
			if (value == DBNull.Value)
			{
				value = null;
			}

			switch (mOpType)
			{
				case OperatorType.IsNull:
					return IsBlank(value);
				case OperatorType.IsNotNull:
					return !IsBlank(value);
				case OperatorType.EmptyString:
					return Convert.ToString(value, CultureInfo.CurrentCulture).Length == 0;
				case OperatorType.NotEmptyString:
					return Convert.ToString(value, CultureInfo.CurrentCulture).Length != 0;
				case OperatorType.Month:
					return value is DateTime && ((DateTime)value).Month == Convert.ToInt32(mFilterValue, CultureInfo.InvariantCulture);
				case OperatorType.IsBeyondThisYear:
					return value is DateTime && ((DateTime)value) >= new DateTime(DateTime.Today.Year + 1, 1, 1);
				case OperatorType.IsLaterThisYear:
					return value is DateTime && ((DateTime)value) >= DateTime.Today && ((DateTime)value).Year == DateTime.Today.Year;
				case OperatorType.IsOutlookIntervalPriorThisYear:
					return value is DateTime && ((DateTime)value) < new DateTime(DateTime.Today.Year, 1, 1);
				case OperatorType.Like:
				case OperatorType.NotLike:
				case OperatorType.StartsWith:
				case OperatorType.EndsWith:
				case OperatorType.Contains:
				case OperatorType.NotContains:
					return EvaluateText(Convert.ToString(value, CultureInfo.CurrentCulture), Convert.ToString(mFilterValue, CultureInfo.CurrentCulture));
			}

			int? comparison = Compare(value, mFilterValue);
			switch (mOpType)
			{
				case OperatorType.Equal:
					return comparison == 0;
				case OperatorType.NotEqual:
					return comparison != 0;
				case OperatorType.Less:
					return comparison < 0;
				case OperatorType.LessOrEqual:
					return comparison <= 0;
				case OperatorType.Greater:
					return comparison > 0;
				case OperatorType.GreaterOrEqual:
					return comparison >= 0;
			}
			return false;
		}

		/// <summary>Null, an empty text, or an empty GUID (a reference to nothing, as objects keep it).</summary>
		private static bool IsBlank(object value)
		{
			return value == null || (value is string && ((string)value).Length == 0) || (value is Guid && (Guid)value == Guid.Empty);
		}

		private bool EvaluateText(string text, string pattern)
		{
			switch (mOpType)
			{
				case OperatorType.StartsWith:
					return text.StartsWith(pattern, StringComparison.CurrentCultureIgnoreCase);
				case OperatorType.EndsWith:
					return text.EndsWith(pattern, StringComparison.CurrentCultureIgnoreCase);
				case OperatorType.Contains:
					return text.IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase) >= 0;
				case OperatorType.NotContains:
					return text.IndexOf(pattern, StringComparison.CurrentCultureIgnoreCase) < 0;
				case OperatorType.Like:
					return mIsLiteral ? string.Equals(text, pattern, StringComparison.CurrentCultureIgnoreCase) : IsLike(text, pattern);
				default:
					return mIsLiteral ? !string.Equals(text, pattern, StringComparison.CurrentCultureIgnoreCase) : !IsLike(text, pattern);
			}
		}

		/// <summary>A SQL LIKE match: % is any run of characters, _ is one character.</summary>
		internal static bool IsLike(string text, string pattern)
		{
			string expression = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
			return Regex.IsMatch(text, expression, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}

		/// <summary>
		/// Compares a column value with a filter value brought to the column value's type. Text
		/// compares without regard to case, as the database does. Null sorts before everything.
		/// Null when the two do not compare.
		/// </summary>
		private static int? Compare(object value, object filterValue)
		{
			if (filterValue == DBNull.Value)
			{
				filterValue = null;
			}
			if (value == null || filterValue == null)
			{
				return value == null ? (filterValue == null ? 0 : -1) : 1;
			}

			if (value.GetType() != filterValue.GetType())
			{
				try
				{
					filterValue = ChangeToTargetType(filterValue, value.GetType());
				}
				catch (FilterException)
				{
					return null;
				}
				if (filterValue == null)
				{
					return 1;
				}
			}

			if (value is string)
			{
				return string.Compare((string)value, (string)filterValue, StringComparison.CurrentCultureIgnoreCase);
			}
			IComparable comparable = value as IComparable;
			if (comparable != null)
			{
				return comparable.CompareTo(filterValue);
			}
			return value.Equals(filterValue) ? 0 : (int?)null;
		}

		#endregion
	}
}
