using System;
using System.Collections;
using System.Globalization;

namespace TalvoNix.JobServices
{
	/// <summary>Orders business objects by the values of the given columns, in turn.</summary>
	public class BusinessObjectFieldComparer : IComparer
	{
		/// <summary>
		/// Shared instance that orders objects by UID alone.
		/// </summary>
		private static readonly BusinessObjectFieldComparer mUidComparer = new BusinessObjectFieldComparer(new string[] { BusinessObject.ColNameUID });
		private readonly string[] mColumnNames;

		public BusinessObjectFieldComparer(params string[] columnNames)
		{
			// The array is kept by reference, not copied. With no names at all, every pair
			// compares equal.
			mColumnNames = columnNames;
		}

		/// <summary>Orders objects by UID.</summary>
		public static BusinessObjectFieldComparer UidComparer
		{
			get { return mUidComparer; }
		}

		public int Compare(object x, object y)
		{
			BusinessObject first = x as BusinessObject;
			BusinessObject second = y as BusinessObject;
			if (first == null || second == null)
			{
				// Anything that is not a business object counts as null. Null sorts before any
				// object, and two nulls are equal.
				return first == second ? 0 : first == null ? -1 : 1;
			}
			foreach (string columnName in mColumnNames)
			{
				object firstValue = GetValue(first, columnName);
				object secondValue = GetValue(second, columnName);
				int result;
				// If either side is a string, both compare as current-culture text, ignoring case,
				// with null as empty. So "10" sorts before "9".
				if (firstValue is string || secondValue is string)
				{
					result = string.Compare(Convert.ToString(firstValue, CultureInfo.CurrentCulture), Convert.ToString(secondValue, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
				}
				else
				{
					// Two values of different non-string types can throw here.
					result = Comparer.Default.Compare(firstValue, secondValue);
				}
				// The first column that differs decides the order; later columns only break ties.
				if (result != 0)
				{
					return result;
				}
			}
			return 0;
		}

		private static object GetValue(BusinessObject businessObject, string columnName)
		{
			if (columnName == BusinessObject.ColNameUID)
			{
				return businessObject.UID;
			}
			object value = businessObject.GetDisplayColumnValue(columnName);
			// Quantities compare by their stored value, so their display form doesn't affect the
			// order.
			if (value is Quantity)
			{
				return ((Quantity)value).StoredValue;
			}
			// DBNull becomes null, so empty cells sort first.
			return value is DBNull ? null : value;
		}
	}
}
