using System;
using System.Globalization;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Checks costs given as comma-separated text, one value a cost category in the order of the
	/// categories ("5,,1.5": an empty value is no cost). There may be no more values than
	/// categories, each must be a number (invariant culture), and a superior category given
	/// together with subordinates must be their sum. After a successful Validate, Costs holds the
	/// values; after a failed one, ErrorText tells why.
	/// </summary>
	public class CostsValidator
	{
		[ThreadStatic]
		private static CostsValidator tInstance;

		private double[] mCosts = new double[0];
		private string mErrorText;

		private CostsValidator()
		{
		}

		/// <summary>The validator of this thread.</summary>
		public static CostsValidator Instance
		{
			get
			{
				if (tInstance == null)
				{
					tInstance = new CostsValidator();
				}
				return tInstance;
			}
		}

		public double[] Costs
		{
			get { return mCosts; }
		}

		public string ErrorText
		{
			get { return mErrorText; }
		}

		public bool Validate(string text)
		{
			mErrorText = null;
			mCosts = new double[0];
			string[] values = (text ?? string.Empty).Split(',');
			int categoryCount = CostCategoryManager.CostCategories.Count;
			if (values.Length > categoryCount)
			{
				mErrorText = string.Format(CultureInfo.CurrentCulture, UIContent.ApiErrorCostsTooMany, values.Length, categoryCount);
				return false;
			}
			double[] costs = new double[values.Length];
			bool[] isGiven = new bool[categoryCount];
			for (int i = 0; i < values.Length; i++)
			{
				string value = values[i].Trim();
				if (value.Length == 0)
				{
					continue;
				}
				if (!double.TryParse(value, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out costs[i]))
				{
					mErrorText = string.Format(CultureInfo.CurrentCulture, UIContent.ApiValidateXmlSchemaString, value, CostCategoryManager.CostCategories[i].Name);
					return false;
				}
				isGiven[i] = true;
			}
			foreach (CostCategory category in CostCategoryManager.CostCategories)
			{
				if (category.HasChildren && isGiven[category.Index] && HasGivenSubordinate(category, isGiven))
				{
					double sum = SumOfSubordinates(category, costs, isGiven);
					if (Math.Abs(sum - costs[category.Index]) > 1e-6 * Math.Max(1, Math.Abs(sum)))
					{
						mErrorText = string.Format(CultureInfo.CurrentCulture, UIContent.ApiErrorCostsSuperiorIncorrectSum, category.Name, costs[category.Index], sum);
						return false;
					}
				}
			}
			mCosts = costs;
			return true;
		}

		private static bool HasGivenSubordinate(CostCategory category, bool[] isGiven)
		{
			foreach (CostCategory child in category.Children)
			{
				if (isGiven[child.Index] || HasGivenSubordinate(child, isGiven))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The sum of the subordinates' costs, each a given value or else the sum of its own subordinates.</summary>
		private static double SumOfSubordinates(CostCategory category, double[] costs, bool[] isGiven)
		{
			double sum = 0;
			foreach (CostCategory child in category.Children)
			{
				sum += isGiven[child.Index] ? costs[child.Index] : SumOfSubordinates(child, costs, isGiven);
			}
			return sum;
		}
	}
}
