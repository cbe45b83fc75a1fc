using System.Reflection;
using System.Windows.Forms;

namespace TalvoNix.SecurityServices
{
	/// <summary>
	/// A part of a form (usually a tab page) that the user's security role may withhold, found on
	/// the form by its name.
	/// </summary>
	public class ChildActionDestination
	{
		public ChildActionDestination(string name, string description)
		{
			Name = name;
			Description = description;
			IsAuthorized = true;
		}

		public string Name { get; }

		public string Description { get; }

		public bool IsAuthorized { get; set; }

		/// <summary>The control of the form with this name (a control or a field of the form); null when there is none.</summary>
		public object GetInstance(Form form)
		{
			Control[] found = form.Controls.Find(Name, true);
			if (found.Length > 0)
			{
				return found[0];
			}
			FieldInfo field = form.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
			return field?.GetValue(form);
		}

		/// <summary>Takes the part off the form: a tab page leaves its tab control, any other control is hidden.</summary>
		public void Hide(Form form)
		{
			object instance = GetInstance(form);
			TabPage page = instance as TabPage;
			if (page != null && page.Parent is TabControl)
			{
				((TabControl)page.Parent).TabPages.Remove(page);
			}
			else if (instance is Control)
			{
				((Control)instance).Visible = false;
			}
		}

		/// <summary>Brings the part forward (a tab page becomes the selected tab) and returns it.</summary>
		public object Select(Form form)
		{
			object instance = GetInstance(form);
			TabPage page = instance as TabPage;
			if (page != null && page.Parent is TabControl)
			{
				((TabControl)page.Parent).SelectedTab = page;
			}
			else if (instance is Control)
			{
				((Control)instance).Select();
			}
			return instance;
		}
	}
}
