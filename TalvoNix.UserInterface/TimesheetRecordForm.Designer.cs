namespace TalvoNix.UserInterface
{
    partial class TimesheetRecordForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetRecordForm));
            this.splitContHorLeft = new System.Windows.Forms.SplitContainer();
            this.splitContVertNotes = new System.Windows.Forms.SplitContainer();
            this.txtComments = new TalvoNix.UserInterface.TextBoxEx();
            this.pnlTopLeft = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tlpLeft = new System.Windows.Forms.TableLayoutPanel();
            this.lblJobCode = new System.Windows.Forms.Label();
            this.lblTrackingCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblPlannedQty = new System.Windows.Forms.Label();
            this.lblPlannedUM = new System.Windows.Forms.Label();
            this.lblQtyCompleted = new System.Windows.Forms.Label();
            this.lblPlannedTotalCost = new System.Windows.Forms.Label();
            this.lblPeriodTotalCost = new System.Windows.Forms.Label();
            this.lblTrackingCodeNotes = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TalvoNix.UserInterface.TabControlEx();
            this.tabPageEmplMach = new TalvoNix.UserInterface.TabPageEx();
            this.pnlEmplMach = new System.Windows.Forms.Panel();
            this.tabPageExpenses = new TalvoNix.UserInterface.TabPageEx();
            this.pnlExpenses = new System.Windows.Forms.Panel();
            this.tabPageDiary = new TalvoNix.UserInterface.TabPageEx();
            this.pnlTags = new System.Windows.Forms.Panel();
            this.tlpTags = new System.Windows.Forms.TableLayoutPanel();
            this.txtStatusNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.lblWeather = new System.Windows.Forms.Label();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.lblTag4 = new System.Windows.Forms.Label();
            this.lblTag7 = new System.Windows.Forms.Label();
            this.lblTag6 = new System.Windows.Forms.Label();
            this.lblTag5 = new System.Windows.Forms.Label();
            this.lblTag8 = new System.Windows.Forms.Label();
            this.lblTag9 = new System.Windows.Forms.Label();
            this.lblTag10 = new System.Windows.Forms.Label();
            this.lblTag11 = new System.Windows.Forms.Label();
            this.lblTag12 = new System.Windows.Forms.Label();
            this.lblTag13 = new System.Windows.Forms.Label();
            this.lblTag14 = new System.Windows.Forms.Label();
            this.lblTag15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.splitContHorCenter = new System.Windows.Forms.SplitContainer();
            this.tlpCenter = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTopCenter = new System.Windows.Forms.Panel();
            this.pnlBottomCenter = new System.Windows.Forms.Panel();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.splitContHorRight = new System.Windows.Forms.SplitContainer();
            this.tlpRight = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.pnlBottomRight = new System.Windows.Forms.Panel();
            this.pnlDetailTotals = new System.Windows.Forms.Panel();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTimesheetNo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtShiftStart = new TalvoNix.UserInterface.TextBoxEx();
            this.txtShiftEnd = new TalvoNix.UserInterface.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblPreparedBy = new System.Windows.Forms.Label();
            this.lblPublishedOn = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splitContVertMain = new System.Windows.Forms.SplitContainer();
            this.lblTimesheetNotes = new System.Windows.Forms.Label();
            this.splitContVertRight = new System.Windows.Forms.SplitContainer();
            this.pnlTabCtrlItems = new System.Windows.Forms.Panel();
            this.tabControlItems = new TalvoNix.UserInterface.TabControlEx();
            this.contextMenuStripItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPageNewItem = new TalvoNix.UserInterface.TabPageEx();
            this.lblTotals = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContHorLeft)).BeginInit();
            this.splitContHorLeft.Panel1.SuspendLayout();
            this.splitContHorLeft.Panel2.SuspendLayout();
            this.splitContHorLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContVertNotes)).BeginInit();
            this.splitContVertNotes.Panel1.SuspendLayout();
            this.splitContVertNotes.Panel2.SuspendLayout();
            this.splitContVertNotes.SuspendLayout();
            this.pnlTopLeft.SuspendLayout();
            this.tlpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageEmplMach.SuspendLayout();
            this.tabPageExpenses.SuspendLayout();
            this.tabPageDiary.SuspendLayout();
            this.pnlTags.SuspendLayout();
            this.tlpTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContHorCenter)).BeginInit();
            this.splitContHorCenter.Panel1.SuspendLayout();
            this.splitContHorCenter.Panel2.SuspendLayout();
            this.splitContHorCenter.SuspendLayout();
            this.tlpCenter.SuspendLayout();
            this.pnlBottomCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContHorRight)).BeginInit();
            this.splitContHorRight.Panel1.SuspendLayout();
            this.splitContHorRight.Panel2.SuspendLayout();
            this.splitContHorRight.SuspendLayout();
            this.tlpRight.SuspendLayout();
            this.pnlBottomRight.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContVertMain)).BeginInit();
            this.splitContVertMain.Panel1.SuspendLayout();
            this.splitContVertMain.Panel2.SuspendLayout();
            this.splitContVertMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContVertRight)).BeginInit();
            this.splitContVertRight.Panel1.SuspendLayout();
            this.splitContVertRight.Panel2.SuspendLayout();
            this.splitContVertRight.SuspendLayout();
            this.pnlTabCtrlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlItems)).BeginInit();
            this.tabControlItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContHorLeft
            // 
            resources.ApplyResources(this.splitContHorLeft, "splitContHorLeft");
            this.splitContHorLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContHorLeft.Name = "splitContHorLeft";
            // 
            // splitContHorLeft.Panel1
            // 
            this.splitContHorLeft.Panel1.Controls.Add(this.splitContVertNotes);
            resources.ApplyResources(this.splitContHorLeft.Panel1, "splitContHorLeft.Panel1");
            this.splitContHorLeft.Panel1.Enter += new System.EventHandler(this.HandleHorizonalSplitterPanelEnter);
            // 
            // splitContHorLeft.Panel2
            // 
            this.splitContHorLeft.Panel2.Controls.Add(this.tabControl1);
            this.splitContHorLeft.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.HandleHorizontalSplitterMoved);
            // 
            // splitContVertNotes
            // 
            resources.ApplyResources(this.splitContVertNotes, "splitContVertNotes");
            this.splitContVertNotes.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContVertNotes.Name = "splitContVertNotes";
            // 
            // splitContVertNotes.Panel1
            // 
            this.splitContVertNotes.Panel1.Controls.Add(this.txtComments);
            // 
            // splitContVertNotes.Panel2
            // 
            this.splitContVertNotes.Panel2.Controls.Add(this.pnlTopLeft);
            this.splitContVertNotes.Panel2.Controls.Add(this.panel2);
            resources.ApplyResources(this.splitContVertNotes.Panel2, "splitContVertNotes.Panel2");
            this.splitContVertNotes.Panel2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HandleHorizonalSplitterPanelScroll);
            // 
            // txtComments
            // 
            this.txtComments.AcceptsReturn = true;
            this.txtComments.CustomBackColor = System.Drawing.Color.Empty;
            this.txtComments.CustomForeColor = System.Drawing.Color.Empty;
            this.txtComments.CustomImage = null;
            resources.ApplyResources(this.txtComments, "txtComments");
            this.txtComments.Name = "txtComments";
            // 
            // pnlTopLeft
            // 
            this.pnlTopLeft.Controls.Add(this.panel3);
            this.pnlTopLeft.Controls.Add(this.tlpLeft);
            resources.ApplyResources(this.pnlTopLeft, "pnlTopLeft");
            this.pnlTopLeft.Name = "pnlTopLeft";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // tlpLeft
            // 
            resources.ApplyResources(this.tlpLeft, "tlpLeft");
            this.tlpLeft.Controls.Add(this.lblJobCode, 0, 0);
            this.tlpLeft.Controls.Add(this.lblTrackingCode, 0, 1);
            this.tlpLeft.Controls.Add(this.lblDescription, 0, 2);
            this.tlpLeft.Controls.Add(this.lblPlannedQty, 0, 3);
            this.tlpLeft.Controls.Add(this.lblPlannedUM, 0, 4);
            this.tlpLeft.Controls.Add(this.lblQtyCompleted, 0, 5);
            this.tlpLeft.Controls.Add(this.lblPlannedTotalCost, 0, 6);
            this.tlpLeft.Controls.Add(this.lblPeriodTotalCost, 0, 7);
            this.tlpLeft.Controls.Add(this.lblTrackingCodeNotes, 0, 8);
            this.tlpLeft.Name = "tlpLeft";
            // 
            // lblJobCode
            // 
            resources.ApplyResources(this.lblJobCode, "lblJobCode");
            this.lblJobCode.Name = "lblJobCode";
            // 
            // lblTrackingCode
            // 
            resources.ApplyResources(this.lblTrackingCode, "lblTrackingCode");
            this.lblTrackingCode.Name = "lblTrackingCode";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblPlannedQty
            // 
            resources.ApplyResources(this.lblPlannedQty, "lblPlannedQty");
            this.lblPlannedQty.Name = "lblPlannedQty";
            // 
            // lblPlannedUM
            // 
            resources.ApplyResources(this.lblPlannedUM, "lblPlannedUM");
            this.lblPlannedUM.Name = "lblPlannedUM";
            // 
            // lblQtyCompleted
            // 
            resources.ApplyResources(this.lblQtyCompleted, "lblQtyCompleted");
            this.lblQtyCompleted.Name = "lblQtyCompleted";
            // 
            // lblPlannedTotalCost
            // 
            resources.ApplyResources(this.lblPlannedTotalCost, "lblPlannedTotalCost");
            this.lblPlannedTotalCost.Name = "lblPlannedTotalCost";
            // 
            // lblPeriodTotalCost
            // 
            resources.ApplyResources(this.lblPeriodTotalCost, "lblPeriodTotalCost");
            this.lblPeriodTotalCost.Name = "lblPeriodTotalCost";
            // 
            // lblTrackingCodeNotes
            // 
            resources.ApplyResources(this.lblTrackingCodeNotes, "lblTrackingCodeNotes");
            this.lblTrackingCodeNotes.Name = "lblTrackingCodeNotes";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPageEmplMach;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageEmplMach,
            this.tabPageExpenses,
            this.tabPageDiary});
            // 
            // tabPageEmplMach
            // 
            this.tabPageEmplMach.Controls.Add(this.pnlEmplMach);
            this.tabPageEmplMach.Name = "tabPageEmplMach";
            resources.ApplyResources(this.tabPageEmplMach, "tabPageEmplMach");
            // 
            // pnlEmplMach
            // 
            resources.ApplyResources(this.pnlEmplMach, "pnlEmplMach");
            this.pnlEmplMach.Name = "pnlEmplMach";
            // 
            // tabPageExpenses
            // 
            this.tabPageExpenses.Controls.Add(this.pnlExpenses);
            this.tabPageExpenses.Name = "tabPageExpenses";
            resources.ApplyResources(this.tabPageExpenses, "tabPageExpenses");
            // 
            // pnlExpenses
            // 
            resources.ApplyResources(this.pnlExpenses, "pnlExpenses");
            this.pnlExpenses.Name = "pnlExpenses";
            // 
            // tabPageDiary
            // 
            this.tabPageDiary.Controls.Add(this.pnlTags);
            this.tabPageDiary.Name = "tabPageDiary";
            resources.ApplyResources(this.tabPageDiary, "tabPageDiary");
            // 
            // pnlTags
            // 
            this.pnlTags.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTags.Controls.Add(this.tlpTags);
            resources.ApplyResources(this.pnlTags, "pnlTags");
            this.pnlTags.Name = "pnlTags";
            // 
            // tlpTags
            // 
            resources.ApplyResources(this.tlpTags, "tlpTags");
            this.tlpTags.Controls.Add(this.txtStatusNotes, 0, 10);
            this.tlpTags.Controls.Add(this.lblWeather, 0, 1);
            this.tlpTags.Controls.Add(this.lblTag1, 0, 2);
            this.tlpTags.Controls.Add(this.lblTag2, 0, 3);
            this.tlpTags.Controls.Add(this.lblTag3, 0, 4);
            this.tlpTags.Controls.Add(this.lblTag4, 0, 5);
            this.tlpTags.Controls.Add(this.lblTag7, 0, 8);
            this.tlpTags.Controls.Add(this.lblTag6, 0, 7);
            this.tlpTags.Controls.Add(this.lblTag5, 0, 6);
            this.tlpTags.Controls.Add(this.lblTag8, 2, 1);
            this.tlpTags.Controls.Add(this.lblTag9, 2, 2);
            this.tlpTags.Controls.Add(this.lblTag10, 2, 3);
            this.tlpTags.Controls.Add(this.lblTag11, 2, 4);
            this.tlpTags.Controls.Add(this.lblTag12, 2, 5);
            this.tlpTags.Controls.Add(this.lblTag13, 2, 6);
            this.tlpTags.Controls.Add(this.lblTag14, 2, 7);
            this.tlpTags.Controls.Add(this.lblTag15, 2, 8);
            this.tlpTags.Controls.Add(this.label10, 0, 0);
            this.tlpTags.Controls.Add(this.label17, 0, 9);
            this.tlpTags.Name = "tlpTags";
            // 
            // txtStatusNotes
            // 
            this.txtStatusNotes.AcceptsReturn = true;
            this.tlpTags.SetColumnSpan(this.txtStatusNotes, 5);
            this.txtStatusNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtStatusNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtStatusNotes.CustomImage = null;
            resources.ApplyResources(this.txtStatusNotes, "txtStatusNotes");
            this.txtStatusNotes.Name = "txtStatusNotes";
            this.tlpTags.SetRowSpan(this.txtStatusNotes, 2);
            // 
            // lblWeather
            // 
            resources.ApplyResources(this.lblWeather, "lblWeather");
            this.lblWeather.Name = "lblWeather";
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.Name = "lblTag1";
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // lblTag4
            // 
            resources.ApplyResources(this.lblTag4, "lblTag4");
            this.lblTag4.Name = "lblTag4";
            // 
            // lblTag7
            // 
            resources.ApplyResources(this.lblTag7, "lblTag7");
            this.lblTag7.Name = "lblTag7";
            // 
            // lblTag6
            // 
            resources.ApplyResources(this.lblTag6, "lblTag6");
            this.lblTag6.Name = "lblTag6";
            // 
            // lblTag5
            // 
            resources.ApplyResources(this.lblTag5, "lblTag5");
            this.lblTag5.Name = "lblTag5";
            // 
            // lblTag8
            // 
            resources.ApplyResources(this.lblTag8, "lblTag8");
            this.lblTag8.Name = "lblTag8";
            // 
            // lblTag9
            // 
            resources.ApplyResources(this.lblTag9, "lblTag9");
            this.lblTag9.Name = "lblTag9";
            // 
            // lblTag10
            // 
            resources.ApplyResources(this.lblTag10, "lblTag10");
            this.lblTag10.Name = "lblTag10";
            // 
            // lblTag11
            // 
            resources.ApplyResources(this.lblTag11, "lblTag11");
            this.lblTag11.Name = "lblTag11";
            // 
            // lblTag12
            // 
            resources.ApplyResources(this.lblTag12, "lblTag12");
            this.lblTag12.Name = "lblTag12";
            // 
            // lblTag13
            // 
            resources.ApplyResources(this.lblTag13, "lblTag13");
            this.lblTag13.Name = "lblTag13";
            // 
            // lblTag14
            // 
            resources.ApplyResources(this.lblTag14, "lblTag14");
            this.lblTag14.Name = "lblTag14";
            // 
            // lblTag15
            // 
            resources.ApplyResources(this.lblTag15, "lblTag15");
            this.lblTag15.Name = "lblTag15";
            // 
            // label10
            // 
            this.tlpTags.SetColumnSpan(this.label10, 4);
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label17
            // 
            this.tlpTags.SetColumnSpan(this.label17, 4);
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // splitContHorCenter
            // 
            resources.ApplyResources(this.splitContHorCenter, "splitContHorCenter");
            this.splitContHorCenter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContHorCenter.Name = "splitContHorCenter";
            // 
            // splitContHorCenter.Panel1
            // 
            resources.ApplyResources(this.splitContHorCenter.Panel1, "splitContHorCenter.Panel1");
            this.splitContHorCenter.Panel1.Controls.Add(this.tlpCenter);
            this.splitContHorCenter.Panel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HandleHorizonalSplitterPanelScroll);
            this.splitContHorCenter.Panel1.Enter += new System.EventHandler(this.HandleHorizonalSplitterPanelEnter);
            // 
            // splitContHorCenter.Panel2
            // 
            this.splitContHorCenter.Panel2.Controls.Add(this.pnlBottomCenter);
            this.splitContHorCenter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.HandleHorizontalSplitterMoved);
            // 
            // tlpCenter
            // 
            resources.ApplyResources(this.tlpCenter, "tlpCenter");
            this.tlpCenter.Controls.Add(this.pnlTopCenter, 0, 0);
            this.tlpCenter.Name = "tlpCenter";
            // 
            // pnlTopCenter
            // 
            resources.ApplyResources(this.pnlTopCenter, "pnlTopCenter");
            this.pnlTopCenter.Name = "pnlTopCenter";
            this.tlpCenter.SetRowSpan(this.pnlTopCenter, 10);
            // 
            // pnlBottomCenter
            // 
            this.pnlBottomCenter.Controls.Add(this.pnlDetails);
            resources.ApplyResources(this.pnlBottomCenter, "pnlBottomCenter");
            this.pnlBottomCenter.Name = "pnlBottomCenter";
            // 
            // pnlDetails
            // 
            resources.ApplyResources(this.pnlDetails, "pnlDetails");
            this.pnlDetails.Name = "pnlDetails";
            // 
            // splitContHorRight
            // 
            resources.ApplyResources(this.splitContHorRight, "splitContHorRight");
            this.splitContHorRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContHorRight.Name = "splitContHorRight";
            // 
            // splitContHorRight.Panel1
            // 
            resources.ApplyResources(this.splitContHorRight.Panel1, "splitContHorRight.Panel1");
            this.splitContHorRight.Panel1.Controls.Add(this.tlpRight);
            this.splitContHorRight.Panel1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HandleHorizonalSplitterPanelScroll);
            this.splitContHorRight.Panel1.Enter += new System.EventHandler(this.HandleHorizonalSplitterPanelEnter);
            // 
            // splitContHorRight.Panel2
            // 
            this.splitContHorRight.Panel2.Controls.Add(this.pnlBottomRight);
            this.splitContHorRight.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.HandleHorizontalSplitterMoved);
            // 
            // tlpRight
            // 
            resources.ApplyResources(this.tlpRight, "tlpRight");
            this.tlpRight.Controls.Add(this.pnlTopRight, 0, 0);
            this.tlpRight.Name = "tlpRight";
            // 
            // pnlTopRight
            // 
            resources.ApplyResources(this.pnlTopRight, "pnlTopRight");
            this.pnlTopRight.Name = "pnlTopRight";
            this.tlpRight.SetRowSpan(this.pnlTopRight, 10);
            this.pnlTopRight.Tag = "Totals";
            // 
            // pnlBottomRight
            // 
            this.pnlBottomRight.Controls.Add(this.pnlDetailTotals);
            resources.ApplyResources(this.pnlBottomRight, "pnlBottomRight");
            this.pnlBottomRight.Name = "pnlBottomRight";
            this.pnlBottomRight.Tag = "Totals";
            // 
            // pnlDetailTotals
            // 
            resources.ApplyResources(this.pnlDetailTotals, "pnlDetailTotals");
            this.pnlDetailTotals.Name = "pnlDetailTotals";
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.tlpHeader, 0, 0);
            this.tlpMain.Controls.Add(this.panel1, 0, 2);
            this.tlpMain.Controls.Add(this.splitContVertMain, 0, 1);
            this.tlpMain.Name = "tlpMain";
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.label2, 0, 1);
            this.tlpHeader.Controls.Add(this.label1, 0, 0);
            this.tlpHeader.Controls.Add(this.lblTimesheetNo, 1, 0);
            this.tlpHeader.Controls.Add(this.label3, 2, 0);
            this.tlpHeader.Controls.Add(this.label4, 2, 1);
            this.tlpHeader.Controls.Add(this.label5, 4, 0);
            this.tlpHeader.Controls.Add(this.label6, 4, 1);
            this.tlpHeader.Controls.Add(this.txtShiftStart, 5, 0);
            this.tlpHeader.Controls.Add(this.txtShiftEnd, 5, 1);
            this.tlpHeader.Controls.Add(this.label7, 6, 0);
            this.tlpHeader.Controls.Add(this.label8, 6, 1);
            this.tlpHeader.Controls.Add(this.label9, 6, 2);
            this.tlpHeader.Controls.Add(this.lblPreparedBy, 7, 0);
            this.tlpHeader.Controls.Add(this.lblPublishedOn, 7, 1);
            this.tlpHeader.Controls.Add(this.lblStatus, 7, 2);
            this.tlpHeader.Controls.Add(this.label11, 0, 2);
            this.tlpHeader.Name = "tlpHeader";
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
            // lblTimesheetNo
            // 
            resources.ApplyResources(this.lblTimesheetNo, "lblTimesheetNo");
            this.lblTimesheetNo.Name = "lblTimesheetNo";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtShiftStart
            // 
            this.txtShiftStart.CustomBackColor = System.Drawing.Color.Empty;
            this.txtShiftStart.CustomForeColor = System.Drawing.Color.Empty;
            this.txtShiftStart.CustomImage = null;
            resources.ApplyResources(this.txtShiftStart, "txtShiftStart");
            this.txtShiftStart.Name = "txtShiftStart";
            // 
            // txtShiftEnd
            // 
            this.txtShiftEnd.CustomBackColor = System.Drawing.Color.Empty;
            this.txtShiftEnd.CustomForeColor = System.Drawing.Color.Empty;
            this.txtShiftEnd.CustomImage = null;
            resources.ApplyResources(this.txtShiftEnd, "txtShiftEnd");
            this.txtShiftEnd.Name = "txtShiftEnd";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblPreparedBy
            // 
            resources.ApplyResources(this.lblPreparedBy, "lblPreparedBy");
            this.lblPreparedBy.Name = "lblPreparedBy";
            // 
            // lblPublishedOn
            // 
            resources.ApplyResources(this.lblPublishedOn, "lblPublishedOn");
            this.lblPublishedOn.Name = "lblPublishedOn";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPrev);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = false;
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = false;
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // splitContVertMain
            // 
            resources.ApplyResources(this.splitContVertMain, "splitContVertMain");
            this.splitContVertMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContVertMain.Name = "splitContVertMain";
            // 
            // splitContVertMain.Panel1
            // 
            this.splitContVertMain.Panel1.Controls.Add(this.splitContHorLeft);
            this.splitContVertMain.Panel1.Controls.Add(this.lblTimesheetNotes);
            // 
            // splitContVertMain.Panel2
            // 
            this.splitContVertMain.Panel2.Controls.Add(this.splitContVertRight);
            // 
            // lblTimesheetNotes
            // 
            this.lblTimesheetNotes.AutoEllipsis = true;
            resources.ApplyResources(this.lblTimesheetNotes, "lblTimesheetNotes");
            this.lblTimesheetNotes.Name = "lblTimesheetNotes";
            // 
            // splitContVertRight
            // 
            resources.ApplyResources(this.splitContVertRight, "splitContVertRight");
            this.splitContVertRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContVertRight.Name = "splitContVertRight";
            // 
            // splitContVertRight.Panel1
            // 
            this.splitContVertRight.Panel1.Controls.Add(this.splitContHorCenter);
            this.splitContVertRight.Panel1.Controls.Add(this.pnlTabCtrlItems);
            // 
            // splitContVertRight.Panel2
            // 
            this.splitContVertRight.Panel2.Controls.Add(this.splitContHorRight);
            this.splitContVertRight.Panel2.Controls.Add(this.lblTotals);
            // 
            // pnlTabCtrlItems
            // 
            this.pnlTabCtrlItems.Controls.Add(this.tabControlItems);
            resources.ApplyResources(this.pnlTabCtrlItems, "pnlTabCtrlItems");
            this.pnlTabCtrlItems.Name = "pnlTabCtrlItems";
            // 
            // tabControlItems
            // 
            resources.ApplyResources(this.tabControlItems, "tabControlItems");
            this.tabControlItems.ContextMenuStrip = this.contextMenuStripItems;
            this.tabControlItems.Images = this.imageList1;
            this.tabControlItems.Name = "tabControlItems";
            this.tabControlItems.SelectedTabPage = this.tabPageNewItem;
            this.tabControlItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageNewItem});
            this.tabControlItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabControlItems_MouseUp);
            // 
            // contextMenuStripItems
            // 
            this.contextMenuStripItems.Name = "contextMenuStripItems";
            resources.ApplyResources(this.contextMenuStripItems, "contextMenuStripItems");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AddTab.svg");
            // 
            // tabPageNewItem
            // 
            this.tabPageNewItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("tabPageNewItem.ImageOptions.ImageIndex")));
            resources.ApplyResources(this.tabPageNewItem, "tabPageNewItem");
            this.tabPageNewItem.Name = "tabPageNewItem";
            // 
            // lblTotals
            // 
            resources.ApplyResources(this.lblTotals, "lblTotals");
            this.lblTotals.Name = "lblTotals";
            // 
            // TimesheetRecordForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMain);
            this.Name = "TimesheetRecordForm";
            this.Controls.SetChildIndex(this.tlpMain, 0);
            this.splitContHorLeft.Panel1.ResumeLayout(false);
            this.splitContHorLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContHorLeft)).EndInit();
            this.splitContHorLeft.ResumeLayout(false);
            this.splitContVertNotes.Panel1.ResumeLayout(false);
            this.splitContVertNotes.Panel1.PerformLayout();
            this.splitContVertNotes.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContVertNotes)).EndInit();
            this.splitContVertNotes.ResumeLayout(false);
            this.pnlTopLeft.ResumeLayout(false);
            this.tlpLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageEmplMach.ResumeLayout(false);
            this.tabPageExpenses.ResumeLayout(false);
            this.tabPageDiary.ResumeLayout(false);
            this.pnlTags.ResumeLayout(false);
            this.tlpTags.ResumeLayout(false);
            this.tlpTags.PerformLayout();
            this.splitContHorCenter.Panel1.ResumeLayout(false);
            this.splitContHorCenter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContHorCenter)).EndInit();
            this.splitContHorCenter.ResumeLayout(false);
            this.tlpCenter.ResumeLayout(false);
            this.pnlBottomCenter.ResumeLayout(false);
            this.splitContHorRight.Panel1.ResumeLayout(false);
            this.splitContHorRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContHorRight)).EndInit();
            this.splitContHorRight.ResumeLayout(false);
            this.tlpRight.ResumeLayout(false);
            this.pnlBottomRight.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContVertMain.Panel1.ResumeLayout(false);
            this.splitContVertMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContVertMain)).EndInit();
            this.splitContVertMain.ResumeLayout(false);
            this.splitContVertRight.Panel1.ResumeLayout(false);
            this.splitContVertRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContVertRight)).EndInit();
            this.splitContVertRight.ResumeLayout(false);
            this.pnlTabCtrlItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlItems)).EndInit();
            this.tabControlItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected System.Windows.Forms.Panel pnlMain;
        protected DevExpress.XtraEditors.LookUpEdit lkupForeman;
        protected GridControlEx gridCostItems;
        protected DevExpress.XtraEditors.DateEdit datePeriodStart;
        protected DevExpress.XtraEditors.DateEdit datePeriodEnd;
        protected DevExpress.XtraEditors.LookUpEdit lkupWeather;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag1;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag2;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag3;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag4;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag5;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag6;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag7;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag8;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag9;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag10;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag11;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag12;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag13;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag14;
        protected DevExpress.XtraEditors.LookUpEdit lkupTag15;
        protected GridControlEx gridCostItemTotals;
        protected GridControlEx gridEmployees;
        protected GridControlEx gridEmployeeTimes;
        protected GridControlEx gridEmployeeTotals;
        protected GridControlEx gridExpenses;
        protected GridControlEx gridExpenseDetails;
        protected GridControlEx gridExpenseTotals;
        protected System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label lblTimesheetNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        protected System.Windows.Forms.Label lblPreparedBy;
        protected System.Windows.Forms.Label lblPublishedOn;
        protected System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Button btnPrev;
        protected System.Windows.Forms.Button btnNew;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.TableLayoutPanel tlpCenter;
        protected System.Windows.Forms.TableLayoutPanel tlpRight;
        protected TextBoxEx txtComments;
        protected TabControlEx tabControl1;
        protected TextBoxEx txtStatusNotes;
        private System.Windows.Forms.TableLayoutPanel tlpTags;
        protected System.Windows.Forms.Label lblWeather;
        protected System.Windows.Forms.Label lblTag1;
        protected System.Windows.Forms.Label lblTag2;
        protected System.Windows.Forms.Label lblTag3;
        protected System.Windows.Forms.Label lblTag4;
        protected System.Windows.Forms.Label lblTag7;
        protected System.Windows.Forms.Label lblTag6;
        protected System.Windows.Forms.Label lblTag5;
        protected System.Windows.Forms.Label lblTag8;
        protected System.Windows.Forms.Label lblTag9;
        protected System.Windows.Forms.Label lblTag10;
        protected System.Windows.Forms.Label lblTag11;
        protected System.Windows.Forms.Label lblTag12;
        protected System.Windows.Forms.Label lblTag13;
        protected System.Windows.Forms.Label lblTag14;
        protected System.Windows.Forms.Label lblTag15;
        protected System.Windows.Forms.Panel pnlBottomCenter;
        protected System.Windows.Forms.Panel pnlBottomRight;
        protected System.Windows.Forms.Panel pnlTopCenter;
        protected System.Windows.Forms.Panel pnlTopRight;
        protected System.Windows.Forms.Panel pnlTags;
        protected System.Windows.Forms.Panel pnlExpenses;
        protected System.Windows.Forms.Panel pnlEmplMach;
        protected System.Windows.Forms.Panel pnlDetails;
        protected TextBoxEx txtShiftStart;
        protected TextBoxEx txtShiftEnd;
        protected TabPageEx tabPageEmplMach;
        protected TabPageEx tabPageExpenses;
        protected TabPageEx tabPageDiary;
        protected TabControlEx tabControlItems;
        protected TabPageEx tabPageNewItem;
        protected System.Windows.Forms.Label lblTotals;
        protected System.Windows.Forms.SplitContainer splitContVertMain;
        protected System.Windows.Forms.SplitContainer splitContVertRight;
        private System.Windows.Forms.ImageList imageList1;
        protected System.Windows.Forms.Label lblTimesheetNotes;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        protected System.Windows.Forms.ContextMenuStrip contextMenuStripItems;
        protected System.Windows.Forms.SplitContainer splitContHorLeft;
        protected System.Windows.Forms.SplitContainer splitContHorCenter;
        protected System.Windows.Forms.SplitContainer splitContHorRight;
        protected System.Windows.Forms.SplitContainer splitContVertNotes;
        protected System.Windows.Forms.Panel pnlTabCtrlItems;
        protected System.Windows.Forms.TableLayoutPanel tlpLeft;
        protected System.Windows.Forms.Label lblPlannedTotalCost;
        protected System.Windows.Forms.Label lblPeriodTotalCost;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.Label lblJobCode;
        protected System.Windows.Forms.Label lblTrackingCode;
        protected System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblPlannedQty;
        protected System.Windows.Forms.Label lblPlannedUM;
        protected System.Windows.Forms.Label lblQtyCompleted;
        protected System.Windows.Forms.Label lblTrackingCodeNotes;
        protected System.Windows.Forms.Panel pnlTopLeft;
        private System.Windows.Forms.Label label11;
        protected System.Windows.Forms.Panel pnlDetailTotals;
    }
}
