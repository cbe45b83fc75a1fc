using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// A Column collection that creates TreeListColumnEx columns
	/// </summary>
	public class TreeListColumnCollectionEx : TreeListColumnCollection
	{
		/// <summary>
		/// Constructs the TreeListColumnCollectionEx using an owner
		/// </summary>
		/// <param name="owner">The TreeList owner</param>
		public TreeListColumnCollectionEx(TreeList owner) : base(owner)
		{
		}

        /// <summary>
        /// Every column this collection creates is a TreeListColumnEx, so callers can rely on
        /// casting to reach MinWidthEx.
        /// </summary>
        protected override TreeListColumn CreateColumn()
        {
            return new TreeListColumnEx();
        }
	}
}
