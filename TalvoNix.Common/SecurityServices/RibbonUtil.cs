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

		/// <summary>The pages (<see cref="RibbonPageInfo"/>) of each form type's ribbon.</summary>
		public static readonly Dictionary<Type, ArrayList> RibbonLayoutInfosByType = new Dictionary<Type, ArrayList>();
	}
}
