/*
 * A tree column whose minimum width can be overridden by an optional value, and whose caption
 * comes straight from Caption.
 */
using DevExpress.XtraTreeList.Columns;

namespace TalvoNix.UserInterface
{
    public class TreeListColumnEx : TreeListColumn
    {
        int? minWidthEx;
        public TreeListColumnEx() : base()
        { }

        public int? MinWidthEx
        {
            get
            {
                return minWidthEx;
            }
            set
            {
                minWidthEx = value;
            }
        }

        public override int MinWidth
        {
            get
            {
                // A null MinWidthEx falls back to the base value. Example: with MinWidthEx = 40,
                // setting MinWidth to 20 still reads back 40.
                return minWidthEx ?? base.MinWidth;
            }
            set
            {
                base.MinWidth = value;
            }
        }

        public override string GetCaption()
        {
            // Returns Caption directly and bypasses any caption logic in the base class.
            return Caption;
        }
    }
}
