namespace TalvoNix.UserInterface
{
	partial class PayItemForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected ContainerPanel pnlControls;

		protected GridControlEx gridPayItems;

		private System.Windows.Forms.ImageList imageListToolWindows;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayItemForm));
			this.pnlControls = new TalvoNix.UserInterface.ContainerPanel();
			this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// pnlControls
			// 
			resources.ApplyResources(this.pnlControls, "pnlControls");
			this.pnlControls.Name = "pnlControls";
			// 
			// imageListToolWindows
			// 
			this.imageListToolWindows.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolWindows.ImageStream")));
			this.imageListToolWindows.TransparentColor = System.Drawing.Color.White;
			this.imageListToolWindows.Images.SetKeyName(0, "");
			this.imageListToolWindows.Images.SetKeyName(1, "");
			this.imageListToolWindows.Images.SetKeyName(2, "");
			this.imageListToolWindows.Images.SetKeyName(3, "");
			this.imageListToolWindows.Images.SetKeyName(4, "");
			this.imageListToolWindows.Images.SetKeyName(5, "");
			this.imageListToolWindows.Images.SetKeyName(6, "");
			this.imageListToolWindows.Images.SetKeyName(7, "");
			this.imageListToolWindows.Images.SetKeyName(8, "");
			this.imageListToolWindows.Images.SetKeyName(9, "");
			this.imageListToolWindows.Images.SetKeyName(10, "");
			this.imageListToolWindows.Images.SetKeyName(11, "");
			this.imageListToolWindows.Images.SetKeyName(12, "");
			this.imageListToolWindows.Images.SetKeyName(13, "");
			this.imageListToolWindows.Images.SetKeyName(14, "");
			// 
			// PayItemForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlControls);
			this.Name = "PayItemForm";
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

	}
}
