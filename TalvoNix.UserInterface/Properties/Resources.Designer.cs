namespace TalvoNix.UserInterface.Properties
{
	/// <summary>
	/// A strongly-typed resource class for looking up localized strings and images.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		/// <summary>
		/// Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
					resourceMan = new System.Resources.ResourceManager("TalvoNix.UserInterface.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		/// <summary>
		/// Overrides the current thread's UI culture for all resource lookups using this class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		/// <summary>
		/// Gets the application icon.
		/// </summary>
		internal static System.Drawing.Icon AppIcon
		{
			get { return (System.Drawing.Icon)ResourceManager.GetObject("AppIcon", resourceCulture); }
		}
	}
}
