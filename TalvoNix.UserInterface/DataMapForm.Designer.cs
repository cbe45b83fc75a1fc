namespace TalvoNix.UserInterface
{
    partial class DataMapForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpLegends = new System.Windows.Forms.TableLayoutPanel();
            this.lblTargetPrice = new System.Windows.Forms.Label();
            this.lblTotalMarkup = new System.Windows.Forms.Label();
            this.lblIndirectCostMarkup = new System.Windows.Forms.Label();
            this.lblDirectCostMarkup = new System.Windows.Forms.Label();
            this.lblTMBusinessOverhead = new System.Windows.Forms.Label();
            this.lblIndirectCost = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblAssignedDirectCost = new System.Windows.Forms.Label();
            this.lblUnassignedDirectCost = new System.Windows.Forms.Label();
            this.lblDirectCost = new System.Windows.Forms.Label();
            this.lblJobOverhead = new System.Windows.Forms.Label();
            this.lblICBusinessOverhead = new System.Windows.Forms.Label();
            this.lblAmountTargetPrice = new System.Windows.Forms.Label();
            this.lblPercentTargetPrice = new System.Windows.Forms.Label();
            this.lblAmountTotalMarkup = new System.Windows.Forms.Label();
            this.lblPercentTotalMarkup = new System.Windows.Forms.Label();
            this.lblAmountIndirectCostMarkup = new System.Windows.Forms.Label();
            this.lblPercentIndirectCostMarkup = new System.Windows.Forms.Label();
            this.lblAmountDirectCostMarkup = new System.Windows.Forms.Label();
            this.lblPercentDirectCostMarkup = new System.Windows.Forms.Label();
            this.lblAmountTMBusinessOverhead = new System.Windows.Forms.Label();
            this.lblPercentTMBusinessOverhead = new System.Windows.Forms.Label();
            this.lblAmountTotalCost = new System.Windows.Forms.Label();
            this.lblPercentTotalCost = new System.Windows.Forms.Label();
            this.lblAmountIndirectCost = new System.Windows.Forms.Label();
            this.lblPercentIndirectCost = new System.Windows.Forms.Label();
            this.lblAmountICBusinessOverhead = new System.Windows.Forms.Label();
            this.lblPercentICBusinessOverhead = new System.Windows.Forms.Label();
            this.lblAmountJobOverhead = new System.Windows.Forms.Label();
            this.lblPercentJobOverhead = new System.Windows.Forms.Label();
            this.lblAmountDirectCost = new System.Windows.Forms.Label();
            this.lblPercentDirectCost = new System.Windows.Forms.Label();
            this.lblAmountUnassignedDirectCost = new System.Windows.Forms.Label();
            this.lblPercentUnassignedDirectCost = new System.Windows.Forms.Label();
            this.lblAmountAssignedDirectCost = new System.Windows.Forms.Label();
            this.lblPercentAssignedDirectCost = new System.Windows.Forms.Label();
            this.pbTriangle = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.tlpLegends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangle)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.tlpLegends, 1, 0);
            this.tlpMain.Controls.Add(this.pbTriangle, 0, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 32);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 1;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Size = new System.Drawing.Size(800, 418);
            this.tlpMain.TabIndex = 0;
            // 
            // tlpLegends
            // 
            this.tlpLegends.ColumnCount = 3;
            this.tlpLegends.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLegends.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpLegends.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpLegends.Controls.Add(this.lblTargetPrice, 0, 0);
            this.tlpLegends.Controls.Add(this.lblTotalMarkup, 0, 2);
            this.tlpLegends.Controls.Add(this.lblIndirectCostMarkup, 0, 3);
            this.tlpLegends.Controls.Add(this.lblDirectCostMarkup, 0, 4);
            this.tlpLegends.Controls.Add(this.lblTMBusinessOverhead, 0, 5);
            this.tlpLegends.Controls.Add(this.lblIndirectCost, 0, 9);
            this.tlpLegends.Controls.Add(this.lblTotalCost, 0, 7);
            this.tlpLegends.Controls.Add(this.lblAssignedDirectCost, 0, 15);
            this.tlpLegends.Controls.Add(this.lblUnassignedDirectCost, 0, 14);
            this.tlpLegends.Controls.Add(this.lblDirectCost, 0, 13);
            this.tlpLegends.Controls.Add(this.lblJobOverhead, 0, 11);
            this.tlpLegends.Controls.Add(this.lblICBusinessOverhead, 0, 10);
            this.tlpLegends.Controls.Add(this.lblAmountTargetPrice, 1, 0);
            this.tlpLegends.Controls.Add(this.lblPercentTargetPrice, 2, 0);
            this.tlpLegends.Controls.Add(this.lblAmountTotalMarkup, 1, 2);
            this.tlpLegends.Controls.Add(this.lblPercentTotalMarkup, 2, 2);
            this.tlpLegends.Controls.Add(this.lblAmountIndirectCostMarkup, 1, 3);
            this.tlpLegends.Controls.Add(this.lblPercentIndirectCostMarkup, 2, 3);
            this.tlpLegends.Controls.Add(this.lblAmountDirectCostMarkup, 1, 4);
            this.tlpLegends.Controls.Add(this.lblPercentDirectCostMarkup, 2, 4);
            this.tlpLegends.Controls.Add(this.lblAmountTMBusinessOverhead, 1, 5);
            this.tlpLegends.Controls.Add(this.lblPercentTMBusinessOverhead, 2, 5);
            this.tlpLegends.Controls.Add(this.lblAmountTotalCost, 1, 7);
            this.tlpLegends.Controls.Add(this.lblPercentTotalCost, 2, 7);
            this.tlpLegends.Controls.Add(this.lblAmountIndirectCost, 1, 9);
            this.tlpLegends.Controls.Add(this.lblPercentIndirectCost, 2, 9);
            this.tlpLegends.Controls.Add(this.lblAmountICBusinessOverhead, 1, 10);
            this.tlpLegends.Controls.Add(this.lblPercentICBusinessOverhead, 2, 10);
            this.tlpLegends.Controls.Add(this.lblAmountJobOverhead, 1, 11);
            this.tlpLegends.Controls.Add(this.lblPercentJobOverhead, 2, 11);
            this.tlpLegends.Controls.Add(this.lblAmountDirectCost, 1, 13);
            this.tlpLegends.Controls.Add(this.lblPercentDirectCost, 2, 13);
            this.tlpLegends.Controls.Add(this.lblAmountUnassignedDirectCost, 1, 14);
            this.tlpLegends.Controls.Add(this.lblPercentUnassignedDirectCost, 2, 14);
            this.tlpLegends.Controls.Add(this.lblAmountAssignedDirectCost, 1, 15);
            this.tlpLegends.Controls.Add(this.lblPercentAssignedDirectCost, 2, 15);
            this.tlpLegends.Controls.Add(this.label1, 0, 16);
            this.tlpLegends.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLegends.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tlpLegends.Location = new System.Drawing.Point(403, 3);
            this.tlpLegends.Name = "tlpLegends";
            this.tlpLegends.RowCount = 17;
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLegends.Size = new System.Drawing.Size(394, 412);
            this.tlpLegends.TabIndex = 0;
            // 
            // lblTargetPrice
            // 
            this.lblTargetPrice.AutoEllipsis = true;
            this.lblTargetPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTargetPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTargetPrice.Location = new System.Drawing.Point(3, 0);
            this.lblTargetPrice.Name = "lblTargetPrice";
            this.lblTargetPrice.Size = new System.Drawing.Size(191, 23);
            this.lblTargetPrice.TabIndex = 0;
            this.lblTargetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalMarkup
            // 
            this.lblTotalMarkup.AutoEllipsis = true;
            this.lblTotalMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalMarkup.Location = new System.Drawing.Point(3, 46);
            this.lblTotalMarkup.Name = "lblTotalMarkup";
            this.lblTotalMarkup.Size = new System.Drawing.Size(191, 23);
            this.lblTotalMarkup.TabIndex = 1;
            this.lblTotalMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIndirectCostMarkup
            // 
            this.lblIndirectCostMarkup.AutoEllipsis = true;
            this.lblIndirectCostMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIndirectCostMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblIndirectCostMarkup.Location = new System.Drawing.Point(3, 69);
            this.lblIndirectCostMarkup.Name = "lblIndirectCostMarkup";
            this.lblIndirectCostMarkup.Size = new System.Drawing.Size(191, 23);
            this.lblIndirectCostMarkup.TabIndex = 2;
            this.lblIndirectCostMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDirectCostMarkup
            // 
            this.lblDirectCostMarkup.AutoEllipsis = true;
            this.lblDirectCostMarkup.AutoSize = true;
            this.lblDirectCostMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDirectCostMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDirectCostMarkup.Location = new System.Drawing.Point(3, 92);
            this.lblDirectCostMarkup.Name = "lblDirectCostMarkup";
            this.lblDirectCostMarkup.Size = new System.Drawing.Size(191, 23);
            this.lblDirectCostMarkup.TabIndex = 3;
            this.lblDirectCostMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTMBusinessOverhead
            // 
            this.lblTMBusinessOverhead.AutoEllipsis = true;
            this.lblTMBusinessOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTMBusinessOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblTMBusinessOverhead.Location = new System.Drawing.Point(3, 115);
            this.lblTMBusinessOverhead.Name = "lblTMBusinessOverhead";
            this.lblTMBusinessOverhead.Size = new System.Drawing.Size(191, 23);
            this.lblTMBusinessOverhead.TabIndex = 4;
            this.lblTMBusinessOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIndirectCost
            // 
            this.lblIndirectCost.AutoEllipsis = true;
            this.lblIndirectCost.AutoSize = true;
            this.lblIndirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIndirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblIndirectCost.Location = new System.Drawing.Point(3, 207);
            this.lblIndirectCost.Name = "lblIndirectCost";
            this.lblIndirectCost.Size = new System.Drawing.Size(191, 23);
            this.lblIndirectCost.TabIndex = 6;
            this.lblIndirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.AutoEllipsis = true;
            this.lblTotalCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalCost.Location = new System.Drawing.Point(3, 161);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new System.Drawing.Size(191, 23);
            this.lblTotalCost.TabIndex = 5;
            this.lblTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAssignedDirectCost
            // 
            this.lblAssignedDirectCost.AutoEllipsis = true;
            this.lblAssignedDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAssignedDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAssignedDirectCost.Location = new System.Drawing.Point(3, 345);
            this.lblAssignedDirectCost.Name = "lblAssignedDirectCost";
            this.lblAssignedDirectCost.Size = new System.Drawing.Size(191, 23);
            this.lblAssignedDirectCost.TabIndex = 10;
            this.lblAssignedDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnassignedDirectCost
            // 
            this.lblUnassignedDirectCost.AutoEllipsis = true;
            this.lblUnassignedDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnassignedDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblUnassignedDirectCost.Location = new System.Drawing.Point(3, 322);
            this.lblUnassignedDirectCost.Name = "lblUnassignedDirectCost";
            this.lblUnassignedDirectCost.Size = new System.Drawing.Size(191, 23);
            this.lblUnassignedDirectCost.TabIndex = 9;
            this.lblUnassignedDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDirectCost
            // 
            this.lblDirectCost.AutoEllipsis = true;
            this.lblDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblDirectCost.Location = new System.Drawing.Point(3, 299);
            this.lblDirectCost.Name = "lblDirectCost";
            this.lblDirectCost.Size = new System.Drawing.Size(191, 23);
            this.lblDirectCost.TabIndex = 8;
            this.lblDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJobOverhead
            // 
            this.lblJobOverhead.AutoEllipsis = true;
            this.lblJobOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJobOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblJobOverhead.Location = new System.Drawing.Point(3, 253);
            this.lblJobOverhead.Name = "lblJobOverhead";
            this.lblJobOverhead.Size = new System.Drawing.Size(191, 23);
            this.lblJobOverhead.TabIndex = 7;
            this.lblJobOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblICBusinessOverhead
            // 
            this.lblICBusinessOverhead.AutoEllipsis = true;
            this.lblICBusinessOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblICBusinessOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblICBusinessOverhead.Location = new System.Drawing.Point(3, 230);
            this.lblICBusinessOverhead.Name = "lblICBusinessOverhead";
            this.lblICBusinessOverhead.Size = new System.Drawing.Size(191, 23);
            this.lblICBusinessOverhead.TabIndex = 33;
            this.lblICBusinessOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAmountTargetPrice
            // 
            this.lblAmountTargetPrice.AutoEllipsis = true;
            this.lblAmountTargetPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountTargetPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmountTargetPrice.Location = new System.Drawing.Point(200, 0);
            this.lblAmountTargetPrice.Name = "lblAmountTargetPrice";
            this.lblAmountTargetPrice.Size = new System.Drawing.Size(92, 23);
            this.lblAmountTargetPrice.TabIndex = 22;
            this.lblAmountTargetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentTargetPrice
            // 
            this.lblPercentTargetPrice.AutoEllipsis = true;
            this.lblPercentTargetPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentTargetPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPercentTargetPrice.Location = new System.Drawing.Point(298, 0);
            this.lblPercentTargetPrice.Name = "lblPercentTargetPrice";
            this.lblPercentTargetPrice.Size = new System.Drawing.Size(93, 23);
            this.lblPercentTargetPrice.TabIndex = 11;
            this.lblPercentTargetPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountTotalMarkup
            // 
            this.lblAmountTotalMarkup.AutoEllipsis = true;
            this.lblAmountTotalMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountTotalMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmountTotalMarkup.Location = new System.Drawing.Point(200, 46);
            this.lblAmountTotalMarkup.Name = "lblAmountTotalMarkup";
            this.lblAmountTotalMarkup.Size = new System.Drawing.Size(92, 23);
            this.lblAmountTotalMarkup.TabIndex = 23;
            this.lblAmountTotalMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentTotalMarkup
            // 
            this.lblPercentTotalMarkup.AutoEllipsis = true;
            this.lblPercentTotalMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentTotalMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPercentTotalMarkup.Location = new System.Drawing.Point(298, 46);
            this.lblPercentTotalMarkup.Name = "lblPercentTotalMarkup";
            this.lblPercentTotalMarkup.Size = new System.Drawing.Size(93, 23);
            this.lblPercentTotalMarkup.TabIndex = 12;
            this.lblPercentTotalMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountIndirectCostMarkup
            // 
            this.lblAmountIndirectCostMarkup.AutoEllipsis = true;
            this.lblAmountIndirectCostMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountIndirectCostMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountIndirectCostMarkup.Location = new System.Drawing.Point(200, 69);
            this.lblAmountIndirectCostMarkup.Name = "lblAmountIndirectCostMarkup";
            this.lblAmountIndirectCostMarkup.Size = new System.Drawing.Size(92, 23);
            this.lblAmountIndirectCostMarkup.TabIndex = 24;
            this.lblAmountIndirectCostMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentIndirectCostMarkup
            // 
            this.lblPercentIndirectCostMarkup.AutoEllipsis = true;
            this.lblPercentIndirectCostMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentIndirectCostMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentIndirectCostMarkup.Location = new System.Drawing.Point(298, 69);
            this.lblPercentIndirectCostMarkup.Name = "lblPercentIndirectCostMarkup";
            this.lblPercentIndirectCostMarkup.Size = new System.Drawing.Size(93, 23);
            this.lblPercentIndirectCostMarkup.TabIndex = 13;
            this.lblPercentIndirectCostMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountDirectCostMarkup
            // 
            this.lblAmountDirectCostMarkup.AutoEllipsis = true;
            this.lblAmountDirectCostMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountDirectCostMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountDirectCostMarkup.Location = new System.Drawing.Point(200, 92);
            this.lblAmountDirectCostMarkup.Name = "lblAmountDirectCostMarkup";
            this.lblAmountDirectCostMarkup.Size = new System.Drawing.Size(92, 23);
            this.lblAmountDirectCostMarkup.TabIndex = 25;
            this.lblAmountDirectCostMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentDirectCostMarkup
            // 
            this.lblPercentDirectCostMarkup.AutoEllipsis = true;
            this.lblPercentDirectCostMarkup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentDirectCostMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentDirectCostMarkup.Location = new System.Drawing.Point(298, 92);
            this.lblPercentDirectCostMarkup.Name = "lblPercentDirectCostMarkup";
            this.lblPercentDirectCostMarkup.Size = new System.Drawing.Size(93, 23);
            this.lblPercentDirectCostMarkup.TabIndex = 14;
            this.lblPercentDirectCostMarkup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountTMBusinessOverhead
            // 
            this.lblAmountTMBusinessOverhead.AutoEllipsis = true;
            this.lblAmountTMBusinessOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountTMBusinessOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountTMBusinessOverhead.Location = new System.Drawing.Point(200, 115);
            this.lblAmountTMBusinessOverhead.Name = "lblAmountTMBusinessOverhead";
            this.lblAmountTMBusinessOverhead.Size = new System.Drawing.Size(92, 23);
            this.lblAmountTMBusinessOverhead.TabIndex = 26;
            this.lblAmountTMBusinessOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentTMBusinessOverhead
            // 
            this.lblPercentTMBusinessOverhead.AutoEllipsis = true;
            this.lblPercentTMBusinessOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentTMBusinessOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentTMBusinessOverhead.Location = new System.Drawing.Point(298, 115);
            this.lblPercentTMBusinessOverhead.Name = "lblPercentTMBusinessOverhead";
            this.lblPercentTMBusinessOverhead.Size = new System.Drawing.Size(93, 23);
            this.lblPercentTMBusinessOverhead.TabIndex = 15;
            this.lblPercentTMBusinessOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountTotalCost
            // 
            this.lblAmountTotalCost.AutoEllipsis = true;
            this.lblAmountTotalCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountTotalCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmountTotalCost.Location = new System.Drawing.Point(200, 161);
            this.lblAmountTotalCost.Name = "lblAmountTotalCost";
            this.lblAmountTotalCost.Size = new System.Drawing.Size(92, 23);
            this.lblAmountTotalCost.TabIndex = 27;
            this.lblAmountTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentTotalCost
            // 
            this.lblPercentTotalCost.AutoEllipsis = true;
            this.lblPercentTotalCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentTotalCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPercentTotalCost.Location = new System.Drawing.Point(298, 161);
            this.lblPercentTotalCost.Name = "lblPercentTotalCost";
            this.lblPercentTotalCost.Size = new System.Drawing.Size(93, 23);
            this.lblPercentTotalCost.TabIndex = 16;
            this.lblPercentTotalCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountIndirectCost
            // 
            this.lblAmountIndirectCost.AutoEllipsis = true;
            this.lblAmountIndirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountIndirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmountIndirectCost.Location = new System.Drawing.Point(200, 207);
            this.lblAmountIndirectCost.Name = "lblAmountIndirectCost";
            this.lblAmountIndirectCost.Size = new System.Drawing.Size(92, 23);
            this.lblAmountIndirectCost.TabIndex = 28;
            this.lblAmountIndirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentIndirectCost
            // 
            this.lblPercentIndirectCost.AutoEllipsis = true;
            this.lblPercentIndirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentIndirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPercentIndirectCost.Location = new System.Drawing.Point(298, 207);
            this.lblPercentIndirectCost.Name = "lblPercentIndirectCost";
            this.lblPercentIndirectCost.Size = new System.Drawing.Size(93, 23);
            this.lblPercentIndirectCost.TabIndex = 17;
            this.lblPercentIndirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountICBusinessOverhead
            // 
            this.lblAmountICBusinessOverhead.AutoEllipsis = true;
            this.lblAmountICBusinessOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountICBusinessOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountICBusinessOverhead.Location = new System.Drawing.Point(200, 230);
            this.lblAmountICBusinessOverhead.Name = "lblAmountICBusinessOverhead";
            this.lblAmountICBusinessOverhead.Size = new System.Drawing.Size(92, 23);
            this.lblAmountICBusinessOverhead.TabIndex = 35;
            this.lblAmountICBusinessOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentICBusinessOverhead
            // 
            this.lblPercentICBusinessOverhead.AutoEllipsis = true;
            this.lblPercentICBusinessOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentICBusinessOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentICBusinessOverhead.Location = new System.Drawing.Point(298, 230);
            this.lblPercentICBusinessOverhead.Name = "lblPercentICBusinessOverhead";
            this.lblPercentICBusinessOverhead.Size = new System.Drawing.Size(93, 23);
            this.lblPercentICBusinessOverhead.TabIndex = 34;
            this.lblPercentICBusinessOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountJobOverhead
            // 
            this.lblAmountJobOverhead.AutoEllipsis = true;
            this.lblAmountJobOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountJobOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountJobOverhead.Location = new System.Drawing.Point(200, 253);
            this.lblAmountJobOverhead.Name = "lblAmountJobOverhead";
            this.lblAmountJobOverhead.Size = new System.Drawing.Size(92, 23);
            this.lblAmountJobOverhead.TabIndex = 29;
            this.lblAmountJobOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentJobOverhead
            // 
            this.lblPercentJobOverhead.AutoEllipsis = true;
            this.lblPercentJobOverhead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentJobOverhead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentJobOverhead.Location = new System.Drawing.Point(298, 253);
            this.lblPercentJobOverhead.Name = "lblPercentJobOverhead";
            this.lblPercentJobOverhead.Size = new System.Drawing.Size(93, 23);
            this.lblPercentJobOverhead.TabIndex = 18;
            this.lblPercentJobOverhead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountDirectCost
            // 
            this.lblAmountDirectCost.AutoEllipsis = true;
            this.lblAmountDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblAmountDirectCost.Location = new System.Drawing.Point(200, 299);
            this.lblAmountDirectCost.Name = "lblAmountDirectCost";
            this.lblAmountDirectCost.Size = new System.Drawing.Size(92, 23);
            this.lblAmountDirectCost.TabIndex = 30;
            this.lblAmountDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentDirectCost
            // 
            this.lblPercentDirectCost.AutoEllipsis = true;
            this.lblPercentDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblPercentDirectCost.Location = new System.Drawing.Point(298, 299);
            this.lblPercentDirectCost.Name = "lblPercentDirectCost";
            this.lblPercentDirectCost.Size = new System.Drawing.Size(93, 23);
            this.lblPercentDirectCost.TabIndex = 19;
            this.lblPercentDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountUnassignedDirectCost
            // 
            this.lblAmountUnassignedDirectCost.AutoEllipsis = true;
            this.lblAmountUnassignedDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountUnassignedDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountUnassignedDirectCost.Location = new System.Drawing.Point(200, 322);
            this.lblAmountUnassignedDirectCost.Name = "lblAmountUnassignedDirectCost";
            this.lblAmountUnassignedDirectCost.Size = new System.Drawing.Size(92, 23);
            this.lblAmountUnassignedDirectCost.TabIndex = 31;
            this.lblAmountUnassignedDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentUnassignedDirectCost
            // 
            this.lblPercentUnassignedDirectCost.AutoEllipsis = true;
            this.lblPercentUnassignedDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentUnassignedDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentUnassignedDirectCost.Location = new System.Drawing.Point(298, 322);
            this.lblPercentUnassignedDirectCost.Name = "lblPercentUnassignedDirectCost";
            this.lblPercentUnassignedDirectCost.Size = new System.Drawing.Size(93, 23);
            this.lblPercentUnassignedDirectCost.TabIndex = 20;
            this.lblPercentUnassignedDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountAssignedDirectCost
            // 
            this.lblAmountAssignedDirectCost.AutoEllipsis = true;
            this.lblAmountAssignedDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmountAssignedDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAmountAssignedDirectCost.Location = new System.Drawing.Point(200, 345);
            this.lblAmountAssignedDirectCost.Name = "lblAmountAssignedDirectCost";
            this.lblAmountAssignedDirectCost.Size = new System.Drawing.Size(92, 23);
            this.lblAmountAssignedDirectCost.TabIndex = 32;
            this.lblAmountAssignedDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercentAssignedDirectCost
            // 
            this.lblPercentAssignedDirectCost.AutoEllipsis = true;
            this.lblPercentAssignedDirectCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPercentAssignedDirectCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblPercentAssignedDirectCost.Location = new System.Drawing.Point(298, 345);
            this.lblPercentAssignedDirectCost.Name = "lblPercentAssignedDirectCost";
            this.lblPercentAssignedDirectCost.Size = new System.Drawing.Size(93, 23);
            this.lblPercentAssignedDirectCost.TabIndex = 21;
            this.lblPercentAssignedDirectCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbTriangle
            // 
            this.pbTriangle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbTriangle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTriangle.Location = new System.Drawing.Point(3, 3);
            this.pbTriangle.Name = "pbTriangle";
            this.pbTriangle.Size = new System.Drawing.Size(394, 412);
            this.pbTriangle.TabIndex = 1;
            this.pbTriangle.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 40);
            this.label1.TabIndex = 36;
            this.label1.Text = "*Values are based on Charge Rates";
            // 
            // DataMapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tlpMain);
            this.Name = "DataMapForm";
            this.Text = "DataMapForm";
            this.tlpMain.ResumeLayout(false);
            this.tlpLegends.ResumeLayout(false);
            this.tlpLegends.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriangle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        public System.Windows.Forms.TableLayoutPanel tlpLegends;
        public System.Windows.Forms.PictureBox pbTriangle;
        public System.Windows.Forms.Label lblTargetPrice;
        public System.Windows.Forms.Label lblTotalMarkup;
        public System.Windows.Forms.Label lblIndirectCostMarkup;
        public System.Windows.Forms.Label lblDirectCostMarkup;
        public System.Windows.Forms.Label lblTMBusinessOverhead;
        public System.Windows.Forms.Label lblIndirectCost;
        public System.Windows.Forms.Label lblTotalCost;
        public System.Windows.Forms.Label lblJobOverhead;
        public System.Windows.Forms.Label lblDirectCost;
        public System.Windows.Forms.Label lblUnassignedDirectCost;
        public System.Windows.Forms.Label lblAssignedDirectCost;
        public System.Windows.Forms.Label lblAmountTargetPrice;
        public System.Windows.Forms.Label lblPercentTargetPrice;
        public System.Windows.Forms.Label lblPercentTotalMarkup;
        public System.Windows.Forms.Label lblPercentIndirectCostMarkup;
        public System.Windows.Forms.Label lblPercentDirectCostMarkup;
        public System.Windows.Forms.Label lblPercentTMBusinessOverhead;
        public System.Windows.Forms.Label lblPercentTotalCost;
        public System.Windows.Forms.Label lblPercentIndirectCost;
        public System.Windows.Forms.Label lblPercentJobOverhead;
        public System.Windows.Forms.Label lblPercentDirectCost;
        public System.Windows.Forms.Label lblPercentUnassignedDirectCost;
        public System.Windows.Forms.Label lblPercentAssignedDirectCost;
        public System.Windows.Forms.Label lblAmountTotalMarkup;
        public System.Windows.Forms.Label lblAmountIndirectCostMarkup;
        public System.Windows.Forms.Label lblAmountDirectCostMarkup;
        public System.Windows.Forms.Label lblAmountTMBusinessOverhead;
        public System.Windows.Forms.Label lblAmountTotalCost;
        public System.Windows.Forms.Label lblAmountIndirectCost;
        public System.Windows.Forms.Label lblAmountJobOverhead;
        public System.Windows.Forms.Label lblAmountDirectCost;
        public System.Windows.Forms.Label lblAmountUnassignedDirectCost;
        public System.Windows.Forms.Label lblAmountAssignedDirectCost;
        public System.Windows.Forms.Label lblICBusinessOverhead;
        public System.Windows.Forms.Label lblPercentICBusinessOverhead;
        public System.Windows.Forms.Label lblAmountICBusinessOverhead;
        private System.Windows.Forms.Label label1;
    }
}
