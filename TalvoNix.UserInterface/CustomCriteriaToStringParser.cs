using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Reads one condition of a grid filter as the parts the program's own filter is built from: the
	/// operation (the criteria operator or function name, for example "Equal", "Contains",
	/// "IsOutlookIntervalToday", "Between", "GetMonth"), the column, the values as text, and whether
	/// the condition is negated. A group is read operand by operand (each must be a condition the
	/// program's filter can hold); anything else is refused.
	/// </summary>
	public class CustomCriteriaToStringParser
	{
		public string Operation { get; private set; }

		public string ColumnName { get; private set; }

		public List<string> Values { get; private set; } = new List<string>();

		/// <summary>Not when the condition is negated.</summary>
		public UnaryOperatorType UnaryOperatorType { get; private set; } = UnaryOperatorType.Plus;

		/// <exception cref="NotSupportedException">The criteria has a part the program's filter cannot hold.</exception>
		public void Process(CriteriaOperator criteria)
		{
			switch (criteria)
			{
				case null:
					throw new NotSupportedException("An empty condition can not be read.");
				case GroupOperator group:
					foreach (CriteriaOperator operand in group.Operands)
					{
						Reset();
						Process(operand);
					}
					break;
				case UnaryOperator unary when unary.OperatorType == UnaryOperatorType.Not:
					Process(unary.Operand);
					UnaryOperatorType = UnaryOperatorType == UnaryOperatorType.Not ? UnaryOperatorType.Plus : UnaryOperatorType.Not;
					break;
				case UnaryOperator unary when unary.OperatorType == UnaryOperatorType.IsNull:
					Operation = "IsNull";
					ColumnName = GetColumnName(unary.Operand);
					break;
				case BinaryOperator binary:
					Operation = binary.OperatorType.ToString();
					ColumnName = GetColumnName(binary.LeftOperand);
					Values.Add(GetValueText(binary.RightOperand));
					break;
				case InOperator inOperator:
					Operation = "In";
					ColumnName = GetColumnName(inOperator.LeftOperand);
					Values.AddRange(inOperator.Operands.Select(GetValueText));
					break;
				case BetweenOperator between:
					var month = between.TestExpression as FunctionOperator;
					bool isMonth = month != null && month.OperatorType == FunctionOperatorType.GetMonth;
					Operation = isMonth ? "GetMonth" : "Between";
					ColumnName = GetColumnName(isMonth ? month.Operands.FirstOrDefault() : between.TestExpression);
					Values.Add(GetValueText(between.BeginExpression));
					Values.Add(GetValueText(between.EndExpression));
					break;
				case FunctionOperator function:
					Operation = function.OperatorType.ToString();
					ColumnName = GetColumnName(function.Operands.FirstOrDefault());
					Values.AddRange(function.Operands.Skip(1).Select(GetValueText));
					break;
				default:
					throw new NotSupportedException($"The condition {criteria} can not be read.");
			}
		}

		private void Reset()
		{
			Operation = null;
			ColumnName = null;
			Values = new List<string>();
			UnaryOperatorType = UnaryOperatorType.Plus;
		}

		private static string GetColumnName(CriteriaOperator operand)
		{
			var property = operand as OperandProperty;
			if (property == null)
			{
				throw new NotSupportedException($"A column was expected, not {operand}.");
			}
			return property.PropertyName;
		}

		private static string GetValueText(CriteriaOperator operand)
		{
			var value = operand as OperandValue;
			if (value == null)
			{
				throw new NotSupportedException($"A value was expected, not {operand}.");
			}
			return Convert.ToString(value.Value, CultureInfo.CurrentCulture);
		}
	}
}
