using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TalvoNix.UserInterface
{
  public class RollUpForm : HDBaseForm
  {
		#region Methods

		/// <summary>
		///  Constructor.
		/// </summary>
    public RollUpForm()
    {
      InitializeComponent();
			Utility.AddGridControl("Items", pnlGrid, ref gridItems);

			// Send the main tool bar to the back to that it doesn't get blocked out by the grid.
			MainToolBar.SendToBack();
			// Send the Menu to the back, so that it doesn't obscure the datagrids.
			MenuControlEx.SendToBack();
    }

		#endregion Methods

		#region Controls, Component Designer generated code, and Dispose
    protected GridControlEx gridItems;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RollUpForm));
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.pnlGrid = new TalvoNix.UserInterface.ContainerPanel();
      this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
      this.txtRollUpUM = new TalvoNix.UserInterface.TextBoxEx();
      this.lblTop = new System.Windows.Forms.Label();
      this.lblRollUpCode = new System.Windows.Forms.Label();
      this.lblRollUpUM = new System.Windows.Forms.Label();
      this.txtUM = new TalvoNix.UserInterface.TextBoxEx();
      this.lblRollUpDescription = new System.Windows.Forms.Label();
      this.txtTakeOffQty = new TalvoNix.UserInterface.TextBoxEx();
      this.lblUM = new System.Windows.Forms.Label();
      this.lblTakeOffQty = new System.Windows.Forms.Label();
      this.lkupRollUp = new TalvoNix.UserInterface.LookUpEditEx();
      this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
      this.lblCode = new System.Windows.Forms.Label();
      this.txtRollUpDescription = new TalvoNix.UserInterface.TextBoxEx();
      this.lblDescription = new System.Windows.Forms.Label();
      this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
      this.pnlButtons.SuspendLayout();
      this.tlpMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lkupRollUp.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      // 
      // btnOk
      // 
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Name = "btnOk";
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnOk);
      this.pnlButtons.Controls.Add(this.btnCancel);
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      this.pnlButtons.Name = "pnlButtons";
      // 
      // pnlGrid
      // 
      resources.ApplyResources(this.pnlGrid, "pnlGrid");
      this.pnlGrid.Name = "pnlGrid";
      // 
      // tlpMain
      // 
      resources.ApplyResources(this.tlpMain, "tlpMain");
      this.tlpMain.Controls.Add(this.txtRollUpUM, 2, 2);
      this.tlpMain.Controls.Add(this.lblTop, 0, 0);
      this.tlpMain.Controls.Add(this.lblRollUpCode, 0, 1);
      this.tlpMain.Controls.Add(this.lblRollUpUM, 2, 1);
      this.tlpMain.Controls.Add(this.txtUM, 4, 4);
      this.tlpMain.Controls.Add(this.lblRollUpDescription, 1, 1);
      this.tlpMain.Controls.Add(this.txtTakeOffQty, 3, 4);
      this.tlpMain.Controls.Add(this.lblUM, 4, 3);
      this.tlpMain.Controls.Add(this.lblTakeOffQty, 3, 3);
      this.tlpMain.Controls.Add(this.lkupRollUp, 0, 2);
      this.tlpMain.Controls.Add(this.txtCode, 0, 4);
      this.tlpMain.Controls.Add(this.lblCode, 0, 3);
      this.tlpMain.Controls.Add(this.txtRollUpDescription, 1, 2);
      this.tlpMain.Controls.Add(this.lblDescription, 1, 3);
      this.tlpMain.Controls.Add(this.txtDescription, 1, 4);
      this.tlpMain.Name = "tlpMain";
      // 
      // txtRollUpUM
      // 
      resources.ApplyResources(this.txtRollUpUM, "txtRollUpUM");
      this.txtRollUpUM.CustomBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(210)))));
      this.txtRollUpUM.CustomForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
      this.txtRollUpUM.CustomImage = null;
      this.txtRollUpUM.Name = "txtRollUpUM";
      this.txtRollUpUM.ReadOnly = true;
      // 
      // lblTop
      // 
      resources.ApplyResources(this.lblTop, "lblTop");
      this.tlpMain.SetColumnSpan(this.lblTop, 5);
      this.lblTop.Name = "lblTop";
      // 
      // lblRollUpCode
      // 
      resources.ApplyResources(this.lblRollUpCode, "lblRollUpCode");
      this.lblRollUpCode.Name = "lblRollUpCode";
      // 
      // lblRollUpUM
      // 
      resources.ApplyResources(this.lblRollUpUM, "lblRollUpUM");
      this.lblRollUpUM.Name = "lblRollUpUM";
      // 
      // txtUM
      // 
      resources.ApplyResources(this.txtUM, "txtUM");
      this.txtUM.CustomBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(210)))));
      this.txtUM.CustomForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
      this.txtUM.CustomImage = null;
      this.txtUM.Name = "txtUM";
      this.txtUM.ReadOnly = true;
      // 
      // lblRollUpDescription
      // 
      resources.ApplyResources(this.lblRollUpDescription, "lblRollUpDescription");
      this.lblRollUpDescription.Name = "lblRollUpDescription";
      // 
      // txtTakeOffQty
      // 
      resources.ApplyResources(this.txtTakeOffQty, "txtTakeOffQty");
      this.txtTakeOffQty.CustomBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(210)))));
      this.txtTakeOffQty.CustomForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
      this.txtTakeOffQty.CustomImage = null;
      this.txtTakeOffQty.Name = "txtTakeOffQty";
      this.txtTakeOffQty.ReadOnly = true;
      // 
      // lblUM
      // 
      resources.ApplyResources(this.lblUM, "lblUM");
      this.lblUM.Name = "lblUM";
      // 
      // lblTakeOffQty
      // 
      resources.ApplyResources(this.lblTakeOffQty, "lblTakeOffQty");
      this.lblTakeOffQty.Name = "lblTakeOffQty";
      // 
      // lkupRollUp
      // 
      resources.ApplyResources(this.lkupRollUp, "lkupRollUp");
      this.lkupRollUp.Name = "lkupRollUp";
      this.lkupRollUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupRollUp.Properties.Buttons"))))});
      this.lkupRollUp.Properties.UseCtrlScroll = true;
      // 
      // txtCode
      // 
      resources.ApplyResources(this.txtCode, "txtCode");
      this.txtCode.CustomBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(210)))));
      this.txtCode.CustomForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
      this.txtCode.CustomImage = null;
      this.txtCode.Name = "txtCode";
      this.txtCode.ReadOnly = true;
      // 
      // lblCode
      // 
      resources.ApplyResources(this.lblCode, "lblCode");
      this.lblCode.Name = "lblCode";
      // 
      // txtRollUpDescription
      // 
      resources.ApplyResources(this.txtRollUpDescription, "txtRollUpDescription");
      this.txtRollUpDescription.CustomBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(210)))));
      this.txtRollUpDescription.CustomForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
      this.txtRollUpDescription.CustomImage = null;
      this.txtRollUpDescription.Name = "txtRollUpDescription";
      this.txtRollUpDescription.ReadOnly = true;
      // 
      // lblDescription
      // 
      resources.ApplyResources(this.lblDescription, "lblDescription");
      this.lblDescription.Name = "lblDescription";
      // 
      // txtDescription
      // 
      resources.ApplyResources(this.txtDescription, "txtDescription");
      this.tlpMain.SetColumnSpan(this.txtDescription, 2);
      this.txtDescription.CustomBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(210)))));
      this.txtDescription.CustomForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(128)))));
      this.txtDescription.CustomImage = null;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.ReadOnly = true;
      // 
      // RollUpForm
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.CancelButton = this.btnCancel;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.pnlGrid);
      this.Controls.Add(this.tlpMain);
      this.Controls.Add(this.pnlButtons);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RollUpForm.IconOptions.Icon")));
      this.Name = "RollUpForm";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.tlpMain, 0);
      this.Controls.SetChildIndex(this.pnlGrid, 0);
      this.pnlButtons.ResumeLayout(false);
      this.tlpMain.ResumeLayout(false);
      this.tlpMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lkupRollUp.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    protected System.Windows.Forms.Button btnCancel;
    protected System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Panel pnlButtons;
    private ContainerPanel pnlGrid;
    private System.Windows.Forms.TableLayoutPanel tlpMain;
		/// <summary>
		/// Label for RollUp header.
		/// </summary>
		public System.Windows.Forms.Label lblRollUpCode;
		/// <summary>
		/// Label for the UM of the RollUp header.
		/// </summary>
		public System.Windows.Forms.Label lblRollUpUM;
		/// <summary>
		/// Text box for showing the UM.
		/// </summary>
		public TextBoxEx txtUM;
		/// <summary>
		/// Label for the RollUp description header.
		/// </summary>
    public System.Windows.Forms.Label lblRollUpDescription;
		/// <summary>
		/// Text box for showing the RollUp Takeoff_quantity.
		/// </summary>
    public TextBoxEx txtTakeOffQty;
		/// <summary>
		/// Label for the UM Header.
		/// </summary>
		public System.Windows.Forms.Label lblUM;
		/// <summary>
		/// Label for the Takeoff Quantity Header.
		/// </summary>
    public System.Windows.Forms.Label lblTakeOffQty;
		/// <summary>
		/// Look-up box for the RollUp Code.
		/// </summary>
    public LookUpEditEx lkupRollUp;
		/// <summary>
		/// TextBox for the Code on the left.
		/// </summary>
    public TextBoxEx txtCode;
		/// <summary>
		/// Label for the Code Header.
		/// </summary>
    public System.Windows.Forms.Label lblCode;
		/// <summary>
		/// Text box for th RollUp Description.
		/// </summary>
    public TextBoxEx txtRollUpDescription;
		/// <summary>
		/// Label for the Description Header.
		/// </summary>
    public System.Windows.Forms.Label lblDescription;
		/// <summary>
		/// Text Box for the Description on the left.
		/// </summary>
    public TextBoxEx txtDescription;
		/// <summary>
		/// Label for the top left item.  Describes information shown in this form.
		/// </summary>
    public System.Windows.Forms.Label lblTop;
		/// <summary>
		/// Text box for the UM on the right.
		/// </summary>
    public TextBoxEx txtRollUpUM;


		#endregion Controls, Component Designer generated code, and Dispose
	}
}
