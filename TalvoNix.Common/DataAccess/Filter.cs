using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace TalvoNix.DataAccess
{
	/// <summary>
	/// A row filter: a list of conditions and nested filters, each joined to the entries before it
	/// by And or Or. And binds tighter than Or (as in SQL), except in filters saved in the first
	/// format (<see cref="CustomFilterVersion.V1"/>), which join strictly from left to right.
	/// A filter built from a grid also keeps the grid's own criteria text in <see cref="DevExpressFilter"/>.
	/// </summary>
	[Serializable]
	public class Filter : ICondition, ICloneable
	{
		public enum CustomFilterVersion
		{
			/// <summary>Saved before the version was stored: And wraps everything before it.</summary>
			V1 = 0,
			V2 = 1,
		}

		private ArrayList mConditions = new ArrayList();
		private Condition.BooleanType mBooleanOp;
		private string mDevExpressFilter;
		[OptionalField]
		private CustomFilterVersion mVersion;

		public Filter()
		{
			mVersion = CustomFilterVersion.V2;
		}

		/// <summary>The entries in order: <see cref="Condition"/> and nested <see cref="Filter"/> objects.</summary>
		public ArrayList Conditions
		{
			get { return mConditions; }
		}

		public Condition.BooleanType BooleanOp
		{
			get { return mBooleanOp; }
			set { mBooleanOp = value; }
		}

		public string DevExpressFilter
		{
			get { return mDevExpressFilter; }
			set { mDevExpressFilter = value; }
		}

		public CustomFilterVersion Version
		{
			get { return mVersion; }
		}

		public void AddCondition(Condition condition)
		{
			mConditions.Add(condition);
		}

		/// <summary>Adds a condition joined by And, and gives it back.</summary>
		public Condition AddCondition(string fieldName, Condition.OperatorType opType, object filterValue)
		{
			return AddCondition(fieldName, opType, Condition.BooleanType.And, filterValue);
		}

		/// <summary>Adds a condition and gives it back.</summary>
		public Condition AddCondition(string fieldName, Condition.OperatorType opType, Condition.BooleanType booleanOp, object filterValue)
		{
			Condition condition = new Condition(fieldName, opType, booleanOp, filterValue);
			mConditions.Add(condition);
			return condition;
		}

		public void AddFilter(Filter filter)
		{
			mConditions.Add(filter);
		}

		public object Clone()
		{
			Filter clone = (Filter)MemberwiseClone();
			clone.mConditions = new ArrayList(mConditions.Count);
			foreach (ICloneable entry in mConditions)
			{
				clone.mConditions.Add(entry.Clone());
			}
			return clone;
		}

		#region Evaluation

		/// <summary>True when the row passes the filter. An empty filter passes every row.</summary>
		public bool Evaluate(IColumnDataContainer row)
		{
			if (mConditions.Count == 0)
			{
				return true;
			}

			bool oldFilter = mVersion == CustomFilterVersion.V1;
			// Terms joined by Or; 'term' holds the value of the And-chain being built.
			bool result = false;
			bool term = true;
			for (int i = 0; i < mConditions.Count; i++)
			{
				ICondition entry = (ICondition)mConditions[i];
				bool value = entry is Filter
					? ((Filter)entry).Evaluate(row)
					: ((Condition)entry).Evaluate(row.GetFilterableColumnValue(((Condition)entry).FieldName));

				if (i == 0)
				{
					term = value;
				}
				else if (oldFilter)
				{
					term = entry.BooleanOp == Condition.BooleanType.And ? term && value : term || value;
				}
				else if (entry.BooleanOp == Condition.BooleanType.And)
				{
					term = term && value;
				}
				else
				{
					result = result || term;
					term = value;
				}
			}
			return result || term;
		}

		/// <summary>True when both are null or both hold the same entries.</summary>
		public static bool SameFilter(Filter filter1, Filter filter2)
		{
			if (ReferenceEquals(filter1, filter2))
			{
				return true;
			}
			if (filter1 == null || filter2 == null)
			{
				return false;
			}
			return filter1.ToString() == filter2.ToString() && filter1.mDevExpressFilter == filter2.mDevExpressFilter;
		}

		#endregion

		#region Text

		/// <summary>The filter in field names, as the log shows it.</summary>
		public override string ToString()
		{
			return ToString(null, false);
		}

		/// <summary>
		/// The filter as the user reads it: captions for field names, and times in local time
		/// when the values are stored in universal time.
		/// </summary>
		public string ToString(ICaptionProvider captionProvider, bool isUniversalTime)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < mConditions.Count; i++)
			{
				ICondition entry = (ICondition)mConditions[i];
				if (i > 0)
				{
					sb.Append(entry.BooleanOp == Condition.BooleanType.And ? " And " : " Or ");
				}
				if (entry is Filter)
				{
					sb.Append("(").Append(((Filter)entry).ToString(captionProvider, isUniversalTime)).Append(")");
					continue;
				}

				Condition condition = (Condition)entry;
				string field = captionProvider != null ? captionProvider.GetFieldCaption(condition.FieldName) : condition.FieldName;
				object value = condition.FilterValue;
				if (isUniversalTime && value is DateTime)
				{
					value = ((DateTime)value).ToLocalTime();
				}
				string name;
				if (!Condition.OperatorNames.TryGetValue(condition.OpType, out name) || string.IsNullOrEmpty(name))
				{
					name = condition.OpType.ToString();
				}
				sb.Append("[").Append(field).Append("] ").Append(name.ToLower(CultureInfo.CurrentCulture));
				if (TakesValue(condition.OpType))
				{
					sb.Append(" ").Append(value is string ? "'" + value + "'" : Convert.ToString(value, CultureInfo.CurrentCulture));
				}
			}
			return sb.ToString();
		}

		private static bool TakesValue(Condition.OperatorType opType)
		{
			switch (opType)
			{
				case Condition.OperatorType.IsNull:
				case Condition.OperatorType.IsNotNull:
				case Condition.OperatorType.EmptyString:
				case Condition.OperatorType.NotEmptyString:
				case Condition.OperatorType.IsBeyondThisYear:
				case Condition.OperatorType.IsLaterThisYear:
				case Condition.OperatorType.IsOutlookIntervalPriorThisYear:
					return false;
				default:
					return true;
			}
		}

		/// <summary>
		/// The filter as a <see cref="DataView.RowFilter"/> expression over the view's table.
		/// Month and the relative-year operators have no form there and are left out.
		/// </summary>
		public string ToSQLString(DataView view)
		{
			var sb = new StringBuilder();
			foreach (ICondition entry in mConditions)
			{
				string part = entry is Filter ? ((Filter)entry).ToSQLString(view) : ToSQLString((Condition)entry, view);
				if (string.IsNullOrEmpty(part))
				{
					continue;
				}
				if (sb.Length > 0)
				{
					sb.Append(entry.BooleanOp == Condition.BooleanType.And ? " AND " : " OR ");
				}
				sb.Append("(").Append(part).Append(")");
			}
			return sb.ToString();
		}

		private static string ToSQLString(Condition condition, DataView view)
		{
			string column = "[" + condition.FieldName.Replace("]", @"\]") + "]";
			DataColumn dataColumn = view?.Table?.Columns[condition.FieldName];
			object value = condition.FilterValue;
			if (dataColumn != null && value != null && !condition.IsLiteral)
			{
				try
				{
					value = Condition.ChangeToTargetType(value, dataColumn.DataType);
				}
				catch (FilterException)
				{
				}
			}
			string text = Convert.ToString(value, CultureInfo.InvariantCulture)?.Replace("'", "''");
			string pattern = text?.Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");

			switch (condition.OpType)
			{
				case Condition.OperatorType.Equal: return column + " = " + Literal(value);
				case Condition.OperatorType.NotEqual: return column + " <> " + Literal(value);
				case Condition.OperatorType.Less: return column + " < " + Literal(value);
				case Condition.OperatorType.LessOrEqual: return column + " <= " + Literal(value);
				case Condition.OperatorType.Greater: return column + " > " + Literal(value);
				case Condition.OperatorType.GreaterOrEqual: return column + " >= " + Literal(value);
				case Condition.OperatorType.Like: return column + " LIKE '" + (condition.IsLiteral ? pattern : text) + "'";
				case Condition.OperatorType.NotLike: return column + " NOT LIKE '" + (condition.IsLiteral ? pattern : text) + "'";
				case Condition.OperatorType.StartsWith: return column + " LIKE '" + pattern + "%'";
				case Condition.OperatorType.EndsWith: return column + " LIKE '%" + pattern + "'";
				case Condition.OperatorType.Contains: return column + " LIKE '%" + pattern + "%'";
				case Condition.OperatorType.NotContains: return column + " NOT LIKE '%" + pattern + "%'";
				case Condition.OperatorType.IsNull:
				case Condition.OperatorType.EmptyString:
					return "ISNULL(CONVERT(" + column + ", 'System.String'), '') = ''";
				case Condition.OperatorType.IsNotNull:
				case Condition.OperatorType.NotEmptyString:
					return "ISNULL(CONVERT(" + column + ", 'System.String'), '') <> ''";
				default:
					return null;
			}
		}

		private static string Literal(object value)
		{
			if (value == null)
			{
				return "NULL";
			}
			if (value is DateTime)
			{
				return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			}
			if (value is bool || Condition.IsNumericType(value.GetType()))
			{
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
		}

		#endregion

		#region Image

		/// <summary>The filter as bytes, as the CustomFilters table keeps it.</summary>
		public byte[] GetImage()
		{
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, this);
				return stream.ToArray();
			}
		}

		/// <summary>A filter from the bytes of <see cref="GetImage"/>, also from images written by the older DataAccess assembly.</summary>
		public static Filter ConstructFromImage(byte[] imageData)
		{
			using (var stream = new MemoryStream(imageData, false))
			{
				var formatter = new BinaryFormatter { Binder = new ImageBinder() };
				return (Filter)formatter.Deserialize(stream);
			}
		}

		private class ImageBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName.StartsWith("TalvoNix.DataAccess.", StringComparison.Ordinal))
				{
					Type own = typeof(Filter).Assembly.GetType(typeName);
					if (own != null)
					{
						return own;
					}
				}
				return Type.GetType(typeName + ", " + assemblyName);
			}
		}

		#endregion
	}
}
