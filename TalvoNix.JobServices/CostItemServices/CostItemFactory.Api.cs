using System;
using System.Globalization;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	public partial class CostItemFactory
	{
		/// <summary>
		/// Makes a cost item under the parent (the job item when none is given), after its last
		/// subordinate: its WBS code is the parent's with the next number ("1.3" after "1.2"; "3"
		/// under the job item).
		/// </summary>
		public CostItem CreateSubordinate(CostItem parent)
		{
			if (parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			Job job = parent.Job;
			int next = 1;
			foreach (CostItem child in parent.Children.Cast<CostItem>())
			{
				string last = child.WbsCode.Substring(child.WbsCode.LastIndexOf('.') + 1);
				int number;
				if (int.TryParse(last, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
				{
					next = Math.Max(next, number + 1);
				}
			}
			CostItem costItem = (CostItem)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			costItem.ParentUID = parent.UID;
			costItem.WbsCode = (parent.IsJobItem ? string.Empty : parent.WbsCode + ".") + next.ToString(CultureInfo.InvariantCulture);
			return costItem;
		}
	}
}
