// Stand-in for DevExpress.Data.Filtering and DevExpress.Data.Filtering.Helpers (DevExpress WinForms):
// the criteria language that grid filters are written in. Criteria parse from text, print back to
// text that parses to the same tree, evaluate against a row (through its property descriptors) and
// turn into a DataView row filter. Only the operators, functions and visitor bases the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide, Modulo }

	public enum UnaryOperatorType { Minus, Plus, Not, IsNull }

	public enum GroupOperatorType { And, Or }

	public enum FunctionOperatorType
	{
		Iif, IsNull, IsNullOrEmpty, Trim, Len, Upper, Lower, Concat, Substring, StartsWith, EndsWith, Contains, ToStr,
		GetDate, GetDay, GetMonth, GetYear, GetDayOfWeek, GetTimeOfDay,
		IsOutlookIntervalBeyondThisYear, IsOutlookIntervalLaterThisYear, IsOutlookIntervalLaterThisMonth, IsOutlookIntervalNextWeek,
		IsOutlookIntervalLaterThisWeek, IsOutlookIntervalTomorrow, IsOutlookIntervalToday, IsOutlookIntervalYesterday,
		IsOutlookIntervalEarlierThisWeek, IsOutlookIntervalLastWeek, IsOutlookIntervalEarlierThisMonth, IsOutlookIntervalEarlierThisYear,
		IsOutlookIntervalPriorThisYear,
		IsThisWeek, IsThisMonth, IsThisYear, IsLastMonth, IsLastYear, IsNextMonth, IsNextYear, IsYearToDate, IsSameDay,
		IsJanuary, IsFebruary, IsMarch, IsApril, IsMay, IsJune, IsJuly, IsAugust, IsSeptember, IsOctober, IsNovember, IsDecember,
		LocalDateTimeToday, LocalDateTimeNow,
		Custom,
	}

	public enum Aggregate { Exists, Count, Max, Min, Avg, Sum, Single }

	public interface ICriteriaVisitor<T>
	{
		T Visit(OperandProperty theOperand);
		T Visit(OperandValue theOperand);
		T Visit(AggregateOperand theOperand);
		T Visit(BetweenOperator theOperator);
		T Visit(BinaryOperator theOperator);
		T Visit(UnaryOperator theOperator);
		T Visit(InOperator theOperator);
		T Visit(GroupOperator theOperator);
		T Visit(FunctionOperator theOperator);
	}

	/// <summary>A node of a filter criteria tree.</summary>
	[Serializable]
	public abstract class CriteriaOperator
	{
		public abstract T Accept<T>(ICriteriaVisitor<T> visitor);

		/// <summary>The criteria written in the criteria language; null gives null.</summary>
		public static CriteriaOperator Parse(string criteria, params object[] parameters)
		{
			if (string.IsNullOrWhiteSpace(criteria))
			{
				return null;
			}
			return new Helpers.CriteriaParser(criteria, parameters).ParseAll();
		}

		public static string ToString(CriteriaOperator criteria)
		{
			return ReferenceEquals(criteria, null) ? null : criteria.ToString();
		}

		public override string ToString()
		{
			return Accept(new Helpers.CriteriaToStringVisitor());
		}

		public override bool Equals(object obj)
		{
			return obj is CriteriaOperator && obj.GetType() == GetType() && obj.ToString() == ToString();
		}

		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}

		/// <summary>And of the operands that are not null; null when all are.</summary>
		public static CriteriaOperator And(params CriteriaOperator[] operands)
		{
			return GroupOperator.Combine(GroupOperatorType.And, operands);
		}

		public static CriteriaOperator Or(params CriteriaOperator[] operands)
		{
			return GroupOperator.Combine(GroupOperatorType.Or, operands);
		}
	}

	[Serializable]
	public class CriteriaOperatorCollection : List<CriteriaOperator>
	{
		public CriteriaOperatorCollection()
		{
		}

		public CriteriaOperatorCollection(IEnumerable<CriteriaOperator> operands) : base(operands)
		{
		}
	}

	[Serializable]
	public class OperandProperty : CriteriaOperator
	{
		public OperandProperty()
		{
		}

		public OperandProperty(string propertyName)
		{
			PropertyName = propertyName;
		}

		public string PropertyName { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class OperandValue : CriteriaOperator
	{
		public OperandValue()
		{
		}

		public OperandValue(object value)
		{
			Value = value;
		}

		public virtual object Value { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class ConstantValue : OperandValue
	{
		public ConstantValue()
		{
		}

		public ConstantValue(object value) : base(value)
		{
		}
	}

	[Serializable]
	public class BinaryOperator : CriteriaOperator
	{
		public BinaryOperator()
		{
		}

		public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
		{
			LeftOperand = leftOperand;
			RightOperand = rightOperand;
			OperatorType = type;
		}

		public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
			: this(new OperandProperty(propertyName), new OperandValue(value), type)
		{
		}

		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperator RightOperand { get; set; }
		public BinaryOperatorType OperatorType { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class UnaryOperator : CriteriaOperator
	{
		public UnaryOperator()
		{
		}

		public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
		{
			OperatorType = operatorType;
			Operand = operand;
		}

		public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
			: this(operatorType, new OperandProperty(propertyName))
		{
		}

		public UnaryOperatorType OperatorType { get; set; }
		public CriteriaOperator Operand { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class GroupOperator : CriteriaOperator
	{
		public GroupOperator()
		{
			Operands = new CriteriaOperatorCollection();
		}

		public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
			: this(type, (IEnumerable<CriteriaOperator>)operands)
		{
		}

		public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
		{
			OperatorType = type;
			Operands = new CriteriaOperatorCollection(operands);
		}

		public GroupOperatorType OperatorType { get; set; }
		public CriteriaOperatorCollection Operands { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);

		public static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
		{
			var list = operands.Where(o => !ReferenceEquals(o, null)).ToList();
			if (list.Count == 0)
			{
				return null;
			}
			return list.Count == 1 ? list[0] : new GroupOperator(type, list);
		}
	}

	[Serializable]
	public class InOperator : CriteriaOperator
	{
		public InOperator()
		{
			Operands = new CriteriaOperatorCollection();
		}

		public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
		{
			LeftOperand = leftOperand;
			Operands = new CriteriaOperatorCollection(operands);
		}

		public InOperator(string propertyName, IEnumerable values)
			: this(new OperandProperty(propertyName), values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v)))
		{
		}

		public CriteriaOperator LeftOperand { get; set; }
		public CriteriaOperatorCollection Operands { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class BetweenOperator : CriteriaOperator
	{
		public BetweenOperator()
		{
		}

		public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
		{
			TestExpression = testExpression;
			BeginExpression = beginExpression;
			EndExpression = endExpression;
		}

		public CriteriaOperator TestExpression { get; set; }
		public CriteriaOperator BeginExpression { get; set; }
		public CriteriaOperator EndExpression { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class FunctionOperator : CriteriaOperator
	{
		public FunctionOperator()
		{
			Operands = new CriteriaOperatorCollection();
		}

		public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
			: this(type, (IEnumerable<CriteriaOperator>)operands)
		{
		}

		public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands)
		{
			OperatorType = type;
			Operands = new CriteriaOperatorCollection(operands);
		}

		public FunctionOperatorType OperatorType { get; set; }
		public CriteriaOperatorCollection Operands { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	[Serializable]
	public class AggregateOperand : CriteriaOperator
	{
		public AggregateOperand()
		{
		}

		public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
		{
			CollectionProperty = collectionProperty;
			AggregatedExpression = aggregatedExpression;
			AggregateType = type;
			Condition = condition;
		}

		public OperandProperty CollectionProperty { get; set; }
		public CriteriaOperator AggregatedExpression { get; set; }
		public Aggregate AggregateType { get; set; }
		public CriteriaOperator Condition { get; set; }

		public override T Accept<T>(ICriteriaVisitor<T> visitor) => visitor.Visit(this);
	}

	/// <summary>Turns criteria into the expression language of <see cref="System.Data.DataView.RowFilter"/>.</summary>
	public static class CriteriaToWhereClauseHelper
	{
		public static string GetDataSetWhere(CriteriaOperator criteria)
		{
			return ReferenceEquals(criteria, null) ? string.Empty : criteria.Accept(new Helpers.DataSetWhereVisitor());
		}
	}
}

namespace DevExpress.Data.Filtering.Helpers
{
	/// <summary>Base of visitors that copy a criteria tree; values are copied as they are.</summary>
	public abstract class ClientCriteriaClonerBase : ICriteriaVisitor<CriteriaOperator>
	{
		public CriteriaOperator Process(CriteriaOperator criteria)
		{
			return ReferenceEquals(criteria, null) ? null : criteria.Accept(this);
		}

		public virtual CriteriaOperator Visit(OperandProperty theOperand) => new OperandProperty(theOperand.PropertyName);
		public virtual CriteriaOperator Visit(OperandValue theOperand) => new OperandValue(theOperand.Value);
		public virtual CriteriaOperator Visit(AggregateOperand theOperand) =>
			new AggregateOperand((OperandProperty)Process(theOperand.CollectionProperty), Process(theOperand.AggregatedExpression), theOperand.AggregateType, Process(theOperand.Condition));
		public virtual CriteriaOperator Visit(BetweenOperator theOperator) =>
			new BetweenOperator(Process(theOperator.TestExpression), Process(theOperator.BeginExpression), Process(theOperator.EndExpression));
		public virtual CriteriaOperator Visit(BinaryOperator theOperator) =>
			new BinaryOperator(Process(theOperator.LeftOperand), Process(theOperator.RightOperand), theOperator.OperatorType);
		public virtual CriteriaOperator Visit(UnaryOperator theOperator) => new UnaryOperator(theOperator.OperatorType, Process(theOperator.Operand));
		public virtual CriteriaOperator Visit(InOperator theOperator) => new InOperator(Process(theOperator.LeftOperand), theOperator.Operands.Select(Process));
		public virtual CriteriaOperator Visit(GroupOperator theOperator) => GroupOperator.Combine(theOperator.OperatorType, theOperator.Operands.Select(Process));
		public virtual CriteriaOperator Visit(FunctionOperator theOperator) => new FunctionOperator(theOperator.OperatorType, theOperator.Operands.Select(Process));

		/// <summary>A cloner whose values are copied by their own Visit, so a derived class can change them.</summary>
		public abstract class NoValuesCloneBase : ClientCriteriaClonerBase
		{
		}
	}

	/// <summary>
	/// Base of visitors that rebuild a criteria tree only where a child changed: a node whose
	/// children all come back unchanged is returned itself.
	/// </summary>
	public abstract class ClientCriteriaLazyPatcherBase : ICriteriaVisitor<CriteriaOperator>
	{
		public CriteriaOperator Process(CriteriaOperator criteria)
		{
			return ReferenceEquals(criteria, null) ? null : criteria.Accept(this);
		}

		public virtual CriteriaOperator Visit(OperandProperty theOperand) => theOperand;
		public virtual CriteriaOperator Visit(OperandValue theOperand) => theOperand;

		public virtual CriteriaOperator Visit(AggregateOperand theOperand)
		{
			var expression = Process(theOperand.AggregatedExpression);
			var condition = Process(theOperand.Condition);
			if (ReferenceEquals(expression, theOperand.AggregatedExpression) && ReferenceEquals(condition, theOperand.Condition))
			{
				return theOperand;
			}
			return new AggregateOperand(theOperand.CollectionProperty, expression, theOperand.AggregateType, condition);
		}

		public virtual CriteriaOperator Visit(BetweenOperator theOperator)
		{
			var test = Process(theOperator.TestExpression);
			var begin = Process(theOperator.BeginExpression);
			var end = Process(theOperator.EndExpression);
			if (ReferenceEquals(test, theOperator.TestExpression) && ReferenceEquals(begin, theOperator.BeginExpression) && ReferenceEquals(end, theOperator.EndExpression))
			{
				return theOperator;
			}
			return new BetweenOperator(test, begin, end);
		}

		public virtual CriteriaOperator Visit(BinaryOperator theOperator)
		{
			var left = Process(theOperator.LeftOperand);
			var right = Process(theOperator.RightOperand);
			if (ReferenceEquals(left, theOperator.LeftOperand) && ReferenceEquals(right, theOperator.RightOperand))
			{
				return theOperator;
			}
			return new BinaryOperator(left, right, theOperator.OperatorType);
		}

		public virtual CriteriaOperator Visit(UnaryOperator theOperator)
		{
			var operand = Process(theOperator.Operand);
			return ReferenceEquals(operand, theOperator.Operand) ? theOperator : new UnaryOperator(theOperator.OperatorType, operand);
		}

		public virtual CriteriaOperator Visit(InOperator theOperator)
		{
			var left = Process(theOperator.LeftOperand);
			var operands = ProcessCollection(theOperator.Operands);
			if (ReferenceEquals(left, theOperator.LeftOperand) && ReferenceEquals(operands, theOperator.Operands))
			{
				return theOperator;
			}
			return new InOperator(left, operands) { Operands = operands };
		}

		/// <summary>Operands that come back null are dropped; a group left with one operand becomes that operand.</summary>
		public virtual CriteriaOperator Visit(GroupOperator theOperator)
		{
			var operands = ProcessCollection(theOperator.Operands);
			if (ReferenceEquals(operands, theOperator.Operands))
			{
				return theOperator;
			}
			return GroupOperator.Combine(theOperator.OperatorType, operands);
		}

		public virtual CriteriaOperator Visit(FunctionOperator theOperator)
		{
			var operands = ProcessCollection(theOperator.Operands);
			return ReferenceEquals(operands, theOperator.Operands) ? theOperator : new FunctionOperator(theOperator.OperatorType, operands);
		}

		/// <summary>The same collection when nothing changed; otherwise a new one without the operands that became null.</summary>
		protected CriteriaOperatorCollection ProcessCollection(CriteriaOperatorCollection operands)
		{
			var result = new CriteriaOperatorCollection();
			bool changed = false;
			foreach (var operand in operands)
			{
				var processed = Process(operand);
				changed |= !ReferenceEquals(processed, operand);
				if (!ReferenceEquals(processed, null))
				{
					result.Add(processed);
				}
			}
			return changed ? result : operands;
		}

		/// <summary>The lazy patcher that also walks into aggregates.</summary>
		public abstract class AggregatesCommonProcessingBase : ClientCriteriaLazyPatcherBase
		{
		}
	}

	/// <summary>Writes criteria in the criteria language.</summary>
	internal class CriteriaToStringVisitor : ICriteriaVisitor<string>
	{
		private string Text(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? "?" : criteria.Accept(this);

		private string Operand(CriteriaOperator criteria)
		{
			string text = Text(criteria);
			return criteria is GroupOperator || criteria is BinaryOperator || criteria is BetweenOperator || criteria is InOperator
				|| (criteria is UnaryOperator && ((UnaryOperator)criteria).OperatorType != UnaryOperatorType.Minus)
				? "(" + text + ")" : text;
		}

		public string Visit(OperandProperty theOperand) => "[" + theOperand.PropertyName + "]";

		public string Visit(OperandValue theOperand) => FormatValue(theOperand.Value);

		internal static string FormatValue(object value)
		{
			switch (value)
			{
				case null: return "null";
				case string s: return "'" + s.Replace("'", "''") + "'";
				case char c: return "'" + (c == '\'' ? "''" : c.ToString()) + "'";
				case bool b: return b ? "True" : "False";
				case DateTime d:
					return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#";
				case Guid g: return "{" + g + "}";
				case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
				case decimal m: return m.ToString(CultureInfo.InvariantCulture) + "m";
				case double f: return f.ToString("R", CultureInfo.InvariantCulture) + (f == Math.Floor(f) && !double.IsInfinity(f) ? ".0" : "");
				case float f: return f.ToString("R", CultureInfo.InvariantCulture) + "f";
				case long l: return l.ToString(CultureInfo.InvariantCulture) + "L";
				case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
				default: return "'" + value.ToString().Replace("'", "''") + "'";
			}
		}

		public string Visit(AggregateOperand theOperand)
		{
			string text = Text(theOperand.CollectionProperty) + "[" + (ReferenceEquals(theOperand.Condition, null) ? "" : Text(theOperand.Condition)) + "]";
			return text + "." + theOperand.AggregateType + "(" + (ReferenceEquals(theOperand.AggregatedExpression, null) ? "" : Text(theOperand.AggregatedExpression)) + ")";
		}

		public string Visit(BetweenOperator theOperator) =>
			Operand(theOperator.TestExpression) + " Between(" + Text(theOperator.BeginExpression) + ", " + Text(theOperator.EndExpression) + ")";

		public string Visit(BinaryOperator theOperator)
		{
			string symbol;
			switch (theOperator.OperatorType)
			{
				case BinaryOperatorType.Equal: symbol = "="; break;
				case BinaryOperatorType.NotEqual: symbol = "<>"; break;
				case BinaryOperatorType.Greater: symbol = ">"; break;
				case BinaryOperatorType.Less: symbol = "<"; break;
				case BinaryOperatorType.LessOrEqual: symbol = "<="; break;
				case BinaryOperatorType.GreaterOrEqual: symbol = ">="; break;
				case BinaryOperatorType.Like: symbol = "Like"; break;
				case BinaryOperatorType.Plus: symbol = "+"; break;
				case BinaryOperatorType.Minus: symbol = "-"; break;
				case BinaryOperatorType.Multiply: symbol = "*"; break;
				case BinaryOperatorType.Divide: symbol = "/"; break;
				default: symbol = "%"; break;
			}
			return Operand(theOperator.LeftOperand) + " " + symbol + " " + Operand(theOperator.RightOperand);
		}

		public string Visit(UnaryOperator theOperator)
		{
			switch (theOperator.OperatorType)
			{
				case UnaryOperatorType.Not: return "Not " + Operand(theOperator.Operand);
				case UnaryOperatorType.IsNull: return Operand(theOperator.Operand) + " Is Null";
				case UnaryOperatorType.Minus: return "-" + Operand(theOperator.Operand);
				default: return "+" + Operand(theOperator.Operand);
			}
		}

		public string Visit(InOperator theOperator) =>
			Operand(theOperator.LeftOperand) + " In (" + string.Join(", ", theOperator.Operands.Select(Text)) + ")";

		public string Visit(GroupOperator theOperator)
		{
			string join = theOperator.OperatorType == GroupOperatorType.And ? " And " : " Or ";
			return string.Join(join, theOperator.Operands.Where(o => !ReferenceEquals(o, null)).Select(Operand));
		}

		public string Visit(FunctionOperator theOperator) =>
			theOperator.OperatorType + "(" + string.Join(", ", theOperator.Operands.Select(Text)) + ")";
	}

	/// <summary>Reads the criteria language.</summary>
	internal class CriteriaParser
	{
		private readonly string mText;
		private readonly object[] mParameters;
		private int mPosition;
		private int mNextParameter;

		public CriteriaParser(string text, object[] parameters)
		{
			mText = text;
			mParameters = parameters ?? new object[0];
		}

		public CriteriaOperator ParseAll()
		{
			var result = ParseOr();
			SkipSpace();
			if (mPosition < mText.Length)
			{
				throw Error("unexpected text");
			}
			return result;
		}

		private Exception Error(string message) =>
			new CriteriaParserException($"Criteria '{mText}' can not be parsed at position {mPosition}: {message}.");

		private void SkipSpace()
		{
			while (mPosition < mText.Length && char.IsWhiteSpace(mText[mPosition])) mPosition++;
		}

		/// <summary>Consumes a symbol, or a keyword when the text there is that word.</summary>
		private bool Take(string token)
		{
			SkipSpace();
			if (string.Compare(mText, mPosition, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0)
			{
				return false;
			}
			int end = mPosition + token.Length;
			if (char.IsLetter(token[token.Length - 1]) && end < mText.Length && (char.IsLetterOrDigit(mText[end]) || mText[end] == '_'))
			{
				return false;
			}
			mPosition = end;
			return true;
		}

		private void Expect(string token)
		{
			if (!Take(token)) throw Error("'" + token + "' expected");
		}

		private CriteriaOperator ParseOr()
		{
			var operands = new List<CriteriaOperator> { ParseAnd() };
			while (Take("Or") || Take("||")) operands.Add(ParseAnd());
			return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.Or, operands);
		}

		private CriteriaOperator ParseAnd()
		{
			var operands = new List<CriteriaOperator> { ParseNot() };
			while (Take("And") || Take("&&")) operands.Add(ParseNot());
			return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.And, operands);
		}

		private CriteriaOperator ParseNot()
		{
			if (Take("Not") || Take("!")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
			return ParseComparison();
		}

		private CriteriaOperator ParseComparison()
		{
			var left = ParseAdditive();
			while (true)
			{
				if (Take("Is"))
				{
					bool not = Take("Not");
					Expect("Null");
					var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
					left = not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull;
					continue;
				}
				int start = mPosition;
				if (Take("Not"))
				{
					if (Take("Like")) { left = new UnaryOperator(UnaryOperatorType.Not, new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like)); continue; }
					if (Take("In")) { left = new UnaryOperator(UnaryOperatorType.Not, ParseInRest(left)); continue; }
					if (Take("Between")) { left = new UnaryOperator(UnaryOperatorType.Not, ParseBetweenRest(left)); continue; }
					mPosition = start;
					return left;
				}
				if (Take("Like")) { left = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like); continue; }
				if (Take("In")) { left = ParseInRest(left); continue; }
				if (Take("Between")) { left = ParseBetweenRest(left); continue; }
				BinaryOperatorType? type = null;
				if (Take("<>") || Take("!=")) type = BinaryOperatorType.NotEqual;
				else if (Take("<=")) type = BinaryOperatorType.LessOrEqual;
				else if (Take(">=")) type = BinaryOperatorType.GreaterOrEqual;
				else if (Take("==") || Take("=")) type = BinaryOperatorType.Equal;
				else if (Take("<")) type = BinaryOperatorType.Less;
				else if (Take(">")) type = BinaryOperatorType.Greater;
				if (type == null) return left;
				left = new BinaryOperator(left, ParseAdditive(), type.Value);
			}
		}

		private CriteriaOperator ParseInRest(CriteriaOperator left)
		{
			Expect("(");
			var operands = new List<CriteriaOperator>();
			if (!Take(")"))
			{
				do { operands.Add(ParseOr()); } while (Take(","));
				Expect(")");
			}
			return new InOperator(left, operands);
		}

		private CriteriaOperator ParseBetweenRest(CriteriaOperator left)
		{
			Expect("(");
			var begin = ParseOr();
			Expect(",");
			var end = ParseOr();
			Expect(")");
			return new BetweenOperator(left, begin, end);
		}

		private CriteriaOperator ParseAdditive()
		{
			var left = ParseMultiplicative();
			while (true)
			{
				if (Take("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
				else if (Take("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
				else return left;
			}
		}

		private CriteriaOperator ParseMultiplicative()
		{
			var left = ParseUnary();
			while (true)
			{
				if (Take("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
				else if (Take("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
				else if (Take("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
				else return left;
			}
		}

		private CriteriaOperator ParseUnary()
		{
			if (Take("-"))
			{
				var operand = ParseUnary();
				var value = operand as OperandValue;
				if (value != null && value.Value is IConvertible && !(value.Value is string) && !(value.Value is DateTime) && !(value.Value is bool))
				{
					return new OperandValue(Negate(value.Value));
				}
				return new UnaryOperator(UnaryOperatorType.Minus, operand);
			}
			if (Take("+")) return ParseUnary();
			return ParsePrimary();
		}

		private static object Negate(object value)
		{
			switch (value)
			{
				case int i: return -i;
				case long l: return -l;
				case decimal m: return -m;
				case float f: return -f;
				default: return -Convert.ToDouble(value, CultureInfo.InvariantCulture);
			}
		}

		private CriteriaOperator ParsePrimary()
		{
			SkipSpace();
			if (mPosition >= mText.Length) throw Error("operand expected");
			char c = mText[mPosition];
			if (c == '(')
			{
				mPosition++;
				var inner = ParseOr();
				Expect(")");
				return inner;
			}
			if (c == '[')
			{
				int close = mText.IndexOf(']', mPosition + 1);
				if (close < 0) throw Error("']' expected");
				string name = mText.Substring(mPosition + 1, close - mPosition - 1);
				mPosition = close + 1;
				return new OperandProperty(name);
			}
			if (c == '\'') return new OperandValue(ReadString());
			if (c == '#') return new OperandValue(ReadDate());
			if (c == '?')
			{
				mPosition++;
				return new OperandValue(mNextParameter < mParameters.Length ? mParameters[mNextParameter++] : null);
			}
			if (c == '{')
			{
				int close = mText.IndexOf('}', mPosition);
				if (close < 0) throw Error("'}' expected");
				var guid = new Guid(mText.Substring(mPosition + 1, close - mPosition - 1));
				mPosition = close + 1;
				return new OperandValue(guid);
			}
			if (char.IsDigit(c) || (c == '.' && mPosition + 1 < mText.Length && char.IsDigit(mText[mPosition + 1])))
			{
				return new OperandValue(ReadNumber());
			}
			if (char.IsLetter(c) || c == '_')
			{
				int start = mPosition;
				while (mPosition < mText.Length && (char.IsLetterOrDigit(mText[mPosition]) || mText[mPosition] == '_' || mText[mPosition] == '.')) mPosition++;
				string word = mText.Substring(start, mPosition - start);
				if (string.Equals(word, "True", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
				if (string.Equals(word, "False", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
				if (string.Equals(word, "Null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
				SkipSpace();
				if (mPosition < mText.Length && mText[mPosition] == '(')
				{
					FunctionOperatorType type;
					if (!Enum.TryParse(word, true, out type)) throw Error("unknown function " + word);
					mPosition++;
					var operands = new List<CriteriaOperator>();
					if (!Take(")"))
					{
						do { operands.Add(ParseOr()); } while (Take(","));
						Expect(")");
					}
					return new FunctionOperator(type, operands);
				}
				return new OperandProperty(word);
			}
			throw Error("operand expected");
		}

		private string ReadString()
		{
			var sb = new StringBuilder();
			mPosition++;
			while (true)
			{
				if (mPosition >= mText.Length) throw Error("closing quote expected");
				char c = mText[mPosition++];
				if (c == '\'')
				{
					if (mPosition < mText.Length && mText[mPosition] == '\'')
					{
						sb.Append('\'');
						mPosition++;
						continue;
					}
					return sb.ToString();
				}
				sb.Append(c);
			}
		}

		private DateTime ReadDate()
		{
			int close = mText.IndexOf('#', mPosition + 1);
			if (close < 0) throw Error("closing # expected");
			string text = mText.Substring(mPosition + 1, close - mPosition - 1).Trim();
			mPosition = close + 1;
			DateTime date;
			string[] formats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff" };
			if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
				|| DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
				|| DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
			{
				return date;
			}
			throw Error("date expected");
		}

		private object ReadNumber()
		{
			int start = mPosition;
			while (mPosition < mText.Length && (char.IsDigit(mText[mPosition]) || mText[mPosition] == '.')) mPosition++;
			if (mPosition < mText.Length && (mText[mPosition] == 'e' || mText[mPosition] == 'E'))
			{
				mPosition++;
				if (mPosition < mText.Length && (mText[mPosition] == '+' || mText[mPosition] == '-')) mPosition++;
				while (mPosition < mText.Length && char.IsDigit(mText[mPosition])) mPosition++;
			}
			string text = mText.Substring(start, mPosition - start);
			char suffix = mPosition < mText.Length ? char.ToLowerInvariant(mText[mPosition]) : '\0';
			switch (suffix)
			{
				case 'm': mPosition++; return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
				case 'f': mPosition++; return float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
				case 'l': mPosition++; return long.Parse(text, CultureInfo.InvariantCulture);
			}
			if (text.IndexOfAny(new[] { '.', 'e', 'E' }) >= 0)
			{
				return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			int i;
			if (int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out i)) return i;
			return long.Parse(text, CultureInfo.InvariantCulture);
		}
	}

	public class CriteriaParserException : Exception
	{
		public CriteriaParserException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Evaluates criteria against rows, reading properties through the rows' property descriptors.
	/// Text compares without regard to case; a comparison with null is false.
	/// </summary>
	public class ExpressionEvaluator : ICriteriaVisitor<object>
	{
		private readonly PropertyDescriptorCollection mProperties;
		private readonly CriteriaOperator mCriteria;
		private object mRow;

		public ExpressionEvaluator(PropertyDescriptorCollection properties, CriteriaOperator criteria)
		{
			mProperties = properties;
			mCriteria = criteria;
		}

		/// <summary>True when the row passes the criteria; no criteria passes every row.</summary>
		public bool Fit(object row)
		{
			if (ReferenceEquals(mCriteria, null))
			{
				return true;
			}
			object result = Evaluate(row);
			return result is bool && (bool)result;
		}

		public object Evaluate(object row)
		{
			mRow = row;
			return ReferenceEquals(mCriteria, null) ? null : mCriteria.Accept(this);
		}

		private object Eval(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? null : criteria.Accept(this);

		public object Visit(OperandProperty theOperand)
		{
			if (mRow == null) return null;
			// In this stub, a property found neither in the given descriptors nor on the row gives
			// null. DevExpress throws an InvalidPropertyPathException instead.
			PropertyDescriptor property = mProperties?.Find(theOperand.PropertyName, true) ?? TypeDescriptor.GetProperties(mRow).Find(theOperand.PropertyName, true);
			object value = property?.GetValue(mRow);
			return value == DBNull.Value ? null : value;
		}

		public object Visit(OperandValue theOperand) => theOperand.Value;

		public object Visit(AggregateOperand theOperand)
		{
			var collection = Visit(theOperand.CollectionProperty) as IEnumerable;
			var items = collection?.Cast<object>().ToList() ?? new List<object>();
			var saved = mRow;
			try
			{
				if (!ReferenceEquals(theOperand.Condition, null))
				{
					items = items.Where(item => { mRow = item; return Eval(theOperand.Condition) is bool b && b; }).ToList();
				}
				switch (theOperand.AggregateType)
				{
					case Aggregate.Exists: return items.Count > 0;
					case Aggregate.Count: return items.Count;
				}
				var values = items.Select(item => { mRow = item; return Eval(theOperand.AggregatedExpression); }).Where(v => v != null).ToList();
				switch (theOperand.AggregateType)
				{
					case Aggregate.Sum: return values.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
					case Aggregate.Avg: return values.Count == 0 ? null : (object)values.Average(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
					case Aggregate.Max: return values.Count == 0 ? null : values.Max();
					case Aggregate.Min: return values.Count == 0 ? null : values.Min();
					default: return values.FirstOrDefault();
				}
			}
			finally
			{
				mRow = saved;
			}
		}

		public object Visit(BetweenOperator theOperator)
		{
			object value = Eval(theOperator.TestExpression);
			int? low = Compare(value, Eval(theOperator.BeginExpression));
			int? high = Compare(value, Eval(theOperator.EndExpression));
			return low >= 0 && high <= 0;
		}

		public object Visit(BinaryOperator theOperator)
		{
			object left = Eval(theOperator.LeftOperand);
			object right = Eval(theOperator.RightOperand);
			switch (theOperator.OperatorType)
			{
				case BinaryOperatorType.Equal: return left == null || right == null ? false : Compare(left, right) == 0;
				case BinaryOperatorType.NotEqual: return left == null || right == null ? (left != null || right != null) : Compare(left, right) != 0;
				case BinaryOperatorType.Greater: return Compare(left, right) > 0;
				case BinaryOperatorType.Less: return Compare(left, right) < 0;
				case BinaryOperatorType.LessOrEqual: return Compare(left, right) <= 0;
				case BinaryOperatorType.GreaterOrEqual: return Compare(left, right) >= 0;
				case BinaryOperatorType.Like: return left != null && right != null && IsLike(Convert.ToString(left, CultureInfo.CurrentCulture), Convert.ToString(right, CultureInfo.CurrentCulture));
			}
			if (left == null || right == null) return null;
			if (left is string || right is string) return theOperator.OperatorType == BinaryOperatorType.Plus ? string.Concat(left, right) : null;
			if (left is DateTime && right is TimeSpan)
			{
				return theOperator.OperatorType == BinaryOperatorType.Minus ? (DateTime)left - (TimeSpan)right : (DateTime)left + (TimeSpan)right;
			}
			if (left is DateTime && right is DateTime && theOperator.OperatorType == BinaryOperatorType.Minus) return (DateTime)left - (DateTime)right;
			decimal a = Convert.ToDecimal(left, CultureInfo.InvariantCulture), b = Convert.ToDecimal(right, CultureInfo.InvariantCulture);
			switch (theOperator.OperatorType)
			{
				case BinaryOperatorType.Plus: return a + b;
				case BinaryOperatorType.Minus: return a - b;
				case BinaryOperatorType.Multiply: return a * b;
				case BinaryOperatorType.Divide: return b == 0 ? null : (object)(a / b);
				default: return b == 0 ? null : (object)(a % b);
			}
		}

		internal static bool IsLike(string text, string pattern)
		{
			string expression = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
			return Regex.IsMatch(text, expression, RegexOptions.IgnoreCase | RegexOptions.Singleline);
		}

		public object Visit(UnaryOperator theOperator)
		{
			object value = Eval(theOperator.Operand);
			switch (theOperator.OperatorType)
			{
				case UnaryOperatorType.Not: return value is bool ? !(bool)value : (object)null;
				case UnaryOperatorType.IsNull: return value == null;
				case UnaryOperatorType.Minus: return value == null ? null : (object)(-Convert.ToDecimal(value, CultureInfo.InvariantCulture));
				default: return value;
			}
		}

		public object Visit(InOperator theOperator)
		{
			object value = Eval(theOperator.LeftOperand);
			return value != null && theOperator.Operands.Any(o => Compare(value, Eval(o)) == 0);
		}

		public object Visit(GroupOperator theOperator)
		{
			if (theOperator.OperatorType == GroupOperatorType.And)
			{
				return theOperator.Operands.All(o => Eval(o) is bool b && b);
			}
			return theOperator.Operands.Any(o => Eval(o) is bool b && b);
		}

		public object Visit(FunctionOperator theOperator)
		{
			var args = theOperator.Operands.Select(Eval).ToArray();
			object first = args.Length > 0 ? args[0] : null;
			string text = first == null ? null : Convert.ToString(first, CultureInfo.CurrentCulture);
			DateTime today = DateTime.Today;
			switch (theOperator.OperatorType)
			{
				case FunctionOperatorType.Iif:
					for (int i = 0; i + 1 < args.Length; i += 2)
					{
						if (args[i] is bool b && b) return args[i + 1];
					}
					return args.Length % 2 == 1 ? args[args.Length - 1] : null;
				case FunctionOperatorType.IsNull: return args.Length == 1 ? first == null : (object)(first ?? args[1]);
				case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(text);
				case FunctionOperatorType.Trim: return text?.Trim();
				case FunctionOperatorType.Len: return text?.Length;
				case FunctionOperatorType.Upper: return text?.ToUpper(CultureInfo.CurrentCulture);
				case FunctionOperatorType.Lower: return text?.ToLower(CultureInfo.CurrentCulture);
				case FunctionOperatorType.ToStr: return text;
				case FunctionOperatorType.Concat: return string.Concat(args);
				case FunctionOperatorType.Substring:
					if (text == null) return null;
					int startIndex = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
					return args.Length > 2 ? text.Substring(startIndex, Convert.ToInt32(args[2], CultureInfo.InvariantCulture)) : text.Substring(startIndex);
				case FunctionOperatorType.StartsWith: return text != null && args[1] != null && text.StartsWith(Convert.ToString(args[1], CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
				case FunctionOperatorType.EndsWith: return text != null && args[1] != null && text.EndsWith(Convert.ToString(args[1], CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
				case FunctionOperatorType.Contains: return text != null && args[1] != null && text.IndexOf(Convert.ToString(args[1], CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase) >= 0;
				case FunctionOperatorType.LocalDateTimeToday: return today;
				case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
			}
			if (!(first is DateTime))
			{
				return theOperator.OperatorType >= FunctionOperatorType.IsOutlookIntervalBeyondThisYear ? (object)false : null;
			}
			DateTime date = (DateTime)first;
			DateTime day = date.Date;
			int dayOfWeek = (int)today.DayOfWeek;
			DateTime weekStart = today.AddDays(-dayOfWeek);
			DateTime monthStart = new DateTime(today.Year, today.Month, 1);
			DateTime yearStart = new DateTime(today.Year, 1, 1);
			switch (theOperator.OperatorType)
			{
				case FunctionOperatorType.GetDate: return day;
				case FunctionOperatorType.GetDay: return date.Day;
				case FunctionOperatorType.GetMonth: return date.Month;
				case FunctionOperatorType.GetYear: return date.Year;
				case FunctionOperatorType.GetDayOfWeek: return (int)date.DayOfWeek;
				case FunctionOperatorType.GetTimeOfDay: return date.TimeOfDay.Ticks;
				case FunctionOperatorType.IsOutlookIntervalBeyondThisYear: return day >= yearStart.AddYears(1);
				case FunctionOperatorType.IsOutlookIntervalLaterThisYear: return day >= monthStart.AddMonths(1) && day < yearStart.AddYears(1);
				case FunctionOperatorType.IsOutlookIntervalLaterThisMonth: return day >= weekStart.AddDays(14) && day < monthStart.AddMonths(1);
				case FunctionOperatorType.IsOutlookIntervalNextWeek: return day >= weekStart.AddDays(7) && day < weekStart.AddDays(14);
				case FunctionOperatorType.IsOutlookIntervalLaterThisWeek: return day >= today.AddDays(2) && day < weekStart.AddDays(7);
				case FunctionOperatorType.IsOutlookIntervalTomorrow: return day == today.AddDays(1);
				case FunctionOperatorType.IsOutlookIntervalToday: return day == today;
				case FunctionOperatorType.IsOutlookIntervalYesterday: return day == today.AddDays(-1);
				case FunctionOperatorType.IsOutlookIntervalEarlierThisWeek: return day >= weekStart && day < today.AddDays(-1);
				case FunctionOperatorType.IsOutlookIntervalLastWeek: return day >= weekStart.AddDays(-7) && day < weekStart;
				case FunctionOperatorType.IsOutlookIntervalEarlierThisMonth: return day >= monthStart && day < weekStart.AddDays(-7);
				case FunctionOperatorType.IsOutlookIntervalEarlierThisYear: return day >= yearStart && day < monthStart;
				case FunctionOperatorType.IsOutlookIntervalPriorThisYear: return day < yearStart;
				case FunctionOperatorType.IsThisWeek: return day >= weekStart && day < weekStart.AddDays(7);
				case FunctionOperatorType.IsThisMonth: return day >= monthStart && day < monthStart.AddMonths(1);
				case FunctionOperatorType.IsThisYear: return date.Year == today.Year;
				case FunctionOperatorType.IsLastMonth: return day >= monthStart.AddMonths(-1) && day < monthStart;
				case FunctionOperatorType.IsLastYear: return date.Year == today.Year - 1;
				case FunctionOperatorType.IsNextMonth: return day >= monthStart.AddMonths(1) && day < monthStart.AddMonths(2);
				case FunctionOperatorType.IsNextYear: return date.Year == today.Year + 1;
				case FunctionOperatorType.IsYearToDate: return day >= yearStart && day <= today;
				case FunctionOperatorType.IsSameDay: return args.Skip(1).OfType<DateTime>().Any(d => d.Date == day);
			}
			if (theOperator.OperatorType >= FunctionOperatorType.IsJanuary && theOperator.OperatorType <= FunctionOperatorType.IsDecember)
			{
				return date.Month == theOperator.OperatorType - FunctionOperatorType.IsJanuary + 1;
			}
			return null;
		}

		/// <summary>
		/// Compares two values, bringing the second to the type of the first where they differ.
		/// Null when either is null or they do not compare.
		/// </summary>
		internal static int? Compare(object left, object right)
		{
			if (left == null || right == null) return null;
			if (left is string || right is string)
			{
				return string.Compare(Convert.ToString(left, CultureInfo.CurrentCulture), Convert.ToString(right, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
			}
			if (IsNumber(left) && IsNumber(right))
			{
				return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
			}
			if (left.GetType() != right.GetType())
			{
				try
				{
					right = left is Guid && right is string ? new Guid((string)right) : Convert.ChangeType(right, left.GetType(), CultureInfo.InvariantCulture);
				}
				catch (Exception error) when (error is InvalidCastException || error is FormatException || error is OverflowException)
				{
					return null;
				}
			}
			IComparable comparable = left as IComparable;
			if (comparable != null) return comparable.CompareTo(right);
			return left.Equals(right) ? 0 : (int?)null;
		}

		private static bool IsNumber(object value)
		{
			switch (Type.GetTypeCode(value.GetType()))
			{
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
				case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
					return !(value is Enum);
				default:
					return false;
			}
		}
	}

	/// <summary>Writes criteria as a DataView row filter; functions that have no counterpart there are left out.</summary>
	internal class DataSetWhereVisitor : ICriteriaVisitor<string>
	{
		private string Text(CriteriaOperator criteria) => ReferenceEquals(criteria, null) ? null : criteria.Accept(this);

		public string Visit(OperandProperty theOperand) => "[" + theOperand.PropertyName.Replace("]", "\\]") + "]";

		public string Visit(OperandValue theOperand)
		{
			object value = theOperand.Value;
			if (value is DateTime) return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
			if (value is Guid) return "'" + value + "'";
			if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
			return CriteriaToStringVisitor.FormatValue(value).TrimEnd('m', 'f', 'L');
		}

		public string Visit(AggregateOperand theOperand) => null;

		public string Visit(BetweenOperator theOperator)
		{
			string test = Text(theOperator.TestExpression);
			return test == null ? null : "(" + test + " >= " + Text(theOperator.BeginExpression) + " AND " + test + " <= " + Text(theOperator.EndExpression) + ")";
		}

		public string Visit(BinaryOperator theOperator)
		{
			string left = Text(theOperator.LeftOperand), right = Text(theOperator.RightOperand);
			if (left == null || right == null) return null;
			string symbol = theOperator.OperatorType == BinaryOperatorType.Like ? "LIKE" : new CriteriaToStringVisitor().Visit(new BinaryOperator(null, null, theOperator.OperatorType)).Trim('?', ' ');
			return "(" + left + " " + symbol + " " + right + ")";
		}

		public string Visit(UnaryOperator theOperator)
		{
			string operand = Text(theOperator.Operand);
			if (operand == null) return null;
			switch (theOperator.OperatorType)
			{
				case UnaryOperatorType.Not: return "(NOT " + operand + ")";
				case UnaryOperatorType.IsNull: return "(" + operand + " IS NULL)";
				case UnaryOperatorType.Minus: return "(-" + operand + ")";
				default: return operand;
			}
		}

		public string Visit(InOperator theOperator)
		{
			string left = Text(theOperator.LeftOperand);
			return left == null ? null : "(" + left + " IN (" + string.Join(", ", theOperator.Operands.Select(Text)) + "))";
		}

		public string Visit(GroupOperator theOperator)
		{
			var parts = theOperator.Operands.Select(Text).Where(p => !string.IsNullOrEmpty(p)).ToList();
			if (parts.Count == 0) return null;
			return "(" + string.Join(theOperator.OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts) + ")";
		}

		public string Visit(FunctionOperator theOperator)
		{
			var args = theOperator.Operands.Select(Text).ToArray();
			string Pattern(string literal) => literal?.Trim('\'').Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
			switch (theOperator.OperatorType)
			{
				case FunctionOperatorType.IsNullOrEmpty: return "(ISNULL(CONVERT(" + args[0] + ", 'System.String'), '') = '')";
				case FunctionOperatorType.IsNull: return args.Length == 1 ? "(" + args[0] + " IS NULL)" : "ISNULL(" + args[0] + ", " + args[1] + ")";
				case FunctionOperatorType.StartsWith: return "(" + args[0] + " LIKE '" + Pattern(args[1]) + "%')";
				case FunctionOperatorType.EndsWith: return "(" + args[0] + " LIKE '%" + Pattern(args[1]) + "')";
				case FunctionOperatorType.Contains: return "(" + args[0] + " LIKE '%" + Pattern(args[1]) + "%')";
				case FunctionOperatorType.Len: return "LEN(" + args[0] + ")";
				case FunctionOperatorType.Trim: return "TRIM(" + args[0] + ")";
				case FunctionOperatorType.Iif: return args.Length == 3 ? "IIF(" + string.Join(", ", args) + ")" : null;
				default: return null;
			}
		}
	}
}
