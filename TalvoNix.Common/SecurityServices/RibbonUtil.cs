using System;
using System.Collections;
using System.Collections.Generic;

namespace TalvoNix.SecurityServices
{
	/// <summary>The ribbon layouts of the forms: which pages each form type's ribbon has.</summary>
	public static class RibbonUtil
	{
		/// <summary>The name of the ribbon category that holds a form's own actions.</summary>
		public const string ActionCategoryName = "ActionCategory";

		/// <summary>
		/// The ribbon layout of each form type: its pages (<see cref="RibbonPageInfo"/>), each followed by the
		/// top-level actions (<see cref="Action"/>) placed on it. A form type without a layout shows its actions
		/// on pages of its own in the action category.
		/// </summary>
		public static readonly Dictionary<Type, ArrayList> RibbonLayoutInfosByType = new Dictionary<Type, ArrayList>();
	}
}
