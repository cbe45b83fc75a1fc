using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.CostItemServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>
	/// The customize dialog: the titles (captions of the control budgets and minority types, job tags, man-hour
	/// factors) and the colours, each panel under its node of the category tree. OK keeps what changed: a title
	/// named by its box's tag as a custom caption (ColumnCaptionManager, not removed by a register's reset of
	/// its captions), job tags and man-hour factors as tag captions, colours and the boxes that switch the CBS and
	/// account level colours on as the user's preferences, and gives the colours to the windows that paint with them
	/// (ApplyColors).
	/// </summary>
	public class CustomizeDialog : CustomizeForm
	{
		public const string JobFolderUserTagsField = "JobFolderUserTags";
		public const string ManHourFactorsField = "ManHourFactors";
		/// <summary>
		/// A colour is kept under this prefix and its button's name, as HTML (#RRGGBB or a colour's name); an enable box
		/// under this prefix and its name, as True or False.
		/// </summary>
		public const string ColorPreferencePrefix = "CustomizeColors.";

		private readonly CustomizeTitlesForm mTitles = new CustomizeTitlesForm();
		private readonly CustomizeColorsForm mColors = new CustomizeColorsForm();
		private readonly Dictionary<Control, string> mDefaults = new Dictionary<Control, string>();
		private readonly Dictionary<Control, string> mLoaded = new Dictionary<Control, string>();
		private readonly List<Control> mPanels = new List<Control>();

		public CustomizeDialog()
		{
			AddPage(mTitles, UIContent.CustomizeDialogTreeNodeTitles,
				"tlpControlBudgets", UIContent.CustomizeDialogTreeNodeControlBudgets,
				"tlpJobFolderUserTags", UIContent.CustomizeDialogTreeNodeJobTags,
				"tlpManHourFactors", UIContent.CustomizeDialogTreeNodeManHourFactors,
				"tlpMinoritySetup", UIContent.CustomizeDialogTreeNodeMinoritySetupTitles);
			AddPage(mColors, UIContent.CustomizeDialogTreeNodeColors,
				"tlpDataEntryIndicators", UIContent.CustomizeDialogTreeNodeDataEntryIndicators,
				"pnlHierarchyLevels", UIContent.CustomizeDialogTreeNodeHierarchyLevels,
				"tlpMinoritySetup", UIContent.CustomizeDialogTreeNodeMinoritySetupColors,
				"tlpSubstituteQuoteRanking", UIContent.CustomizeDialogTreeNodeSubstituteQuoteRanking);
			// The cost category and PBS trees show a job's categories; without one open they stay hidden.
			Find(mTitles, "pnlCostCategories").Visible = false;
			Find(mTitles, "pnlPBS").Visible = false;

			foreach (Button button in ColorButtons(mColors))
			{
				mDefaults[button] = ColorTranslator.ToHtml(button.BackColor);
				button.Click += HandleColorButtonClick;
			}
			foreach (TextBox box in TitleBoxes())
			{
				mDefaults[box] = box.Text;
			}
			Find(mTitles, "btnRestorePanel").Click += HandleRestorePanelClick;
			Find(mColors, "btnRestorePanel").Click += HandleRestorePanelClick;
			btnResetAllPanels.Click += (sender, e) => Restore(mDefaults.Keys);
			tvCategories.AfterSelect += HandleCategorySelected;
			tvCategories.ExpandAll();
			tvCategories.SelectedNode = tvCategories.Nodes[0].Nodes[0];
			btnOK.Click += HandleOKClick;
			btnCancel.DialogResult = DialogResult.Cancel;
			CancelButton = btnCancel;
			LoadSettings();
		}

		private static Control Find(Control page, string name)
		{
			return page.Controls.Find(name, true)[0];
		}

		/// <summary>A node for the page and one under it for each of its panels (pairs of panel name and caption).</summary>
		private void AddPage(UserControl page, string caption, params string[] panels)
		{
			page.Dock = DockStyle.Fill;
			page.Visible = false;
			pnlSplitter.Panel2.Controls.Add(page);
			TreeNode pageNode = tvCategories.Nodes.Add(caption);
			for (int i = 0; i < panels.Length; i += 2)
			{
				Control panel = Find(page, panels[i]);
				mPanels.Add(panel);
				pageNode.Nodes.Add(new TreeNode(panels[i + 1]) { Tag = panel });
			}
		}

		/// <summary>Shows the panel of the node (a page's node shows its first panel).</summary>
		private void HandleCategorySelected(object sender, TreeViewEventArgs e)
		{
			Control shown = (Control)(e.Node.Tag ?? e.Node.Nodes[0].Tag);
			foreach (Control panel in mPanels)
			{
				panel.Visible = panel == shown;
			}
			mTitles.Visible = mTitles.Contains(shown);
			mColors.Visible = mColors.Contains(shown);
		}

		private static IEnumerable<Button> ColorButtons(CustomizeColorsForm colors)
		{
			return Descendants(colors).OfType<Button>().Where(button => button.Name.EndsWith("Color"));
		}

		/// <summary>The boxes that switch the CBS and the account level colours on.</summary>
		private static IEnumerable<CheckBox> EnableBoxes(CustomizeColorsForm colors)
		{
			return Descendants(colors).OfType<CheckBox>().Where(box => box.Name.StartsWith("chkEnable"));
		}

		/// <summary>The boxes of the titles: those whose tag names a caption, the job tags and the man-hour factors.</summary>
		private IEnumerable<TextBox> TitleBoxes()
		{
			return Descendants(mTitles).OfType<TextBox>().Where(box => box.Tag is string || box.Name.StartsWith("txtTag") || box.Name.StartsWith("txtFactor"));
		}

		private static IEnumerable<Control> Descendants(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control descendant in Descendants(child))
				{
					yield return descendant;
				}
			}
		}

		private TextBox TagBox(string prefix, int number)
		{
			return (TextBox)Find(mTitles, prefix + number);
		}

		private void LoadSettings()
		{
			foreach (TextBox box in TitleBoxes().Where(box => box.Tag is string))
			{
				box.Text = ColumnCaptionManager.GetCustomCaption((string)box.Tag) ?? box.Text;
			}
			for (int number = 1; number <= 24; number++)
			{
				TagBox("txtTag", number).Text = Utility.GetTagCaption(JobFolderUserTagsField, number) ?? TagBox("txtTag", number).Text;
			}
			for (int number = 1; number <= 10; number++)
			{
				TagBox("txtFactor", number).Text = Utility.GetTagCaption(ManHourFactorsField, number) ?? TagBox("txtFactor", number).Text;
			}
			LoadColors(mColors);
			foreach (Control control in mDefaults.Keys)
			{
				mLoaded[control] = GetValue(control);
			}
		}

		/// <summary>
		/// Gives the user's colours (else the defaults) to the windows that paint with them; the program's start calls it.
		/// </summary>
		public static void ApplyColors()
		{
			using (CustomizeColorsForm colors = new CustomizeColorsForm())
			{
				LoadColors(colors);
				ApplyColors(colors);
			}
		}

		/// <summary>
		/// The colours of the read-only cells, of the CBS levels in the cost item register (while their box is checked)
		/// and of compare and award's substitutes (Variation, which its substitute ranking shows).
		/// </summary>
		private static void ApplyColors(CustomizeColorsForm colors)
		{
			GridCellStyleController.ReadOnlyColor = Find(colors, "btnReadOnlyColor").BackColor;
			CostItemRegisterDialog.LevelColors = ((CheckBox)Find(colors, "chkEnableCbsColors")).Checked
				? Enumerable.Range(1, 5).Select(level => Find(colors, "btnCBSLevel" + level + "Color").BackColor).ToArray()
				: new Color[0];
			Variation.ColorLowestSplittableQuote = Find(colors, "btnLowestSplittableQuoteColor").BackColor;
			Variation.ColorDetail = Find(colors, "btnDetailColor").BackColor;
			Variation.ColorPlug = Find(colors, "btnPlugColor").BackColor;
			Variation.ColorAwardedSplittableQuote = Find(colors, "btnAwardedSplittableQuoteColor").BackColor;
		}

		private static void LoadColors(CustomizeColorsForm colors)
		{
			foreach (Button button in ColorButtons(colors))
			{
				string color = UserPreferences.GetUserPreference(ColorPreferencePrefix + button.Name);
				if (color != null)
				{
					button.BackColor = ColorTranslator.FromHtml(color);
				}
			}
			foreach (CheckBox box in EnableBoxes(colors))
			{
				box.Checked = UserPreferences.IsCheckedByDefault(ColorPreferencePrefix + box.Name, false);
			}
		}

		private static string GetValue(Control control)
		{
			return control is Button ? ColorTranslator.ToHtml(control.BackColor) : control.Text;
		}

		private static void SetValue(Control control, string value)
		{
			if (control is Button)
			{
				control.BackColor = ColorTranslator.FromHtml(value);
			}
			else
			{
				control.Text = value;
			}
		}

		private bool IsChanged(Control control)
		{
			return GetValue(control) != mLoaded[control];
		}

		private void HandleColorButtonClick(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			using (ColorDialog dialog = new ColorDialog { Color = button.BackColor, FullOpen = true })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					button.BackColor = dialog.Color;
				}
			}
		}

		/// <summary>Gives the shown panel's boxes and colours their default values back.</summary>
		private void HandleRestorePanelClick(object sender, EventArgs e)
		{
			Control shown = mPanels.First(panel => panel.Visible);
			Restore(mDefaults.Keys.Where(control => shown.Contains(control)));
		}

		private void Restore(IEnumerable<Control> controls)
		{
			foreach (Control control in controls.ToArray())
			{
				SetValue(control, mDefaults[control]);
			}
		}

		private void HandleOKClick(object sender, EventArgs e)
		{
			foreach (TextBox box in TitleBoxes().Where(box => box.Tag is string && IsChanged(box)))
			{
				ColumnCaptionManager.SaveCustomCaption((string)box.Tag, box.Text, false);
			}
			SaveTagCaptions(JobFolderUserTagsField, "txtTag", 24);
			SaveTagCaptions(ManHourFactorsField, "txtFactor", 10);
			foreach (Button button in ColorButtons(mColors).Where(IsChanged))
			{
				UserPreferences.SaveUserPreference(ColorPreferencePrefix + button.Name, ColorTranslator.ToHtml(button.BackColor));
			}
			foreach (CheckBox box in EnableBoxes(mColors))
			{
				UserPreferences.SaveBooleanSetting(box.Checked, ColorPreferencePrefix + box.Name, false);
			}
			ApplyColors(mColors);
			// The open windows' grids are drawn again in them.
			foreach (Form form in Application.OpenForms)
			{
				form.Invalidate(true);
			}
			DialogResult = DialogResult.OK;
		}

		private void SaveTagCaptions(string tagField, string prefix, int count)
		{
			TextBox[] boxes = Enumerable.Range(1, count).Select(number => TagBox(prefix, number)).ToArray();
			if (boxes.Any(IsChanged))
			{
				Utility.SetTagCaptions(tagField, boxes.Select(box => box.Text).ToArray());
			}
		}
	}
}
