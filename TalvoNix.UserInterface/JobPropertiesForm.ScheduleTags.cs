/*
 * Builds the schedule tag area at run time by filling a table layout with label, text box and
 * button triples, keeping each kind in its own list. The form reports no menus and a null job
 * list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public partial class JobPropertiesForm : HDBaseForm, IJobRecord
	{
		/// <summary>
		/// The three lists are appended together, so index i in each belongs to the same tag.
		/// </summary>
		protected List<Label> mScheduleTagLabels = new List<Label>();
		protected List<TextBoxEx> mScheduleTagTextBoxes = new List<TextBoxEx>();
		protected List<Button> mScheduleTagButtons = new List<Button>();
		
		public JobPropertiesForm()
		{
			this.InitializeComponent();
			// Runs after InitializeComponent so the designer-created controls exist first.
			this.PostInitializeComponent();
		}

		public virtual ArrayList Jobs
		{
			get { return null; }
		}

		public override bool ShowMenus
		{
			get { return false; }
		}

		private void InitScheduleTagControls()
		{
			int columns = 3;
			int rows = 15;
			// Each tag column spans three grid columns: an auto-sized label, a text box (30, 30 or
			// 40 percent wide) and a 40-pixel button.
			this.tlpScheduleTags.ColumnCount = columns*3;
			this.tlpScheduleTags.RowCount = rows;
			this.tlpScheduleTags.ColumnStyles.Clear();
			int tabIndex = 0;
			int tagNumber = 1;
			for(int column = 0; column < columns; column++)
			{
				this.tlpScheduleTags.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				this.tlpScheduleTags.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, column == 2 ? 40 : 30));
				this.tlpScheduleTags.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40));
				string prefix = (column == 2 ? "UserDefined" : "Tag");
				for(int row = 0; row < rows; row++)
				{
					// the first column only holds ten tags
					if (row == 10 && column == 0)
						break;
					this.tlpScheduleTags.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
					Label lbl = new Label();
					TextBoxEx txt = new TextBoxEx();
					Button btn = new Button();
					this.tlpScheduleTags.Controls.Add(lbl, column*3, row);
					this.tlpScheduleTags.Controls.Add(txt, column*3 + 1, row);
					this.tlpScheduleTags.Controls.Add(btn, column*3 + 2, row);
					lbl.AutoSize = true;
					lbl.Padding = new Padding(0,5,0,0);
					lbl.Name = string.Format("lblSchedule{0}{1}", prefix, tagNumber);
					lbl.TextAlign = ContentAlignment.MiddleLeft;
					txt.Anchor = (AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
					txt.Name = string.Format("txtSchedule{0}{1}", prefix, tagNumber);
					txt.TabStop = false;
					btn.Text = "...";
					btn.Size = new Size(22, ControlBorder);
					btn.Margin = new Padding(0, 4, 0, 0);
					// Only the buttons get tab indexes (0 to 39), because the text boxes have
					// TabStop off.
					btn.TabIndex = tabIndex++;
					mScheduleTagLabels.Add(lbl);
					mScheduleTagTextBoxes.Add(txt);
					mScheduleTagButtons.Add(btn);
					tagNumber++;
					// Tags are numbered 1 to 10 in the first column and 11 to 25 in the second.
					// After 25 the number resets to 0, so the user-defined names run 0 to 14.
					if (tagNumber > 25)
						tagNumber = 0;
				}
			}
		}

	}
}
