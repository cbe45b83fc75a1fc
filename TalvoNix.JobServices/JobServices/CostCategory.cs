using System.Collections.Generic;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// A category costs are broken down by. The categories form a tree under Total; a category's
	/// cost is its own when it has no subordinates, else the sum of theirs.
	/// </summary>
	public class CostCategory
	{
		private readonly List<CostCategory> mChildren = new List<CostCategory>();

		internal CostCategory(int index, string name, CostCategory parent, bool isIdleEquipmentCategory)
		{
			Index = index;
			Name = name;
			Parent = parent;
			IsIdleEquipmentCategory = isIdleEquipmentCategory;
			if (parent != null)
			{
				parent.mChildren.Add(this);
			}
		}

		/// <summary>The category's place in a costs array.</summary>
		public int Index { get; private set; }

		public string Name { get; private set; }

		public CostCategory Parent { get; private set; }

		public IList<CostCategory> Children
		{
			get { return mChildren.AsReadOnly(); }
		}

		public bool HasChildren
		{
			get { return mChildren.Count > 0; }
		}

		/// <summary>An equipment cost that runs on while the equipment stands idle (ownership, rent), as opposed to its operation.</summary>
		public bool IsIdleEquipmentCategory { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
