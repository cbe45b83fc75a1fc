/*
 * Builds a two-row header strip: InitializeComponent puts labels in row 0 and text boxes in row 1
 * of tlpMain, then the constructor adds the unit-of-measure lookup by hand. Every editor and label
 * is a public field, so the owning form reads and writes them directly. Dispose frees only the
 * components container, which stays null because InitializeComponent never creates it.
 */
using System.ComponentModel;
using TalvoNix.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// ForecastItemRecordHeaderControl is the basic ForecastItemRecordHeaderControl to be used 
	/// with forecast production quantity records.
	/// </summary>
	public class ForecastItemRecordHeaderControl : System.Windows.Forms.UserControl
	{
		public ForecastItemRecordHeaderControl()
		{
			InitializeComponent();

			// The unit-of-measure lookup is created after InitializeComponent because it is a
			// LookUpEditEx, so it must be placed in tlpMain by hand once that table exists.
			lkupUM = new LookUpEditEx();

			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lkupUM
			// 
			this.lkupUM.Dock = System.Windows.Forms.DockStyle.Fill;
			// Once the lookup sits in a tlpMain cell with Dock Fill, the table sets its bounds, so
			// Location and Size here are only starting values.
			this.lkupUM.Location = new System.Drawing.Point(464, 1);
			this.lkupUM.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.lkupUM.Name = "lkupUM";
			this.lkupUM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			// The Combo button gives the lookup its drop-down arrow.
			this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupUM.Size = new System.Drawing.Size(108, 20);
			this.lkupUM.TabIndex = 4;
			// Column 5 of the value row sits under lblUMLbl (column 5, row 0); row 0 holds the
			// labels and row 1 the values.
			tlpMain.Controls.Add(this.lkupUM, 5, 1);

			// Ends the BeginInit on Properties above; the two calls must stay paired, or the
			// editor's settings may not be fully applied.
			this.lkupUM.Properties.EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The child controls are disposed by base.Dispose through the Controls collection; only
		/// the container needs freeing here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Column 3 gets no control in either row, and the value cell in column 5 is left for the
		/// constructor to fill.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForecastItemRecordHeaderControl));
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtUnitCost = new TextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			this.lblTotalCostLbl = new System.Windows.Forms.Label();
			this.lblUnitCostLbl = new System.Windows.Forms.Label();
			this.lblUMLbl = new System.Windows.Forms.Label();
			this.lblToQuantityLbl = new System.Windows.Forms.Label();
			this.txtTotalCost = new TextBoxEx();
			this.txtTotalETC = new TextBoxEx();
			this.txtRemainingQuantity = new TextBoxEx();
			this.txtToQuantity = new TextBoxEx();
			this.txtUnitETC = new TextBoxEx();
			this.tlpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// tlpMain
			// 
			resources.ApplyResources(this.tlpMain, "tlpMain");
			this.tlpMain.Controls.Add(this.lblTotalCostLbl, 7, 0);
			this.tlpMain.Controls.Add(this.label3, 2, 0);
			this.tlpMain.Controls.Add(this.lblUnitCostLbl, 6, 0);
			this.tlpMain.Controls.Add(this.txtTotalCost, 7, 1);
			this.tlpMain.Controls.Add(this.lblUMLbl, 5, 0);
			this.tlpMain.Controls.Add(this.label2, 1, 0);
			this.tlpMain.Controls.Add(this.lblToQuantityLbl, 4, 0);
			this.tlpMain.Controls.Add(this.txtTotalETC, 2, 1);
			this.tlpMain.Controls.Add(this.label1, 0, 0);
			this.tlpMain.Controls.Add(this.txtUnitCost, 6, 1);
			this.tlpMain.Controls.Add(this.txtRemainingQuantity, 0, 1);
			this.tlpMain.Controls.Add(this.txtToQuantity, 4, 1);
			this.tlpMain.Controls.Add(this.txtUnitETC, 1, 1);
			this.tlpMain.Name = "tlpMain";
			// 
			// lblTotalCostLbl
			// 
			resources.ApplyResources(this.lblTotalCostLbl, "lblTotalCostLbl");
			this.lblTotalCostLbl.Name = "lblTotalCostLbl";
			// 
			// lblUnitCostLbl
			// 
			resources.ApplyResources(this.lblUnitCostLbl, "lblUnitCostLbl");
			this.lblUnitCostLbl.Name = "lblUnitCostLbl";
			// 
			// lblUMLbl
			// 
			resources.ApplyResources(this.lblUMLbl, "lblUMLbl");
			this.lblUMLbl.Name = "lblUMLbl";
			// 
			// lblToQuantityLbl
			// 
			resources.ApplyResources(this.lblToQuantityLbl, "lblToQuantityLbl");
			this.lblToQuantityLbl.Name = "lblToQuantityLbl";
			// 
			// txtTotalCost
			// 
			this.txtTotalCost.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTotalCost.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTotalCost.CustomImage = null;
			resources.ApplyResources(this.txtTotalCost, "txtTotalCost");
			this.txtTotalCost.Name = "txtTotalCost";
			// 
			// txtTotalETC
			// 
			this.txtTotalETC.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTotalETC.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTotalETC.CustomImage = null;
			resources.ApplyResources(this.txtTotalETC, "txtTotalETC");
			this.txtTotalETC.Name = "txtTotalETC";
			// 
			// txtUnitCost
			// 
			this.txtUnitCost.CustomBackColor = System.Drawing.Color.Empty;
			this.txtUnitCost.CustomForeColor = System.Drawing.Color.Empty;
			this.txtUnitCost.CustomImage = null;
			resources.ApplyResources(this.txtUnitCost, "txtUnitCost");
			this.txtUnitCost.Name = "txtUnitCost";
			// 
			// txtRemainingQuantity
			// 
			this.txtRemainingQuantity.CustomBackColor = System.Drawing.Color.Empty;
			this.txtRemainingQuantity.CustomForeColor = System.Drawing.Color.Empty;
			this.txtRemainingQuantity.CustomImage = null;
			resources.ApplyResources(this.txtRemainingQuantity, "txtRemainingQuantity");
			this.txtRemainingQuantity.Name = "txtRemainingQuantity";
			// 
			// txtToQuantity
			// 
			this.txtToQuantity.CustomBackColor = System.Drawing.Color.Empty;
			this.txtToQuantity.CustomForeColor = System.Drawing.Color.Empty;
			this.txtToQuantity.CustomImage = null;
			resources.ApplyResources(this.txtToQuantity, "txtToQuantity");
			this.txtToQuantity.Name = "txtToQuantity";
			// 
			// txtUnitETC
			// 
			this.txtUnitETC.CustomBackColor = System.Drawing.Color.Empty;
			this.txtUnitETC.CustomForeColor = System.Drawing.Color.Empty;
			this.txtUnitETC.CustomImage = null;
			resources.ApplyResources(this.txtUnitETC, "txtUnitETC");
			this.txtUnitETC.Name = "txtUnitETC";
			// 
			// ForecastItemRecordHeaderControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tlpMain);
			this.Name = "ForecastItemRecordHeaderControl";
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Fields

		public TextBoxEx txtUnitCost;
		public TextBoxEx txtTotalCost;
		/// <summary>
		/// Typed as LookUpEdit but holds the LookUpEditEx made in the constructor; it is null while
		/// InitializeComponent runs.
		/// </summary>
		public DevExpress.XtraEditors.LookUpEdit lkupUM;
		public TextBoxEx txtToQuantity;
		public System.Windows.Forms.Label lblTotalCostLbl;
		public System.Windows.Forms.Label lblUnitCostLbl;
		public System.Windows.Forms.Label lblUMLbl;
		public System.Windows.Forms.Label lblToQuantityLbl;
		public TextBoxEx txtRemainingQuantity;
		public TextBoxEx txtTotalETC;
		public TextBoxEx txtUnitETC;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label1;
		private System.Windows.Forms.TableLayoutPanel tlpMain;
		private System.ComponentModel.Container components = null;

		#endregion
	}
}
