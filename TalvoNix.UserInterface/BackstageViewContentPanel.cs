/*
 * Implements IBackstageViewContentContainer as a panel with a header label above a flow panel of
 * large image buttons. Callers add buttons one at a time with AddNewItem, read them back with
 * GetButtons and remove them all with Clear. Title reads and writes the header label directly.
 */
using System.Drawing;
using System.Linq;

namespace TalvoNix.UserInterface
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils.Svg;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;

    public class BackstageViewContentPanel : UserControl, IBackstageViewContentContainer
    {
        private IContainer components = null;
        private LabelControl txtLabel;
        private FlowLayoutPanel flowLayoutPanel1;

        public BackstageViewContentPanel()
        {
            this.InitializeComponent();
        }

        public string Title
        {
            get { return this.txtLabel.Text; }
            set { this.txtLabel.Text = value; }
        }

        /// <summary>
        /// Builds a 100x120 button with a 64x64 SVG image above a one-line caption, cut with an
        /// ellipsis, and repeats the caption in a tooltip so cut text can still be read. The fixed
        /// Location is replaced by the flow panel's layout. TabIndex is the count before adding, so
        /// the first button gets 0 and the second 1. Ids are not checked, so a duplicate id gives
        /// two buttons with the same Name.
        /// </summary>
        public Control AddNewItem(string id, string caption, SvgImage image)
        {
            SimpleButton button = new SimpleButton();
            button.Appearance.Options.UseTextOptions = true;
            button.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            button.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            button.ImageOptions.Location = ImageLocation.TopCenter;
            button.ImageOptions.SvgImage = image;
            button.ImageOptions.SvgImageSize = new Size(64, 64);
            button.Location = new System.Drawing.Point(479, 35);
            button.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            button.Name = id;
            button.Size = new System.Drawing.Size(100, 120);
            button.TabIndex = this.flowLayoutPanel1.Controls.Count;
            button.Text = caption;
            button.SuperTip = new SuperToolTip();
            button.SuperTip.Items.Add(caption);
            this.flowLayoutPanel1.Controls.Add(button);
            return button;
        }

        public Control[] GetButtons()
        {
            // Returns a new array, so buttons added or cleared later do not change it.
            return this.flowLayoutPanel1.Controls.OfType<Control>().ToArray();
        }

        public void Clear()
        {
            // Removes the buttons from the panel without disposing them.
            this.flowLayoutPanel1.Controls.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer Generated Code

        private void InitializeComponent()
        {
            this.txtLabel = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // txtLabel
            // 
            this.txtLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                                  | AnchorStyles.Right)));
            this.txtLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLabel.Appearance.Options.UseFont = true;
            this.txtLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtLabel.LineColor = System.Drawing.Color.Black;
            this.txtLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.txtLabel.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.txtLabel.LineVisible = true;
            this.txtLabel.Location = new System.Drawing.Point(3, 0);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(719, 36);
            this.txtLabel.TabIndex = 0;
            this.txtLabel.Text = "Title";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                                            | AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 42);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(719, 176);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // BackstageViewContentPanel
            // 
            this.AutoSize = true;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.txtLabel);
            this.Name = "BackstageViewContentPanel";
            this.Size = new System.Drawing.Size(725, 221);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
