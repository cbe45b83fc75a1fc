namespace TalvoNix.UserInterface {
    public class JobProgressStatusControl : PanelEx
    {
        private System.Windows.Forms.Panel pnlMain;
        public System.Windows.Forms.Label lblQuantityRow;
        public System.Windows.Forms.Label lblDurationRow;
        public System.Windows.Forms.Label lblProductionRow;
        public System.Windows.Forms.Label lblManHoursRow;
        public System.Windows.Forms.Label lblEquipmentHoursRow;
        public System.Windows.Forms.Label lblPlannedColumn;
        public System.Windows.Forms.Label lblActualColumn;
        public System.Windows.Forms.Label lblRemainingColumn;
        public System.Windows.Forms.Label lblPercentCompleteColumn;
        public System.Windows.Forms.Label lblStartDatePlanned;
        public System.Windows.Forms.Label lblFinishDatePlanned;
        public System.Windows.Forms.Label lblStartDateActual;
        public System.Windows.Forms.Label lblFinishDateActual;
        public System.Windows.Forms.Label lblQuantityPlanned;
        public System.Windows.Forms.Label lblQuantityActual;
        public System.Windows.Forms.Label lblDurationPlanned;
        public System.Windows.Forms.Label lblDurationActual;
        public System.Windows.Forms.Label lblProductionPlanned;
        public System.Windows.Forms.Label lblProductionActual;
        public System.Windows.Forms.Label lblManHoursPlanned;
        public System.Windows.Forms.Label lblManHoursActual;
        public System.Windows.Forms.Label lblQuantityRemaining;
        public System.Windows.Forms.Label lblQuantityPercentComplete;
        public System.Windows.Forms.Label lblDurationRemaining;
        public System.Windows.Forms.Label lblDurationPercentComplete;
        public System.Windows.Forms.Label lblManHoursRemaining;
        public System.Windows.Forms.Label lblManHoursPercentComplete;
        public System.Windows.Forms.Label lblProductionName;
        public System.Windows.Forms.Label lblUnitCostRow;
        public System.Windows.Forms.Label lblUnitCostPlanned;
        public System.Windows.Forms.Label lblUnitCostActual;
        public System.Windows.Forms.Label lblTotalCostRow;
        public System.Windows.Forms.Label lblTotalCostPlanned;
        public System.Windows.Forms.Label lblTotalCostActual;
        public System.Windows.Forms.Label lblFinishDatePlannedTitle;
        public System.Windows.Forms.Label lblStartDatePlanedTitle;
        public System.Windows.Forms.Label lblStartDateActualTitle;
        public System.Windows.Forms.Label lblFinishDateActualTitle;
        public System.Windows.Forms.Label lblTotalCostRemaining;
        public System.Windows.Forms.Label lblUnitCostRemaining;
        public System.Windows.Forms.Label lblWhereStands;
        public System.Windows.Forms.Label lblHowDoing;
        public System.Windows.Forms.Label lblPlanned2Column;
        public System.Windows.Forms.Label lblActual2Column;
        public System.Windows.Forms.Label lblVarianceColumn;
        public System.Windows.Forms.Label lblVariancePercentColumn;
        public System.Windows.Forms.Label lblQuantityFiller;
        public System.Windows.Forms.Label lblDurationPlannedToDate;
        public System.Windows.Forms.Label lblDurationActual2;
        public System.Windows.Forms.Label lblDurationVariance;
        public System.Windows.Forms.Label lblDurationVariancePercent;
        public System.Windows.Forms.Label lblProductionPlannedToDate;
        public System.Windows.Forms.Label lblProductionActual2;
        public System.Windows.Forms.Label lblProductionVariance;
        public System.Windows.Forms.Label lblProductionVariancePercent;
        public System.Windows.Forms.Label lblManHoursPlannedToDate;
        public System.Windows.Forms.Label lblEquipHoursPlannedToDate;
        public System.Windows.Forms.Label lblUnitCostPlannedToDate;
        public System.Windows.Forms.Label lblTotalCostPlannedToDate;
        public System.Windows.Forms.Label lblManHoursActual2;
        public System.Windows.Forms.Label lblEquipHoursActual2;
        public System.Windows.Forms.Label lblUnitCostActual2;
        public System.Windows.Forms.Label lblTotalCostActual2;
        public System.Windows.Forms.Label lblManHoursVariance;
        public System.Windows.Forms.Label lblEquipHoursVariance;
        public System.Windows.Forms.Label lblTotalCostVariancePercent;
        public System.Windows.Forms.Label lblUnitCostVariancePercent;
        public System.Windows.Forms.Label lblEquipHoursVariancePercent;
        public System.Windows.Forms.Label lblManHoursVariancePercent;
        public System.Windows.Forms.Label lblTotalCostVariance;
        public System.Windows.Forms.Label lblUnitCostVariance;
        public System.Windows.Forms.Label lblEquipHoursActual;
        public System.Windows.Forms.Label lblEquipHoursPlanned;
        public System.Windows.Forms.Label lblEquipHoursRemaining;
        public System.Windows.Forms.Label lblTotalCostPercentComplete;
        public System.Windows.Forms.Label lblUnitCostPercentComplete;
        public System.Windows.Forms.Label lblEquipHoursPercentComplete;
        public System.Windows.Forms.Label lblUnitProfitRow;
        public System.Windows.Forms.Label lblUnitProfitPlanned;
        public System.Windows.Forms.Label lblUnitProfitActual;
        public System.Windows.Forms.Label lblUnitProfitRemaining;
        public System.Windows.Forms.Label lblUnitProfitPercentComplete;
        public System.Windows.Forms.Label lblTotalProfitRow;
        public System.Windows.Forms.Label lblTotalProfitPlanned;
        public System.Windows.Forms.Label lblTotalProfitActual;
        public System.Windows.Forms.Label lblTotalProfitRemaining;
        public System.Windows.Forms.Label lblTotalProfitPercentComplete;
        public System.Windows.Forms.Label lblUnitProfitPlannedToDate;
        public System.Windows.Forms.Label lblUnitProfitActual2;
        public System.Windows.Forms.Label lblUnitProfitVariance;
        public System.Windows.Forms.Label lblUnitProfitVariancePercent;
        public System.Windows.Forms.Label lblTotalProfitPlannedToDate;
        public System.Windows.Forms.Label lblTotalProfitActual2;
        public System.Windows.Forms.Label lblTotalProfitVariance;
        public System.Windows.Forms.Label lblTotalProfitVariancePercent;
        public System.Windows.Forms.Label lblPercentCompleteLegend;
        public System.Windows.Forms.Label lblPercentCompleteColor;
        private System.ComponentModel.Container components = null;

        public JobProgressStatusControl()
        {
            InitializeComponent();
        }

        public void HideControls(params System.Windows.Forms.Control[] controls)
        {
            foreach (System.Windows.Forms.Control c in controls)
            {
                HideControl(c);
            }
        }

        public void ShowControls(bool alternate, bool alert, params System.Windows.Forms.Control[] controls)
        {
            foreach (System.Windows.Forms.Control c in controls)
            {
                ShowControl(c, alternate, alert);
            }
        }

        public void HideControl(System.Windows.Forms.Control c)
        {
            c.BackColor = BackColorHide;
        }

        public void ShowControl(System.Windows.Forms.Control c, bool alternate, bool alert)
        {
            if (alert)
            {
                c.BackColor = BackColorAlert; return;
            }
            if (alternate)
            {
                c.BackColor = BackColorAlternate; return;
            }
            c.BackColor = BackColorNormal;
        }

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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobProgressStatusControl));
        	this.pnlMain = new System.Windows.Forms.Panel();
        	this.lblPercentCompleteLegend = new System.Windows.Forms.Label();
        	this.lblPercentCompleteColor = new System.Windows.Forms.Label();
        	this.lblTotalProfitVariancePercent = new System.Windows.Forms.Label();
        	this.lblTotalProfitVariance = new System.Windows.Forms.Label();
        	this.lblTotalProfitActual2 = new System.Windows.Forms.Label();
        	this.lblTotalProfitPlannedToDate = new System.Windows.Forms.Label();
        	this.lblUnitProfitVariancePercent = new System.Windows.Forms.Label();
        	this.lblUnitProfitVariance = new System.Windows.Forms.Label();
        	this.lblUnitProfitActual2 = new System.Windows.Forms.Label();
        	this.lblUnitProfitPlannedToDate = new System.Windows.Forms.Label();
        	this.lblTotalProfitPercentComplete = new System.Windows.Forms.Label();
        	this.lblTotalProfitRemaining = new System.Windows.Forms.Label();
        	this.lblTotalProfitActual = new System.Windows.Forms.Label();
        	this.lblTotalProfitPlanned = new System.Windows.Forms.Label();
        	this.lblTotalProfitRow = new System.Windows.Forms.Label();
        	this.lblUnitProfitPercentComplete = new System.Windows.Forms.Label();
        	this.lblUnitProfitRemaining = new System.Windows.Forms.Label();
        	this.lblUnitProfitActual = new System.Windows.Forms.Label();
        	this.lblUnitProfitPlanned = new System.Windows.Forms.Label();
        	this.lblUnitProfitRow = new System.Windows.Forms.Label();
        	this.lblEquipHoursRemaining = new System.Windows.Forms.Label();
        	this.lblTotalCostVariancePercent = new System.Windows.Forms.Label();
        	this.lblUnitCostVariancePercent = new System.Windows.Forms.Label();
        	this.lblEquipHoursVariancePercent = new System.Windows.Forms.Label();
        	this.lblManHoursVariancePercent = new System.Windows.Forms.Label();
        	this.lblTotalCostVariance = new System.Windows.Forms.Label();
        	this.lblUnitCostVariance = new System.Windows.Forms.Label();
        	this.lblEquipHoursVariance = new System.Windows.Forms.Label();
        	this.lblManHoursVariance = new System.Windows.Forms.Label();
        	this.lblTotalCostActual2 = new System.Windows.Forms.Label();
        	this.lblUnitCostActual2 = new System.Windows.Forms.Label();
        	this.lblEquipHoursActual2 = new System.Windows.Forms.Label();
        	this.lblManHoursActual2 = new System.Windows.Forms.Label();
        	this.lblTotalCostPlannedToDate = new System.Windows.Forms.Label();
        	this.lblUnitCostPlannedToDate = new System.Windows.Forms.Label();
        	this.lblEquipHoursPlannedToDate = new System.Windows.Forms.Label();
        	this.lblManHoursPlannedToDate = new System.Windows.Forms.Label();
        	this.lblProductionVariancePercent = new System.Windows.Forms.Label();
        	this.lblProductionVariance = new System.Windows.Forms.Label();
        	this.lblProductionActual2 = new System.Windows.Forms.Label();
        	this.lblProductionPlannedToDate = new System.Windows.Forms.Label();
        	this.lblDurationVariancePercent = new System.Windows.Forms.Label();
        	this.lblDurationVariance = new System.Windows.Forms.Label();
        	this.lblDurationActual2 = new System.Windows.Forms.Label();
        	this.lblDurationPlannedToDate = new System.Windows.Forms.Label();
        	this.lblQuantityFiller = new System.Windows.Forms.Label();
        	this.lblVariancePercentColumn = new System.Windows.Forms.Label();
        	this.lblVarianceColumn = new System.Windows.Forms.Label();
        	this.lblActual2Column = new System.Windows.Forms.Label();
        	this.lblPlanned2Column = new System.Windows.Forms.Label();
        	this.lblHowDoing = new System.Windows.Forms.Label();
        	this.lblWhereStands = new System.Windows.Forms.Label();
        	this.lblFinishDateActualTitle = new System.Windows.Forms.Label();
        	this.lblStartDateActualTitle = new System.Windows.Forms.Label();
        	this.lblTotalCostPercentComplete = new System.Windows.Forms.Label();
        	this.lblTotalCostRemaining = new System.Windows.Forms.Label();
        	this.lblTotalCostActual = new System.Windows.Forms.Label();
        	this.lblTotalCostPlanned = new System.Windows.Forms.Label();
        	this.lblTotalCostRow = new System.Windows.Forms.Label();
        	this.lblUnitCostPercentComplete = new System.Windows.Forms.Label();
        	this.lblUnitCostRemaining = new System.Windows.Forms.Label();
        	this.lblUnitCostActual = new System.Windows.Forms.Label();
        	this.lblUnitCostPlanned = new System.Windows.Forms.Label();
        	this.lblUnitCostRow = new System.Windows.Forms.Label();
        	this.lblEquipHoursPercentComplete = new System.Windows.Forms.Label();
        	this.lblManHoursPercentComplete = new System.Windows.Forms.Label();
        	this.lblManHoursRemaining = new System.Windows.Forms.Label();
        	this.lblDurationPercentComplete = new System.Windows.Forms.Label();
        	this.lblDurationRemaining = new System.Windows.Forms.Label();
        	this.lblProductionName = new System.Windows.Forms.Label();
        	this.lblQuantityPercentComplete = new System.Windows.Forms.Label();
        	this.lblQuantityRemaining = new System.Windows.Forms.Label();
        	this.lblEquipHoursActual = new System.Windows.Forms.Label();
        	this.lblEquipHoursPlanned = new System.Windows.Forms.Label();
        	this.lblManHoursActual = new System.Windows.Forms.Label();
        	this.lblManHoursPlanned = new System.Windows.Forms.Label();
        	this.lblProductionActual = new System.Windows.Forms.Label();
        	this.lblProductionPlanned = new System.Windows.Forms.Label();
        	this.lblDurationActual = new System.Windows.Forms.Label();
        	this.lblDurationPlanned = new System.Windows.Forms.Label();
        	this.lblQuantityActual = new System.Windows.Forms.Label();
        	this.lblQuantityPlanned = new System.Windows.Forms.Label();
        	this.lblFinishDateActual = new System.Windows.Forms.Label();
        	this.lblStartDateActual = new System.Windows.Forms.Label();
        	this.lblFinishDatePlanned = new System.Windows.Forms.Label();
        	this.lblStartDatePlanned = new System.Windows.Forms.Label();
        	this.lblPercentCompleteColumn = new System.Windows.Forms.Label();
        	this.lblRemainingColumn = new System.Windows.Forms.Label();
        	this.lblActualColumn = new System.Windows.Forms.Label();
        	this.lblPlannedColumn = new System.Windows.Forms.Label();
        	this.lblEquipmentHoursRow = new System.Windows.Forms.Label();
        	this.lblManHoursRow = new System.Windows.Forms.Label();
        	this.lblProductionRow = new System.Windows.Forms.Label();
        	this.lblDurationRow = new System.Windows.Forms.Label();
        	this.lblQuantityRow = new System.Windows.Forms.Label();
        	this.lblFinishDatePlannedTitle = new System.Windows.Forms.Label();
        	this.lblStartDatePlanedTitle = new System.Windows.Forms.Label();
        	this.pnlMain.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// pnlMain
        	// 
        	this.pnlMain.Controls.Add(this.lblPercentCompleteLegend);
        	this.pnlMain.Controls.Add(this.lblPercentCompleteColor);
        	this.pnlMain.Controls.Add(this.lblTotalProfitVariancePercent);
        	this.pnlMain.Controls.Add(this.lblTotalProfitVariance);
        	this.pnlMain.Controls.Add(this.lblTotalProfitActual2);
        	this.pnlMain.Controls.Add(this.lblTotalProfitPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblUnitProfitVariancePercent);
        	this.pnlMain.Controls.Add(this.lblUnitProfitVariance);
        	this.pnlMain.Controls.Add(this.lblUnitProfitActual2);
        	this.pnlMain.Controls.Add(this.lblUnitProfitPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblTotalProfitPercentComplete);
        	this.pnlMain.Controls.Add(this.lblTotalProfitRemaining);
        	this.pnlMain.Controls.Add(this.lblTotalProfitActual);
        	this.pnlMain.Controls.Add(this.lblTotalProfitPlanned);
        	this.pnlMain.Controls.Add(this.lblTotalProfitRow);
        	this.pnlMain.Controls.Add(this.lblUnitProfitPercentComplete);
        	this.pnlMain.Controls.Add(this.lblUnitProfitRemaining);
        	this.pnlMain.Controls.Add(this.lblUnitProfitActual);
        	this.pnlMain.Controls.Add(this.lblUnitProfitPlanned);
        	this.pnlMain.Controls.Add(this.lblUnitProfitRow);
        	this.pnlMain.Controls.Add(this.lblEquipHoursRemaining);
        	this.pnlMain.Controls.Add(this.lblTotalCostVariancePercent);
        	this.pnlMain.Controls.Add(this.lblUnitCostVariancePercent);
        	this.pnlMain.Controls.Add(this.lblEquipHoursVariancePercent);
        	this.pnlMain.Controls.Add(this.lblManHoursVariancePercent);
        	this.pnlMain.Controls.Add(this.lblTotalCostVariance);
        	this.pnlMain.Controls.Add(this.lblUnitCostVariance);
        	this.pnlMain.Controls.Add(this.lblEquipHoursVariance);
        	this.pnlMain.Controls.Add(this.lblManHoursVariance);
        	this.pnlMain.Controls.Add(this.lblTotalCostActual2);
        	this.pnlMain.Controls.Add(this.lblUnitCostActual2);
        	this.pnlMain.Controls.Add(this.lblEquipHoursActual2);
        	this.pnlMain.Controls.Add(this.lblManHoursActual2);
        	this.pnlMain.Controls.Add(this.lblTotalCostPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblUnitCostPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblEquipHoursPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblManHoursPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblProductionVariancePercent);
        	this.pnlMain.Controls.Add(this.lblProductionVariance);
        	this.pnlMain.Controls.Add(this.lblProductionActual2);
        	this.pnlMain.Controls.Add(this.lblProductionPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblDurationVariancePercent);
        	this.pnlMain.Controls.Add(this.lblDurationVariance);
        	this.pnlMain.Controls.Add(this.lblDurationActual2);
        	this.pnlMain.Controls.Add(this.lblDurationPlannedToDate);
        	this.pnlMain.Controls.Add(this.lblQuantityFiller);
        	this.pnlMain.Controls.Add(this.lblVariancePercentColumn);
        	this.pnlMain.Controls.Add(this.lblVarianceColumn);
        	this.pnlMain.Controls.Add(this.lblActual2Column);
        	this.pnlMain.Controls.Add(this.lblPlanned2Column);
        	this.pnlMain.Controls.Add(this.lblHowDoing);
        	this.pnlMain.Controls.Add(this.lblWhereStands);
        	this.pnlMain.Controls.Add(this.lblFinishDateActualTitle);
        	this.pnlMain.Controls.Add(this.lblStartDateActualTitle);
        	this.pnlMain.Controls.Add(this.lblTotalCostPercentComplete);
        	this.pnlMain.Controls.Add(this.lblTotalCostRemaining);
        	this.pnlMain.Controls.Add(this.lblTotalCostActual);
        	this.pnlMain.Controls.Add(this.lblTotalCostPlanned);
        	this.pnlMain.Controls.Add(this.lblTotalCostRow);
        	this.pnlMain.Controls.Add(this.lblUnitCostPercentComplete);
        	this.pnlMain.Controls.Add(this.lblUnitCostRemaining);
        	this.pnlMain.Controls.Add(this.lblUnitCostActual);
        	this.pnlMain.Controls.Add(this.lblUnitCostPlanned);
        	this.pnlMain.Controls.Add(this.lblUnitCostRow);
        	this.pnlMain.Controls.Add(this.lblEquipHoursPercentComplete);
        	this.pnlMain.Controls.Add(this.lblManHoursPercentComplete);
        	this.pnlMain.Controls.Add(this.lblManHoursRemaining);
        	this.pnlMain.Controls.Add(this.lblDurationPercentComplete);
        	this.pnlMain.Controls.Add(this.lblDurationRemaining);
        	this.pnlMain.Controls.Add(this.lblProductionName);
        	this.pnlMain.Controls.Add(this.lblQuantityPercentComplete);
        	this.pnlMain.Controls.Add(this.lblQuantityRemaining);
        	this.pnlMain.Controls.Add(this.lblEquipHoursActual);
        	this.pnlMain.Controls.Add(this.lblEquipHoursPlanned);
        	this.pnlMain.Controls.Add(this.lblManHoursActual);
        	this.pnlMain.Controls.Add(this.lblManHoursPlanned);
        	this.pnlMain.Controls.Add(this.lblProductionActual);
        	this.pnlMain.Controls.Add(this.lblProductionPlanned);
        	this.pnlMain.Controls.Add(this.lblDurationActual);
        	this.pnlMain.Controls.Add(this.lblDurationPlanned);
        	this.pnlMain.Controls.Add(this.lblQuantityActual);
        	this.pnlMain.Controls.Add(this.lblQuantityPlanned);
        	this.pnlMain.Controls.Add(this.lblFinishDateActual);
        	this.pnlMain.Controls.Add(this.lblStartDateActual);
        	this.pnlMain.Controls.Add(this.lblFinishDatePlanned);
        	this.pnlMain.Controls.Add(this.lblStartDatePlanned);
        	this.pnlMain.Controls.Add(this.lblPercentCompleteColumn);
        	this.pnlMain.Controls.Add(this.lblRemainingColumn);
        	this.pnlMain.Controls.Add(this.lblActualColumn);
        	this.pnlMain.Controls.Add(this.lblPlannedColumn);
        	this.pnlMain.Controls.Add(this.lblEquipmentHoursRow);
        	this.pnlMain.Controls.Add(this.lblManHoursRow);
        	this.pnlMain.Controls.Add(this.lblProductionRow);
        	this.pnlMain.Controls.Add(this.lblDurationRow);
        	this.pnlMain.Controls.Add(this.lblQuantityRow);
        	this.pnlMain.Controls.Add(this.lblFinishDatePlannedTitle);
        	this.pnlMain.Controls.Add(this.lblStartDatePlanedTitle);
        	resources.ApplyResources(this.pnlMain, "pnlMain");
        	this.pnlMain.Name = "pnlMain";
        	// 
        	// lblPercentCompleteLegend
        	// 
        	resources.ApplyResources(this.lblPercentCompleteLegend, "lblPercentCompleteLegend");
        	this.lblPercentCompleteLegend.Name = "lblPercentCompleteLegend";
        	this.lblPercentCompleteLegend.Tag = "PercentCompleteLegend";
        	// 
        	// lblPercentCompleteColor
        	// 
        	this.lblPercentCompleteColor.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
        	this.lblPercentCompleteColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblPercentCompleteColor, "lblPercentCompleteColor");
        	this.lblPercentCompleteColor.Name = "lblPercentCompleteColor";
        	this.lblPercentCompleteColor.Tag = "PercentCompleteLegend";
        	// 
        	// lblTotalProfitVariancePercent
        	// 
        	this.lblTotalProfitVariancePercent.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitVariancePercent, "lblTotalProfitVariancePercent");
        	this.lblTotalProfitVariancePercent.Name = "lblTotalProfitVariancePercent";
        	// 
        	// lblTotalProfitVariance
        	// 
        	this.lblTotalProfitVariance.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitVariance, "lblTotalProfitVariance");
        	this.lblTotalProfitVariance.Name = "lblTotalProfitVariance";
        	// 
        	// lblTotalProfitActual2
        	// 
        	this.lblTotalProfitActual2.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitActual2, "lblTotalProfitActual2");
        	this.lblTotalProfitActual2.Name = "lblTotalProfitActual2";
        	// 
        	// lblTotalProfitPlannedToDate
        	// 
        	this.lblTotalProfitPlannedToDate.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitPlannedToDate, "lblTotalProfitPlannedToDate");
        	this.lblTotalProfitPlannedToDate.Name = "lblTotalProfitPlannedToDate";
        	// 
        	// lblUnitProfitVariancePercent
        	// 
        	this.lblUnitProfitVariancePercent.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitVariancePercent, "lblUnitProfitVariancePercent");
        	this.lblUnitProfitVariancePercent.Name = "lblUnitProfitVariancePercent";
        	// 
        	// lblUnitProfitVariance
        	// 
        	this.lblUnitProfitVariance.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitVariance, "lblUnitProfitVariance");
        	this.lblUnitProfitVariance.Name = "lblUnitProfitVariance";
        	// 
        	// lblUnitProfitActual2
        	// 
        	this.lblUnitProfitActual2.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitActual2, "lblUnitProfitActual2");
        	this.lblUnitProfitActual2.Name = "lblUnitProfitActual2";
        	// 
        	// lblUnitProfitPlannedToDate
        	// 
        	this.lblUnitProfitPlannedToDate.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitPlannedToDate, "lblUnitProfitPlannedToDate");
        	this.lblUnitProfitPlannedToDate.Name = "lblUnitProfitPlannedToDate";
        	// 
        	// lblTotalProfitPercentComplete
        	// 
        	this.lblTotalProfitPercentComplete.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitPercentComplete, "lblTotalProfitPercentComplete");
        	this.lblTotalProfitPercentComplete.Name = "lblTotalProfitPercentComplete";
        	// 
        	// lblTotalProfitRemaining
        	// 
        	this.lblTotalProfitRemaining.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitRemaining, "lblTotalProfitRemaining");
        	this.lblTotalProfitRemaining.Name = "lblTotalProfitRemaining";
        	// 
        	// lblTotalProfitActual
        	// 
        	this.lblTotalProfitActual.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitActual, "lblTotalProfitActual");
        	this.lblTotalProfitActual.Name = "lblTotalProfitActual";
        	// 
        	// lblTotalProfitPlanned
        	// 
        	this.lblTotalProfitPlanned.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitPlanned, "lblTotalProfitPlanned");
        	this.lblTotalProfitPlanned.Name = "lblTotalProfitPlanned";
        	// 
        	// lblTotalProfitRow
        	// 
        	this.lblTotalProfitRow.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalProfitRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalProfitRow, "lblTotalProfitRow");
        	this.lblTotalProfitRow.Name = "lblTotalProfitRow";
        	// 
        	// lblUnitProfitPercentComplete
        	// 
        	this.lblUnitProfitPercentComplete.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitPercentComplete, "lblUnitProfitPercentComplete");
        	this.lblUnitProfitPercentComplete.Name = "lblUnitProfitPercentComplete";
        	// 
        	// lblUnitProfitRemaining
        	// 
        	this.lblUnitProfitRemaining.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitRemaining, "lblUnitProfitRemaining");
        	this.lblUnitProfitRemaining.Name = "lblUnitProfitRemaining";
        	// 
        	// lblUnitProfitActual
        	// 
        	this.lblUnitProfitActual.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitActual, "lblUnitProfitActual");
        	this.lblUnitProfitActual.Name = "lblUnitProfitActual";
        	// 
        	// lblUnitProfitPlanned
        	// 
        	this.lblUnitProfitPlanned.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitPlanned, "lblUnitProfitPlanned");
        	this.lblUnitProfitPlanned.Name = "lblUnitProfitPlanned";
        	// 
        	// lblUnitProfitRow
        	// 
        	this.lblUnitProfitRow.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitProfitRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitProfitRow, "lblUnitProfitRow");
        	this.lblUnitProfitRow.Name = "lblUnitProfitRow";
        	// 
        	// lblEquipHoursRemaining
        	// 
        	this.lblEquipHoursRemaining.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursRemaining, "lblEquipHoursRemaining");
        	this.lblEquipHoursRemaining.Name = "lblEquipHoursRemaining";
        	// 
        	// lblTotalCostVariancePercent
        	// 
        	this.lblTotalCostVariancePercent.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostVariancePercent, "lblTotalCostVariancePercent");
        	this.lblTotalCostVariancePercent.Name = "lblTotalCostVariancePercent";
        	// 
        	// lblUnitCostVariancePercent
        	// 
        	this.lblUnitCostVariancePercent.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostVariancePercent, "lblUnitCostVariancePercent");
        	this.lblUnitCostVariancePercent.Name = "lblUnitCostVariancePercent";
        	// 
        	// lblEquipHoursVariancePercent
        	// 
        	this.lblEquipHoursVariancePercent.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursVariancePercent, "lblEquipHoursVariancePercent");
        	this.lblEquipHoursVariancePercent.Name = "lblEquipHoursVariancePercent";
        	// 
        	// lblManHoursVariancePercent
        	// 
        	this.lblManHoursVariancePercent.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursVariancePercent, "lblManHoursVariancePercent");
        	this.lblManHoursVariancePercent.Name = "lblManHoursVariancePercent";
        	// 
        	// lblTotalCostVariance
        	// 
        	this.lblTotalCostVariance.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostVariance, "lblTotalCostVariance");
        	this.lblTotalCostVariance.Name = "lblTotalCostVariance";
        	// 
        	// lblUnitCostVariance
        	// 
        	this.lblUnitCostVariance.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostVariance, "lblUnitCostVariance");
        	this.lblUnitCostVariance.Name = "lblUnitCostVariance";
        	// 
        	// lblEquipHoursVariance
        	// 
        	this.lblEquipHoursVariance.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursVariance, "lblEquipHoursVariance");
        	this.lblEquipHoursVariance.Name = "lblEquipHoursVariance";
        	// 
        	// lblManHoursVariance
        	// 
        	this.lblManHoursVariance.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursVariance, "lblManHoursVariance");
        	this.lblManHoursVariance.Name = "lblManHoursVariance";
        	// 
        	// lblTotalCostActual2
        	// 
        	this.lblTotalCostActual2.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostActual2, "lblTotalCostActual2");
        	this.lblTotalCostActual2.Name = "lblTotalCostActual2";
        	// 
        	// lblUnitCostActual2
        	// 
        	this.lblUnitCostActual2.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostActual2, "lblUnitCostActual2");
        	this.lblUnitCostActual2.Name = "lblUnitCostActual2";
        	// 
        	// lblEquipHoursActual2
        	// 
        	this.lblEquipHoursActual2.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursActual2, "lblEquipHoursActual2");
        	this.lblEquipHoursActual2.Name = "lblEquipHoursActual2";
        	// 
        	// lblManHoursActual2
        	// 
        	this.lblManHoursActual2.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursActual2, "lblManHoursActual2");
        	this.lblManHoursActual2.Name = "lblManHoursActual2";
        	// 
        	// lblTotalCostPlannedToDate
        	// 
        	this.lblTotalCostPlannedToDate.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostPlannedToDate, "lblTotalCostPlannedToDate");
        	this.lblTotalCostPlannedToDate.Name = "lblTotalCostPlannedToDate";
        	// 
        	// lblUnitCostPlannedToDate
        	// 
        	this.lblUnitCostPlannedToDate.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostPlannedToDate, "lblUnitCostPlannedToDate");
        	this.lblUnitCostPlannedToDate.Name = "lblUnitCostPlannedToDate";
        	// 
        	// lblEquipHoursPlannedToDate
        	// 
        	this.lblEquipHoursPlannedToDate.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursPlannedToDate, "lblEquipHoursPlannedToDate");
        	this.lblEquipHoursPlannedToDate.Name = "lblEquipHoursPlannedToDate";
        	// 
        	// lblManHoursPlannedToDate
        	// 
        	this.lblManHoursPlannedToDate.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursPlannedToDate, "lblManHoursPlannedToDate");
        	this.lblManHoursPlannedToDate.Name = "lblManHoursPlannedToDate";
        	// 
        	// lblProductionVariancePercent
        	// 
        	this.lblProductionVariancePercent.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionVariancePercent, "lblProductionVariancePercent");
        	this.lblProductionVariancePercent.Name = "lblProductionVariancePercent";
        	// 
        	// lblProductionVariance
        	// 
        	this.lblProductionVariance.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionVariance, "lblProductionVariance");
        	this.lblProductionVariance.Name = "lblProductionVariance";
        	// 
        	// lblProductionActual2
        	// 
        	this.lblProductionActual2.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionActual2, "lblProductionActual2");
        	this.lblProductionActual2.Name = "lblProductionActual2";
        	// 
        	// lblProductionPlannedToDate
        	// 
        	this.lblProductionPlannedToDate.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionPlannedToDate, "lblProductionPlannedToDate");
        	this.lblProductionPlannedToDate.Name = "lblProductionPlannedToDate";
        	// 
        	// lblDurationVariancePercent
        	// 
        	this.lblDurationVariancePercent.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationVariancePercent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationVariancePercent, "lblDurationVariancePercent");
        	this.lblDurationVariancePercent.Name = "lblDurationVariancePercent";
        	// 
        	// lblDurationVariance
        	// 
        	this.lblDurationVariance.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationVariance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationVariance, "lblDurationVariance");
        	this.lblDurationVariance.Name = "lblDurationVariance";
        	// 
        	// lblDurationActual2
        	// 
        	this.lblDurationActual2.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationActual2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationActual2, "lblDurationActual2");
        	this.lblDurationActual2.Name = "lblDurationActual2";
        	// 
        	// lblDurationPlannedToDate
        	// 
        	this.lblDurationPlannedToDate.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationPlannedToDate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationPlannedToDate, "lblDurationPlannedToDate");
        	this.lblDurationPlannedToDate.Name = "lblDurationPlannedToDate";
        	// 
        	// lblQuantityFiller
        	// 
        	this.lblQuantityFiller.BackColor = System.Drawing.SystemColors.ControlDark;
        	this.lblQuantityFiller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblQuantityFiller, "lblQuantityFiller");
        	this.lblQuantityFiller.Name = "lblQuantityFiller";
        	// 
        	// lblVariancePercentColumn
        	// 
        	this.lblVariancePercentColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblVariancePercentColumn, "lblVariancePercentColumn");
        	this.lblVariancePercentColumn.Name = "lblVariancePercentColumn";
        	// 
        	// lblVarianceColumn
        	// 
        	this.lblVarianceColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblVarianceColumn, "lblVarianceColumn");
        	this.lblVarianceColumn.Name = "lblVarianceColumn";
        	// 
        	// lblActual2Column
        	// 
        	this.lblActual2Column.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblActual2Column, "lblActual2Column");
        	this.lblActual2Column.Name = "lblActual2Column";
        	// 
        	// lblPlanned2Column
        	// 
        	this.lblPlanned2Column.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblPlanned2Column, "lblPlanned2Column");
        	this.lblPlanned2Column.Name = "lblPlanned2Column";
        	// 
        	// lblHowDoing
        	// 
        	this.lblHowDoing.BackColor = System.Drawing.SystemColors.Control;
        	this.lblHowDoing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        	resources.ApplyResources(this.lblHowDoing, "lblHowDoing");
        	this.lblHowDoing.ForeColor = System.Drawing.SystemColors.ControlText;
        	this.lblHowDoing.Name = "lblHowDoing";
        	// 
        	// lblWhereStands
        	// 
        	this.lblWhereStands.BackColor = System.Drawing.SystemColors.Control;
        	this.lblWhereStands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        	resources.ApplyResources(this.lblWhereStands, "lblWhereStands");
        	this.lblWhereStands.ForeColor = System.Drawing.SystemColors.ControlText;
        	this.lblWhereStands.Name = "lblWhereStands";
        	// 
        	// lblFinishDateActualTitle
        	// 
        	resources.ApplyResources(this.lblFinishDateActualTitle, "lblFinishDateActualTitle");
        	this.lblFinishDateActualTitle.Name = "lblFinishDateActualTitle";
        	// 
        	// lblStartDateActualTitle
        	// 
        	resources.ApplyResources(this.lblStartDateActualTitle, "lblStartDateActualTitle");
        	this.lblStartDateActualTitle.Name = "lblStartDateActualTitle";
        	// 
        	// lblTotalCostPercentComplete
        	// 
        	this.lblTotalCostPercentComplete.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostPercentComplete, "lblTotalCostPercentComplete");
        	this.lblTotalCostPercentComplete.Name = "lblTotalCostPercentComplete";
        	// 
        	// lblTotalCostRemaining
        	// 
        	this.lblTotalCostRemaining.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostRemaining, "lblTotalCostRemaining");
        	this.lblTotalCostRemaining.Name = "lblTotalCostRemaining";
        	// 
        	// lblTotalCostActual
        	// 
        	this.lblTotalCostActual.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostActual, "lblTotalCostActual");
        	this.lblTotalCostActual.Name = "lblTotalCostActual";
        	// 
        	// lblTotalCostPlanned
        	// 
        	this.lblTotalCostPlanned.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostPlanned, "lblTotalCostPlanned");
        	this.lblTotalCostPlanned.Name = "lblTotalCostPlanned";
        	// 
        	// lblTotalCostRow
        	// 
        	this.lblTotalCostRow.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblTotalCostRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblTotalCostRow, "lblTotalCostRow");
        	this.lblTotalCostRow.Name = "lblTotalCostRow";
        	// 
        	// lblUnitCostPercentComplete
        	// 
        	this.lblUnitCostPercentComplete.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostPercentComplete, "lblUnitCostPercentComplete");
        	this.lblUnitCostPercentComplete.Name = "lblUnitCostPercentComplete";
        	// 
        	// lblUnitCostRemaining
        	// 
        	this.lblUnitCostRemaining.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostRemaining, "lblUnitCostRemaining");
        	this.lblUnitCostRemaining.Name = "lblUnitCostRemaining";
        	// 
        	// lblUnitCostActual
        	// 
        	this.lblUnitCostActual.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostActual, "lblUnitCostActual");
        	this.lblUnitCostActual.Name = "lblUnitCostActual";
        	// 
        	// lblUnitCostPlanned
        	// 
        	this.lblUnitCostPlanned.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostPlanned, "lblUnitCostPlanned");
        	this.lblUnitCostPlanned.Name = "lblUnitCostPlanned";
        	// 
        	// lblUnitCostRow
        	// 
        	this.lblUnitCostRow.BackColor = System.Drawing.SystemColors.Control;
        	this.lblUnitCostRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblUnitCostRow, "lblUnitCostRow");
        	this.lblUnitCostRow.Name = "lblUnitCostRow";
        	// 
        	// lblEquipHoursPercentComplete
        	// 
        	this.lblEquipHoursPercentComplete.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursPercentComplete, "lblEquipHoursPercentComplete");
        	this.lblEquipHoursPercentComplete.Name = "lblEquipHoursPercentComplete";
        	// 
        	// lblManHoursPercentComplete
        	// 
        	this.lblManHoursPercentComplete.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursPercentComplete, "lblManHoursPercentComplete");
        	this.lblManHoursPercentComplete.Name = "lblManHoursPercentComplete";
        	// 
        	// lblManHoursRemaining
        	// 
        	this.lblManHoursRemaining.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursRemaining, "lblManHoursRemaining");
        	this.lblManHoursRemaining.Name = "lblManHoursRemaining";
        	// 
        	// lblDurationPercentComplete
        	// 
        	this.lblDurationPercentComplete.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationPercentComplete, "lblDurationPercentComplete");
        	this.lblDurationPercentComplete.Name = "lblDurationPercentComplete";
        	// 
        	// lblDurationRemaining
        	// 
        	this.lblDurationRemaining.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationRemaining, "lblDurationRemaining");
        	this.lblDurationRemaining.Name = "lblDurationRemaining";
        	// 
        	// lblProductionName
        	// 
        	this.lblProductionName.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionName, "lblProductionName");
        	this.lblProductionName.Name = "lblProductionName";
        	// 
        	// lblQuantityPercentComplete
        	// 
        	this.lblQuantityPercentComplete.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblQuantityPercentComplete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblQuantityPercentComplete, "lblQuantityPercentComplete");
        	this.lblQuantityPercentComplete.Name = "lblQuantityPercentComplete";
        	// 
        	// lblQuantityRemaining
        	// 
        	this.lblQuantityRemaining.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblQuantityRemaining.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblQuantityRemaining, "lblQuantityRemaining");
        	this.lblQuantityRemaining.Name = "lblQuantityRemaining";
        	// 
        	// lblEquipHoursActual
        	// 
        	this.lblEquipHoursActual.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursActual, "lblEquipHoursActual");
        	this.lblEquipHoursActual.Name = "lblEquipHoursActual";
        	// 
        	// lblEquipHoursPlanned
        	// 
        	this.lblEquipHoursPlanned.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipHoursPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipHoursPlanned, "lblEquipHoursPlanned");
        	this.lblEquipHoursPlanned.Name = "lblEquipHoursPlanned";
        	// 
        	// lblManHoursActual
        	// 
        	this.lblManHoursActual.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursActual, "lblManHoursActual");
        	this.lblManHoursActual.Name = "lblManHoursActual";
        	// 
        	// lblManHoursPlanned
        	// 
        	this.lblManHoursPlanned.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursPlanned, "lblManHoursPlanned");
        	this.lblManHoursPlanned.Name = "lblManHoursPlanned";
        	// 
        	// lblProductionActual
        	// 
        	this.lblProductionActual.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionActual, "lblProductionActual");
        	this.lblProductionActual.Name = "lblProductionActual";
        	// 
        	// lblProductionPlanned
        	// 
        	this.lblProductionPlanned.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionPlanned, "lblProductionPlanned");
        	this.lblProductionPlanned.Name = "lblProductionPlanned";
        	// 
        	// lblDurationActual
        	// 
        	this.lblDurationActual.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationActual, "lblDurationActual");
        	this.lblDurationActual.Name = "lblDurationActual";
        	// 
        	// lblDurationPlanned
        	// 
        	this.lblDurationPlanned.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationPlanned, "lblDurationPlanned");
        	this.lblDurationPlanned.Name = "lblDurationPlanned";
        	// 
        	// lblQuantityActual
        	// 
        	this.lblQuantityActual.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblQuantityActual.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblQuantityActual, "lblQuantityActual");
        	this.lblQuantityActual.Name = "lblQuantityActual";
        	// 
        	// lblQuantityPlanned
        	// 
        	this.lblQuantityPlanned.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblQuantityPlanned.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblQuantityPlanned, "lblQuantityPlanned");
        	this.lblQuantityPlanned.Name = "lblQuantityPlanned";
        	// 
        	// lblFinishDateActual
        	// 
        	resources.ApplyResources(this.lblFinishDateActual, "lblFinishDateActual");
        	this.lblFinishDateActual.Name = "lblFinishDateActual";
        	// 
        	// lblStartDateActual
        	// 
        	resources.ApplyResources(this.lblStartDateActual, "lblStartDateActual");
        	this.lblStartDateActual.Name = "lblStartDateActual";
        	// 
        	// lblFinishDatePlanned
        	// 
        	resources.ApplyResources(this.lblFinishDatePlanned, "lblFinishDatePlanned");
        	this.lblFinishDatePlanned.Name = "lblFinishDatePlanned";
        	// 
        	// lblStartDatePlanned
        	// 
        	resources.ApplyResources(this.lblStartDatePlanned, "lblStartDatePlanned");
        	this.lblStartDatePlanned.Name = "lblStartDatePlanned";
        	// 
        	// lblPercentCompleteColumn
        	// 
        	this.lblPercentCompleteColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblPercentCompleteColumn, "lblPercentCompleteColumn");
        	this.lblPercentCompleteColumn.Name = "lblPercentCompleteColumn";
        	// 
        	// lblRemainingColumn
        	// 
        	this.lblRemainingColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblRemainingColumn, "lblRemainingColumn");
        	this.lblRemainingColumn.Name = "lblRemainingColumn";
        	// 
        	// lblActualColumn
        	// 
        	this.lblActualColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblActualColumn, "lblActualColumn");
        	this.lblActualColumn.Name = "lblActualColumn";
        	// 
        	// lblPlannedColumn
        	// 
        	this.lblPlannedColumn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblPlannedColumn, "lblPlannedColumn");
        	this.lblPlannedColumn.Name = "lblPlannedColumn";
        	// 
        	// lblEquipmentHoursRow
        	// 
        	this.lblEquipmentHoursRow.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblEquipmentHoursRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblEquipmentHoursRow, "lblEquipmentHoursRow");
        	this.lblEquipmentHoursRow.Name = "lblEquipmentHoursRow";
        	// 
        	// lblManHoursRow
        	// 
        	this.lblManHoursRow.BackColor = System.Drawing.SystemColors.Control;
        	this.lblManHoursRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblManHoursRow, "lblManHoursRow");
        	this.lblManHoursRow.Name = "lblManHoursRow";
        	// 
        	// lblProductionRow
        	// 
        	this.lblProductionRow.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblProductionRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblProductionRow, "lblProductionRow");
        	this.lblProductionRow.Name = "lblProductionRow";
        	// 
        	// lblDurationRow
        	// 
        	this.lblDurationRow.BackColor = System.Drawing.SystemColors.Control;
        	this.lblDurationRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblDurationRow, "lblDurationRow");
        	this.lblDurationRow.Name = "lblDurationRow";
        	// 
        	// lblQuantityRow
        	// 
        	this.lblQuantityRow.BackColor = System.Drawing.SystemColors.ControlLight;
        	this.lblQuantityRow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        	resources.ApplyResources(this.lblQuantityRow, "lblQuantityRow");
        	this.lblQuantityRow.Name = "lblQuantityRow";
        	// 
        	// lblFinishDatePlannedTitle
        	// 
        	resources.ApplyResources(this.lblFinishDatePlannedTitle, "lblFinishDatePlannedTitle");
        	this.lblFinishDatePlannedTitle.Name = "lblFinishDatePlannedTitle";
        	// 
        	// lblStartDatePlanedTitle
        	// 
        	resources.ApplyResources(this.lblStartDatePlanedTitle, "lblStartDatePlanedTitle");
        	this.lblStartDatePlanedTitle.Name = "lblStartDatePlanedTitle";
        	// 
        	// $this
        	// 
        	resources.ApplyResources(this, "$this");
        	this.Controls.Add(this.pnlMain);
        	this.Name = "JobProgressStatusControl";
        	this.pnlMain.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        #endregion

        private static readonly System.Drawing.Color BackColorHide = System.Drawing.SystemColors.ControlDark;
        private static readonly System.Drawing.Color BackColorNormal = System.Drawing.SystemColors.Control;
        private static readonly System.Drawing.Color BackColorAlternate = System.Drawing.SystemColors.ControlLight;
        private static readonly System.Drawing.Color BackColorAlert = System.Drawing.SystemColors.GradientInactiveCaption;
    }
}
