/*
 * Provides a fixed-border tool-window dialog with Cancel and two update buttons, one labeled for
 * each direction of updating between the Excel workbook and the current job, laid out from
 * resources. Tooltips are set once, while the icon and arrow images are reloaded whenever the
 * visual style changes, and Dispose removes that subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class ExcelLinkForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Protected so derived forms can attach click handlers; this class wires no click logic
        /// itself.
        /// </summary>
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnUpdateExcel;
        protected System.Windows.Forms.Button btnUpdateTalvoNix;
        private ToolTip toolTip;

        /// <summary>
        /// InitializeComponent must run first, since the tooltips and images target the buttons it
        /// creates.
        /// </summary>
        protected ExcelLinkForm()
        {
            InitializeComponent();
            toolTip = new ToolTip();
            toolTip.SetToolTip(btnUpdateTalvoNix, UIContent.ExcelLinkFromExcelToHD);
            toolTip.SetToolTip(btnUpdateExcel, UIContent.ExcelLinkFromHDToExcel);
            
            // VisualStyleHelper is static and holds this form through the handler; Dispose
            // unsubscribes it. The direct call afterwards sets the icon and images for the current
            // style.
            VisualStyleHelper.VisualStyleChanged += HandleVisualStyleChanged;
            this.HandleVisualStyleChanged(null, null);
        }

        private void HandleVisualStyleChanged (object sender, EventArgs e)
        {
            Icon = Utility.GetIconAsIs("Excel.svg");
            // Both arrows use the same 46x16 size so the two buttons stay matched.
            btnUpdateExcel.Image = ImageUtility.GetImage("UpdateWorkbookFromCurrentJob.svg", new Size(46, 16));
            btnUpdateTalvoNix.Image = ImageUtility.GetImage("UpdateCurrentJobFromWorkbook.svg", new Size(46, 16));
        }

        protected override void Dispose(bool disposing)
        {
            VisualStyleHelper.VisualStyleChanged -= HandleVisualStyleChanged;

            // The tooltip is created without a container, so it is disposed here by hand.
            toolTip.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExcelLinkForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUpdateTalvoNix = new System.Windows.Forms.Button();
            this.btnUpdateExcel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnUpdateTalvoNix
            // 
            resources.ApplyResources(this.btnUpdateTalvoNix, "btnUpdateTalvoNix");
            this.btnUpdateTalvoNix.Name = "btnUpdateTalvoNix";
            this.btnUpdateTalvoNix.UseVisualStyleBackColor = false;
            // 
            // btnUpdateExcel
            // 
            resources.ApplyResources(this.btnUpdateExcel, "btnUpdateExcel");
            this.btnUpdateExcel.Name = "btnUpdateExcel";
            this.btnUpdateExcel.UseVisualStyleBackColor = false;
            // 
            // ExcelLinkForm
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdateExcel);
            this.Controls.Add(this.btnUpdateTalvoNix);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelLinkForm";
            this.ResumeLayout(false);

        }
    }
}
