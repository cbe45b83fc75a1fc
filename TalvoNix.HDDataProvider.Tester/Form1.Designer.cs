using System.Windows.Forms;

namespace TalvoNix.HDDataProvider.Tester;

partial class Form1
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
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
        this.tableLayoutPanel = new TableLayoutPanel();
        this.chkIsCustomProtocol = new CheckBox();
        this.lblHost = new Label();
        this.txtHost = new TextBox();
        this.lblPort = new Label();
        this.numPort = new NumericUpDown();
        this.lblDefaultSaveDirectory = new Label();
        this.txtDefaultSaveDirectory = new TextBox();
        this.chkUseXslt = new CheckBox();
        this.txtXsltFilePath = new TextBox();
        this.lblJobCode = new Label();
        this.txtJobCode = new TextBox();
        this.lblRequestType = new Label();
        this.txtRequestType = new TextBox();
        this.lblEntities = new Label();
        this.txtEntities = new TextBox();
        this.btnSend = new Button();
        this.txtReply = new TextBox();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.ColumnCount = 2;
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel.Controls.Add(this.chkIsCustomProtocol, 1, 0);
        this.tableLayoutPanel.Controls.Add(this.lblHost, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.txtHost, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.lblPort, 0, 2);
        this.tableLayoutPanel.Controls.Add(this.numPort, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.lblDefaultSaveDirectory, 0, 3);
        this.tableLayoutPanel.Controls.Add(this.txtDefaultSaveDirectory, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.chkUseXslt, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.txtXsltFilePath, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.lblJobCode, 0, 5);
        this.tableLayoutPanel.Controls.Add(this.txtJobCode, 1, 5);
        this.tableLayoutPanel.Controls.Add(this.lblRequestType, 0, 6);
        this.tableLayoutPanel.Controls.Add(this.txtRequestType, 1, 6);
        this.tableLayoutPanel.Controls.Add(this.lblEntities, 0, 7);
        this.tableLayoutPanel.Controls.Add(this.txtEntities, 1, 7);
        this.tableLayoutPanel.Controls.Add(this.btnSend, 1, 8);
        this.tableLayoutPanel.Controls.Add(this.txtReply, 0, 9);
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel.Padding = new Padding(6);
        this.tableLayoutPanel.RowCount = 10;
        for (int row = 0; row < 9; row++)
        {
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        }
        this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        // 
        // chkIsCustomProtocol
        // 
        this.chkIsCustomProtocol.AutoSize = true;
        this.chkIsCustomProtocol.Name = "chkIsCustomProtocol";
        this.chkIsCustomProtocol.Text = "Custom protocol (TCP) instead of HTTP";
        // 
        // lblHost
        // 
        this.lblHost.Anchor = AnchorStyles.Left;
        this.lblHost.AutoSize = true;
        this.lblHost.Name = "lblHost";
        this.lblHost.Text = "Host:";
        // 
        // txtHost
        // 
        this.txtHost.Dock = DockStyle.Fill;
        this.txtHost.Name = "txtHost";
        // 
        // lblPort
        // 
        this.lblPort.Anchor = AnchorStyles.Left;
        this.lblPort.AutoSize = true;
        this.lblPort.Name = "lblPort";
        this.lblPort.Text = "Port:";
        // 
        // numPort
        // 
        this.numPort.Maximum = 65535;
        this.numPort.Name = "numPort";
        // 
        // lblDefaultSaveDirectory
        // 
        this.lblDefaultSaveDirectory.Anchor = AnchorStyles.Left;
        this.lblDefaultSaveDirectory.AutoSize = true;
        this.lblDefaultSaveDirectory.Name = "lblDefaultSaveDirectory";
        this.lblDefaultSaveDirectory.Text = "Default save folder:";
        // 
        // txtDefaultSaveDirectory
        // 
        this.txtDefaultSaveDirectory.Dock = DockStyle.Fill;
        this.txtDefaultSaveDirectory.Name = "txtDefaultSaveDirectory";
        // 
        // chkUseXslt
        // 
        this.chkUseXslt.AutoSize = true;
        this.chkUseXslt.Name = "chkUseXslt";
        this.chkUseXslt.Text = "XSLT file:";
        // 
        // txtXsltFilePath
        // 
        this.txtXsltFilePath.Dock = DockStyle.Fill;
        this.txtXsltFilePath.Name = "txtXsltFilePath";
        // 
        // lblJobCode
        // 
        this.lblJobCode.Anchor = AnchorStyles.Left;
        this.lblJobCode.AutoSize = true;
        this.lblJobCode.Name = "lblJobCode";
        this.lblJobCode.Text = "Job code:";
        // 
        // txtJobCode
        // 
        this.txtJobCode.Dock = DockStyle.Fill;
        this.txtJobCode.Name = "txtJobCode";
        // 
        // lblRequestType
        // 
        this.lblRequestType.Anchor = AnchorStyles.Left;
        this.lblRequestType.AutoSize = true;
        this.lblRequestType.Name = "lblRequestType";
        this.lblRequestType.Text = "Request type:";
        // 
        // txtRequestType
        // 
        this.txtRequestType.Dock = DockStyle.Fill;
        this.txtRequestType.Name = "txtRequestType";
        // 
        // lblEntities
        // 
        this.lblEntities.AutoSize = true;
        this.lblEntities.Name = "lblEntities";
        this.lblEntities.Text = "Entities (one a line):";
        // 
        // txtEntities
        // 
        this.txtEntities.Dock = DockStyle.Fill;
        this.txtEntities.Multiline = true;
        this.txtEntities.Name = "txtEntities";
        this.txtEntities.ScrollBars = ScrollBars.Vertical;
        this.txtEntities.Size = new System.Drawing.Size(400, 80);
        // 
        // btnSend
        // 
        this.btnSend.AutoSize = true;
        this.btnSend.Name = "btnSend";
        this.btnSend.Text = "Send";
        this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
        // 
        // txtReply
        // 
        this.tableLayoutPanel.SetColumnSpan(this.txtReply, 2);
        this.txtReply.Dock = DockStyle.Fill;
        this.txtReply.Multiline = true;
        this.txtReply.Name = "txtReply";
        this.txtReply.ReadOnly = true;
        this.txtReply.ScrollBars = ScrollBars.Both;
        this.txtReply.WordWrap = false;
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(640, 600);
        this.Controls.Add(this.tableLayoutPanel);
        this.Name = "Form1";
        this.Text = "HDDataProvider Tester";
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    private TableLayoutPanel tableLayoutPanel;
    private CheckBox chkIsCustomProtocol;
    private Label lblHost;
    private TextBox txtHost;
    private Label lblPort;
    private NumericUpDown numPort;
    private Label lblDefaultSaveDirectory;
    private TextBox txtDefaultSaveDirectory;
    private CheckBox chkUseXslt;
    private TextBox txtXsltFilePath;
    private Label lblJobCode;
    private TextBox txtJobCode;
    private Label lblRequestType;
    private TextBox txtRequestType;
    private Label lblEntities;
    private TextBox txtEntities;
    private Button btnSend;
    private TextBox txtReply;
}
