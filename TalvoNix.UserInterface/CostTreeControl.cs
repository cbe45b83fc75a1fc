namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The cost breakdown of an item as a tree: cost categories with their resources below them.
	/// The dialogs fill it; the tree list gives it its columns, captions and collapse/expand menu.
	/// </summary>
	public class CostTreeControl : TreeListEx
	{
	}
}
