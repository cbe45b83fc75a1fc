namespace TalvoNix.UserInterface
{
	partial class JobPropertiesForm
	{
		private void PostInitializeComponent()
		{
			InitScheduleTagControls();

			this.SuspendLayout();

			// 
			// lkupStatus
			// 
			this.lkupStatus = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupStatus.Properties)).BeginInit();
			this.lkupStatus.Name = "lkupStatus";
			this.lkupStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupStatus.Properties.PopupWidth = 100;
			this.lkupStatus.Margin = new System.Windows.Forms.Padding(3);
			this.lkupStatus.Size = new System.Drawing.Size(132, 19);
			this.lkupStatus.TabIndex = 2;

			// 
			// lkupContactLookUpEdit
			// 
			this.lkupContactLookUpEdit = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupContactLookUpEdit.Properties)).BeginInit();
			this.lkupContactLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lkupContactLookUpEdit.Name = "lkupContactLookUpEdit";
			this.lkupContactLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupContactLookUpEdit.Properties.PopupWidth = 288;
			this.lkupContactLookUpEdit.Size = new System.Drawing.Size(281, 19);
			this.lkupContactLookUpEdit.TabIndex = 24;

			// 
			// lkupUM
			// 
			this.lkupUM = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).BeginInit();
			this.lkupUM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.lkupUM.Name = "lkupUM";
			this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupUM.Properties.PopupWidth = 405;
			this.lkupUM.Size = new System.Drawing.Size(281, 19);
			this.lkupUM.TabIndex = 23;

			// 
			// lkupEstimator
			// 
			this.lkupEstimator = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupEstimator.Properties)).BeginInit();
			this.lkupEstimator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lkupEstimator.Name = "lkupEstimator";
			this.lkupEstimator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupEstimator.Properties.PopupWidth = 288;
			this.lkupEstimator.Size = new System.Drawing.Size(256, 19);
			this.lkupEstimator.TabIndex = 22;


			// 
			// dateEdBidDate
			// 
			this.dateEdBidDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dateEdBidDate.Properties)).BeginInit();
			this.dateEdBidDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.dateEdBidDate.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
			this.dateEdBidDate.Name = "dateEdBidDate";
			this.dateEdBidDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdBidDate.Properties.ShowClear = false;
			this.dateEdBidDate.Size = new System.Drawing.Size(104, 19);
			this.dateEdBidDate.TabIndex = 14;

			// 
			// cboCountry
			// 
			this.cboCountry = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).BeginInit();
			this.cboCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.cboCountry.EditValue = "";
			this.cboCountry.Name = "cboCountry";
			this.cboCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCountry.Size = new System.Drawing.Size(116, 19);
			this.cboCountry.TabIndex = 3;

			// 
			// cboState
			// 
			this.cboState = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
			this.cboState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.cboState.EditValue = "";
			this.cboState.Name = "cboState";
			this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboState.Size = new System.Drawing.Size(116, 19);
			this.cboState.TabIndex = 4;

			// 
			// lkupArchitect
			// 
			this.lkupArchitect = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupArchitect.Properties)).BeginInit();
			this.lkupArchitect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lkupArchitect.Name = "lkupArchitect";
			this.lkupArchitect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupArchitect.Size = new System.Drawing.Size(249, 19);
			this.lkupArchitect.TabIndex = 13;

			// 
			// lkupEngineer
			// 
			this.lkupEngineer = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupEngineer.Properties)).BeginInit();
			this.lkupEngineer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lkupEngineer.Name = "lkupEngineer";
			this.lkupEngineer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupEngineer.Properties.PopupWidth = 399;
			this.lkupEngineer.Size = new System.Drawing.Size(249, 19);
			this.lkupEngineer.TabIndex = 11;

			// 
			// lkupOwner
			// 
			this.lkupOwner = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupOwner.Properties)).BeginInit();
			this.lkupOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lkupOwner.Name = "lkupOwner";
			this.lkupOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupOwner.Properties.PopupWidth = 399;
			this.lkupOwner.Size = new System.Drawing.Size(249, 19);
			this.lkupOwner.TabIndex = 12;

			// 
			// cboTimeMeasure
			// 
			this.cboTimeMeasure = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboTimeMeasure.Properties)).BeginInit();
			this.cboTimeMeasure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.cboTimeMeasure.Name = "cboTimeMeasure";
			this.cboTimeMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboTimeMeasure.Size = new System.Drawing.Size(100, 19);
			this.cboTimeMeasure.TabIndex = 21;

			// 
			// dateEdForecastStart
			// 
			this.dateEdForecastStart = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dateEdForecastStart.Properties)).BeginInit();
			this.dateEdForecastStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.dateEdForecastStart.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
			this.dateEdForecastStart.Name = "dateEdForecastStart";
			this.dateEdForecastStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdForecastStart.Properties.ShowClear = false;
			this.dateEdForecastStart.Size = new System.Drawing.Size(100, 19);
			this.dateEdForecastStart.TabIndex = 22;

			// 
			// dateEdForecastFinish
			// 
			this.dateEdForecastFinish = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dateEdForecastFinish.Properties)).BeginInit();
			this.dateEdForecastFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.dateEdForecastFinish.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
			this.dateEdForecastFinish.Name = "dateEdForecastFinish";
			this.dateEdForecastFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdForecastFinish.Properties.ShowClear = false;
			this.dateEdForecastFinish.Size = new System.Drawing.Size(100, 19);
			this.dateEdForecastFinish.TabIndex = 23;

			// 
			// lkupCurrency
			// 
			this.lkupCurrency = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
			this.lkupCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lkupCurrency.Location = new System.Drawing.Point(124, 18);
			this.lkupCurrency.Name = "lkupCurrency";
			this.lkupCurrency.Size = new System.Drawing.Size(252, 19);
			this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupCurrency.Properties.PopupWidth = 438;
			this.lkupCurrency.Properties.NullText = "";
			this.lkupCurrency.TabIndex = 1;

			// 
			// lkupCertificationAuthority
			// 
			this.lkupCertificationAuthority = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupCertificationAuthority.Properties)).BeginInit();
			this.lkupCertificationAuthority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lkupCertificationAuthority.Location = new System.Drawing.Point(136, 12);
			this.lkupCertificationAuthority.Name = "lkupCertificationAuthority";
			this.lkupCertificationAuthority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupCertificationAuthority.Properties.PopupWidth = 438;
			this.lkupCertificationAuthority.Size = new System.Drawing.Size(285, 19);
			this.lkupCertificationAuthority.TabIndex = 1;

			// 
			// lkupJobOptBidType
			// 
			this.lkupJobOptBidType = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptBidType.Properties)).BeginInit();
			this.lkupJobOptBidType.Location = new System.Drawing.Point(496, 24);
			this.lkupJobOptBidType.Name = "lkupJobOptBidType";
			this.lkupJobOptBidType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptBidType.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptBidType.TabIndex = 12;

			// 
			// lkupJobOptNew2
			// 
			this.lkupJobOptNew2 = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptNew2.Properties)).BeginInit();
			this.lkupJobOptNew2.Location = new System.Drawing.Point(136, 354);
			this.lkupJobOptNew2.Name = "lkupJobOptNew2";
			this.lkupJobOptNew2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptNew2.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptNew2.TabIndex = 11;

			// 
			// lkupJobOptJobStatus
			// 
			this.lkupJobOptJobStatus = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptJobStatus.Properties)).BeginInit();
			this.lkupJobOptJobStatus.Location = new System.Drawing.Point(136, 324);
			this.lkupJobOptJobStatus.Name = "lkupJobOptJobStatus";
			this.lkupJobOptJobStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptJobStatus.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptJobStatus.TabIndex = 10;

			// 
			// lkupJobOptSalesOffice
			// 
			this.lkupJobOptSalesOffice = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptSalesOffice.Properties)).BeginInit();
			this.lkupJobOptSalesOffice.Location = new System.Drawing.Point(136, 294);
			this.lkupJobOptSalesOffice.Name = "lkupJobOptSalesOffice";
			this.lkupJobOptSalesOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptSalesOffice.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptSalesOffice.TabIndex = 9;

			// 
			// lkupJobOptDistrictOffice
			// 
			this.lkupJobOptDistrictOffice = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptDistrictOffice.Properties)).BeginInit();
			this.lkupJobOptDistrictOffice.Location = new System.Drawing.Point(136, 264);
			this.lkupJobOptDistrictOffice.Name = "lkupJobOptDistrictOffice";
			this.lkupJobOptDistrictOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptDistrictOffice.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptDistrictOffice.TabIndex = 8;

			// 
			// lkupJobOptEstimator
			// 
			this.lkupJobOptEstimator = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptEstimator.Properties)).BeginInit();
			this.lkupJobOptEstimator.Location = new System.Drawing.Point(136, 234);
			this.lkupJobOptEstimator.Name = "lkupJobOptEstimator";
			this.lkupJobOptEstimator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptEstimator.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptEstimator.TabIndex = 7;

			// 
			// lkupJobOptCustomer
			// 
			this.lkupJobOptCustomer = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptCustomer.Properties)).BeginInit();
			this.lkupJobOptCustomer.Location = new System.Drawing.Point(136, 24);
			this.lkupJobOptCustomer.Name = "lkupJobOptCustomer";
			this.lkupJobOptCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupJobOptCustomer.Size = new System.Drawing.Size(208, 19);
			this.lkupJobOptCustomer.TabIndex = 0;

			// 
			// dtJobOptNew4
			// 
			this.dtJobOptNew4 = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptNew4.Properties)).BeginInit();
			this.dtJobOptNew4.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptNew4.Location = new System.Drawing.Point(496, 324);
			this.dtJobOptNew4.Name = "dtJobOptNew4";
			this.dtJobOptNew4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptNew4.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptNew4.TabIndex = 22;

			// 
			// dtJobOptNew3
			// 
			this.dtJobOptNew3 = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptNew3.Properties)).BeginInit();
			this.dtJobOptNew3.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptNew3.Location = new System.Drawing.Point(496, 294);
			this.dtJobOptNew3.Name = "dtJobOptNew3";
			this.dtJobOptNew3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptNew3.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptNew3.TabIndex = 21;

			// 
			// dtJobOptPrepareDate
			// 
			this.dtJobOptPrepareDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptPrepareDate.Properties)).BeginInit();
			this.dtJobOptPrepareDate.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptPrepareDate.Location = new System.Drawing.Point(496, 234);
			this.dtJobOptPrepareDate.Name = "dtJobOptPrepareDate";
			this.dtJobOptPrepareDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptPrepareDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptPrepareDate.TabIndex = 19;

			// 
			// dtJobOptDemobilizationEndDate
			// 
			this.dtJobOptDemobilizationEndDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptDemobilizationEndDate.Properties)).BeginInit();
			this.dtJobOptDemobilizationEndDate.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptDemobilizationEndDate.Location = new System.Drawing.Point(496, 204);
			this.dtJobOptDemobilizationEndDate.Name = "dtJobOptDemobilizationEndDate";
			this.dtJobOptDemobilizationEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptDemobilizationEndDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptDemobilizationEndDate.TabIndex = 18;

			// 
			// dtJobOptOutageFinishDate
			// 
			this.dtJobOptOutageFinishDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptOutageFinishDate.Properties)).BeginInit();
			this.dtJobOptOutageFinishDate.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptOutageFinishDate.Location = new System.Drawing.Point(496, 174);
			this.dtJobOptOutageFinishDate.Name = "dtJobOptOutageFinishDate";
			this.dtJobOptOutageFinishDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptOutageFinishDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptOutageFinishDate.TabIndex = 17;

			// 
			// dtJobOptOutageStartDate
			// 
			this.dtJobOptOutageStartDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptOutageStartDate.Properties)).BeginInit();
			this.dtJobOptOutageStartDate.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptOutageStartDate.Location = new System.Drawing.Point(496, 144);
			this.dtJobOptOutageStartDate.Name = "dtJobOptOutageStartDate";
			this.dtJobOptOutageStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptOutageStartDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptOutageStartDate.TabIndex = 16;

			// 
			// dtJobOptMobilizationStartDate
			// 
			this.dtJobOptMobilizationStartDate = new DateEditEx();     
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptMobilizationStartDate.Properties)).BeginInit();
			this.dtJobOptMobilizationStartDate.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptMobilizationStartDate.Location = new System.Drawing.Point(496, 114);
			this.dtJobOptMobilizationStartDate.Name = "dtJobOptMobilizationStartDate";
			this.dtJobOptMobilizationStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptMobilizationStartDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptMobilizationStartDate.TabIndex = 15;

			// 
			// dtJobOptProposalExpirationDate
			// 
			this.dtJobOptProposalExpirationDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptProposalExpirationDate.Properties)).BeginInit();
			this.dtJobOptProposalExpirationDate.EditValue = new System.DateTime(2004, 8, 27, 0, 0, 0, 0);
			this.dtJobOptProposalExpirationDate.Location = new System.Drawing.Point(496, 84);
			this.dtJobOptProposalExpirationDate.Name = "dtJobOptProposalExpirationDate";
			this.dtJobOptProposalExpirationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																															   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptProposalExpirationDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptProposalExpirationDate.TabIndex = 14;

			// 
			// dtJobOptBidDueDate
			// 
			this.dtJobOptBidDueDate = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptBidDueDate.Properties)).BeginInit();
			this.dtJobOptBidDueDate.EditValue = new System.DateTime(2004, 8, 27, 9, 20, 34, 516);
			this.dtJobOptBidDueDate.Location = new System.Drawing.Point(496, 54);
			this.dtJobOptBidDueDate.Name = "dtJobOptBidDueDate";
			this.dtJobOptBidDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtJobOptBidDueDate.Size = new System.Drawing.Size(208, 19);
			this.dtJobOptBidDueDate.TabIndex = 13;

			// 
			// cboJobOptState
			// 
			this.cboJobOptState = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboJobOptState.Properties)).BeginInit();
			this.cboJobOptState.EditValue = "";
			this.cboJobOptState.Location = new System.Drawing.Point(136, 114);
			this.cboJobOptState.Name = "cboJobOptState";
			this.cboJobOptState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboJobOptState.Size = new System.Drawing.Size(208, 19);
			this.cboJobOptState.TabIndex = 3;

			// 
			// cboScheduleInstance
			// 
			this.cboScheduleInstance = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboScheduleInstance.Properties)).BeginInit();
			this.cboScheduleInstance.Name = "cboScheduleInstance";
			this.cboScheduleInstance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboScheduleInstance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboScheduleInstance.Size = new System.Drawing.Size(200, 19);
			this.cboScheduleInstance.TabIndex = 3;

			// 
			// cboScheduleDatabase
			// 
			this.cboScheduleDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboScheduleDatabase.Properties)).BeginInit();
			this.cboScheduleDatabase.Name = "cboScheduleDatabase";
			this.cboScheduleDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboScheduleDatabase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboScheduleDatabase.Size = new System.Drawing.Size(200, 19);
			this.cboScheduleDatabase.TabIndex = 4;

			// 
			// cboScheduleDurationType
			// 
			this.cboScheduleDurationType = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboScheduleDurationType.Properties)).BeginInit();
			this.cboScheduleDurationType.Location = new System.Drawing.Point(this.lblScheduleDurationType.Right + 6, this.lblScheduleDurationType.Top - 2);
			this.cboScheduleDurationType.Name = "cboScheduleDurationType";
			this.cboScheduleDurationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboScheduleDurationType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboScheduleDurationType.Size = new System.Drawing.Size(200, 19);
			this.cboScheduleDurationType.TabIndex = 13;

			// 
			// cboScheduleConstructionEquipment
			// 
			this.cboScheduleConstructionEquipment = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleConstructionEquipment.Location = new System.Drawing.Point(169, this.label46.Top);
			this.cboScheduleConstructionEquipment.Name = "cboScheduleConstructionEquipment";
			this.cboScheduleConstructionEquipment.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleConstructionEquipment.TabIndex = 1;

			// 
			// cboScheduleRentedConstructionEquipment
			// 
			this.cboScheduleRentedConstructionEquipment = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleRentedConstructionEquipment.Location = new System.Drawing.Point(169, this.label49.Top);
			this.cboScheduleRentedConstructionEquipment.Name = "cboScheduleRentedConstructionEquipment";
			this.cboScheduleRentedConstructionEquipment.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleRentedConstructionEquipment.TabIndex = 2;

			// 
			// cboScheduleInstalledMaterial
			// 
			this.cboScheduleInstalledMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleInstalledMaterial.Location = new System.Drawing.Point(169, this.label50.Top);
			this.cboScheduleInstalledMaterial.Name = "cboScheduleInstalledMaterial";
			this.cboScheduleInstalledMaterial.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleInstalledMaterial.TabIndex = 3;

			// 
			// cboScheduleInstalledEquipment
			// 
			this.cboScheduleInstalledEquipment = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleInstalledEquipment.Location = new System.Drawing.Point(169, this.label51.Top);
			this.cboScheduleInstalledEquipment.Name = "cboScheduleInstalledEquipment";
			this.cboScheduleInstalledEquipment.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleInstalledEquipment.TabIndex = 4;

			// 
			// cboScheduleSupplies
			// 
			this.cboScheduleSupplies = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleSupplies.Location = new System.Drawing.Point(169, this.label52.Top);
			this.cboScheduleSupplies.Name = "cboScheduleSupplies";
			this.cboScheduleSupplies.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleSupplies.TabIndex = 5;

			// 
			// cboScheduleUnique
			// 
			this.cboScheduleUnique = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleUnique.Location = new System.Drawing.Point(169, this.label53.Top);
			this.cboScheduleUnique.Name = "cboScheduleUnique";
			this.cboScheduleUnique.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleUnique.TabIndex = 6;

			// 
			// cboScheduleLabor
			// 
			this.cboScheduleLabor = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboScheduleLabor.Location = new System.Drawing.Point(169, this.label45.Top);
			this.cboScheduleLabor.Name = "cboScheduleLabor";
			this.cboScheduleLabor.Size = new System.Drawing.Size(191, 20);
			this.cboScheduleLabor.TabIndex = 0;

			// 
			// cboPrimaveraExpenseCategoryCustomCategory1
			// 
			this.cboPrimaveraExpenseCategoryCustomCategory1 = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryCustomCategory1.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryCustomCategory1.Location = new System.Drawing.Point(275, this.lblCustomCategory1CostCategory.Top);
			this.cboPrimaveraExpenseCategoryCustomCategory1.Name = "cboPrimaveraExpenseCategoryCustomCategory1";
			this.cboPrimaveraExpenseCategoryCustomCategory1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryCustomCategory1.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryCustomCategory1.TabIndex = 21;

			// 
			// cboPrimaveraExpenseCategoryAllowance
			// 
			this.cboPrimaveraExpenseCategoryAllowance = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryAllowance.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryAllowance.Location = new System.Drawing.Point(275, this.lblAllowanceCostCategory.Top);
			this.cboPrimaveraExpenseCategoryAllowance.Name = "cboPrimaveraExpenseCategoryAllowance";
			this.cboPrimaveraExpenseCategoryAllowance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryAllowance.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryAllowance.TabIndex = 20;

			// 
			// cboPrimaveraExpenseCategoryFees
			// 
			this.cboPrimaveraExpenseCategoryFees = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryFees.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryFees.Location = new System.Drawing.Point(275, this.lblFeesCostCategory.Top);
			this.cboPrimaveraExpenseCategoryFees.Name = "cboPrimaveraExpenseCategoryFees";
			this.cboPrimaveraExpenseCategoryFees.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryFees.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryFees.TabIndex = 19;

			// 
			// cboPrimaveraExpenseCategorySupplies
			// 
			this.cboPrimaveraExpenseCategorySupplies = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategorySupplies.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategorySupplies.Location = new System.Drawing.Point(275, this.lblSuppliesCostCategory.Top);
			this.cboPrimaveraExpenseCategorySupplies.Name = "cboPrimaveraExpenseCategorySupplies";
			this.cboPrimaveraExpenseCategorySupplies.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategorySupplies.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategorySupplies.TabIndex = 18;

			// 
			// cboPrimaveraExpenseCategoryMaterials
			// 
			this.cboPrimaveraExpenseCategoryMaterials = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryMaterials.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryMaterials.Location = new System.Drawing.Point(275, this.lblMaterialsCostCategory.Top);
			this.cboPrimaveraExpenseCategoryMaterials.Name = "cboPrimaveraExpenseCategoryMaterials";
			this.cboPrimaveraExpenseCategoryMaterials.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryMaterials.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryMaterials.TabIndex = 17;

			// 
			// cboPrimaveraExpenseCategorySubcontract
			// 
			this.cboPrimaveraExpenseCategorySubcontract = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategorySubcontract.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategorySubcontract.Location = new System.Drawing.Point(275, this.lblSubcontractCostCategory.Top);
			this.cboPrimaveraExpenseCategorySubcontract.Name = "cboPrimaveraExpenseCategorySubcontract";
			this.cboPrimaveraExpenseCategorySubcontract.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategorySubcontract.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategorySubcontract.TabIndex = 16;

			// 
			// cboPrimaveraExpenseCategoryRentedEquipment
			// 
			this.cboPrimaveraExpenseCategoryRentedEquipment = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryRentedEquipment.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryRentedEquipment.Location = new System.Drawing.Point(275, this.lblRECostCategory.Top);
			this.cboPrimaveraExpenseCategoryRentedEquipment.Name = "cboPrimaveraExpenseCategoryRentedEquipment";
			this.cboPrimaveraExpenseCategoryRentedEquipment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryRentedEquipment.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryRentedEquipment.TabIndex = 15;

			// 
			// cboPrimaveraExpenseCategoryOwnedEquipment
			// 
			this.cboPrimaveraExpenseCategoryOwnedEquipment = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryOwnedEquipment.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryOwnedEquipment.Location = new System.Drawing.Point(275, this.lblOECostCategory.Top);
			this.cboPrimaveraExpenseCategoryOwnedEquipment.Name = "cboPrimaveraExpenseCategoryOwnedEquipment";
			this.cboPrimaveraExpenseCategoryOwnedEquipment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryOwnedEquipment.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryOwnedEquipment.TabIndex = 14;

			// 
			// cboPrimaveraExpenseCategoryLabor
			// 
			this.cboPrimaveraExpenseCategoryLabor = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryLabor.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryLabor.Location = new System.Drawing.Point(275, this.lblLaborCostCategory.Top);
			this.cboPrimaveraExpenseCategoryLabor.Name = "cboPrimaveraExpenseCategoryLabor";
			this.cboPrimaveraExpenseCategoryLabor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryLabor.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryLabor.TabIndex = 13;

			// 
			// cboPrimaveraExpenseCategoryUndefined
			// 
			this.cboPrimaveraExpenseCategoryUndefined = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryUndefined.Properties)).BeginInit();
			this.cboPrimaveraExpenseCategoryUndefined.Location = new System.Drawing.Point(275, this.lblUndefinedCostCategory.Top);
			this.cboPrimaveraExpenseCategoryUndefined.Name = "cboPrimaveraExpenseCategoryUndefined";
			this.cboPrimaveraExpenseCategoryUndefined.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboPrimaveraExpenseCategoryUndefined.Size = new System.Drawing.Size(269, 19);
			this.cboPrimaveraExpenseCategoryUndefined.TabIndex = 22;

			// 
			// cboSchedule
			// 
			this.cboSchedule = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboSchedule.Properties)).BeginInit();
			this.cboSchedule.Name = "cboSchedule";
			this.cboSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboSchedule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboSchedule.Size = new System.Drawing.Size(165, 19);
			this.cboSchedule.TabIndex = 1;
			this.cboSchedule.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);

			// 
			// lkupScheduleCurrency
			// 
			this.lkupScheduleCurrency = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupScheduleCurrency.Properties)).BeginInit();
			this.lkupScheduleCurrency.Name = "lkupScheduleCurrency";
			this.lkupScheduleCurrency.Size = new System.Drawing.Size(165, 19);
			this.lkupScheduleCurrency.TabIndex = 1;
			this.lkupScheduleCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupScheduleCurrency.Properties.PopupWidth = 438;
			this.lkupScheduleCurrency.Properties.NullText = "";
			this.lkupScheduleCurrency.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// lkupPredefinedScheduleLogin
			// 
			this.lkupPredefinedScheduleLogin = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupPredefinedScheduleLogin.Properties)).BeginInit();
			this.lkupPredefinedScheduleLogin.Name = "lkupPredefinedScheduleLogin";
			this.lkupPredefinedScheduleLogin.Size = new System.Drawing.Size(this.cboScheduleDatabase.Width, 19);
			this.lkupPredefinedScheduleLogin.TabIndex = 7;
			this.lkupPredefinedScheduleLogin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupPredefinedScheduleLogin.Properties.PopupWidth = 438;
			this.lkupPredefinedScheduleLogin.Properties.NullText = "";

			// 
			// dateVendorRelease
			// 
			this.dateVendorRelease = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dateVendorRelease.Properties)).BeginInit();
			this.dateVendorRelease.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
			this.dateVendorRelease.Name = "dateVendorRelease";
			this.dateVendorRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateVendorRelease.Size = new System.Drawing.Size(104, 19);
			this.dateVendorRelease.TabIndex = 5;
			this.dateVendorRelease.Margin = new System.Windows.Forms.Padding(0);
			this.tlpCashFlowCostTiming2.SetColumnSpan(this.dateVendorRelease, 3);

			// 
			// dateOwnerRelease
			// 
			this.dateOwnerRelease = new DateEditEx();
			((System.ComponentModel.ISupportInitialize)(this.dateOwnerRelease.Properties)).BeginInit();
			this.dateOwnerRelease.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
			this.dateOwnerRelease.Name = "dateOwnerRelease";
			this.dateOwnerRelease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateOwnerRelease.Size = new System.Drawing.Size(104, 19);
			this.dateOwnerRelease.TabIndex = 5;
			this.dateOwnerRelease.Margin = new System.Windows.Forms.Padding(0);
			this.tlpCashFlowRevenueTiming2.SetColumnSpan(this.dateOwnerRelease, 3);

			// 
			// lkupDefaultMaintenanceLaborAssembly
			// 
			this.lkupDefaultMaintenanceLaborAssembly = new DevExpress.XtraEditors.LookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.lkupDefaultMaintenanceLaborAssembly.Properties)).BeginInit();
			this.lkupDefaultMaintenanceLaborAssembly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lkupDefaultMaintenanceLaborAssembly.Location = new System.Drawing.Point(34, 107);
			this.lkupDefaultMaintenanceLaborAssembly.Name = "lkupDefaultMaintenanceLaborAssembly";
			this.lkupDefaultMaintenanceLaborAssembly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupDefaultMaintenanceLaborAssembly.Properties.PopupWidth = 438;
			this.lkupDefaultMaintenanceLaborAssembly.Size = new System.Drawing.Size(160, 19);
			this.lkupDefaultMaintenanceLaborAssembly.TabIndex = 1;

			// 
			// cmbCashFlowPeriod
			// 
			this.cmbCashFlowPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCashFlowPeriod.Properties)).BeginInit();
			this.cmbCashFlowPeriod.Location = new System.Drawing.Point(172, 19);
			this.cmbCashFlowPeriod.Name = "cmbCashFlowPeriod";
			this.cmbCashFlowPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCashFlowPeriod.Size = new System.Drawing.Size(100, 20);
			this.cmbCashFlowPeriod.TabIndex = 2;

			// 
			// cmbCashFlowDates
			// 
			this.cmbCashFlowDates = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCashFlowDates.Properties)).BeginInit();
			this.cmbCashFlowDates.Location = new System.Drawing.Point(13, 19);
			this.cmbCashFlowDates.Name = "cmbCashFlowDates";
			this.cmbCashFlowDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCashFlowDates.Size = new System.Drawing.Size(132, 20);
			this.cmbCashFlowDates.TabIndex = 2;

			// 
			// cboBenchmarkDSAsEstimated
			// 
			this.cboBenchmarkDSAsEstimated = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboBenchmarkDSAsEstimated.Properties)).BeginInit();
			this.tlpBenchmarkDSAsEstimated.Controls.Add(this.cboBenchmarkDSAsEstimated, 1, 0);
			this.tlpBenchmarkDSAsEstimated.SetColumnSpan(this.cboBenchmarkDSAsEstimated, 2);
			this.cboBenchmarkDSAsEstimated.Name = "cboBenchmarkDSAsEstimated";
			this.cboBenchmarkDSAsEstimated.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBenchmarkDSAsEstimated.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboBenchmarkDSAsEstimated.Size = new System.Drawing.Size(this.cboBenchmarkDSAsEstimated.Left - 12, 19);
			this.cboBenchmarkDSAsEstimated.TabIndex = 0;

			// 
			// cboBenchmarkDSAsBuilt
			// 
			this.cboBenchmarkDSAsBuilt = new DevExpress.XtraEditors.ComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.cboBenchmarkDSAsBuilt.Properties)).BeginInit();
			this.tlpBenchmarkDSAsBuilt.Controls.Add(this.cboBenchmarkDSAsBuilt, 1, 0);
			this.tlpBenchmarkDSAsBuilt.SetColumnSpan(this.cboBenchmarkDSAsBuilt, 2);
			this.cboBenchmarkDSAsBuilt.Name = "cboBenchmarkDSAsBuilt";
			this.cboBenchmarkDSAsBuilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBenchmarkDSAsBuilt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboBenchmarkDSAsBuilt.Size = new System.Drawing.Size(this.cboBenchmarkDSAsBuilt.Left - 12, 19);
			this.cboBenchmarkDSAsBuilt.TabIndex = 4;

    		Utility.AddGridControl("FuelCosts", this.tabpgFuelCost, ref this.gridFuelCosts);
    		Utility.AddGridControl("PredefinedScheduleLogins", this.grpScheduleLogins, ref this.gridPredefinedScheduleLogins);
    		Utility.AddGridControl("ForecastMethods1", this.grpForecastMethodsAllow, ref this.gridForecastMethods1);
    		Utility.AddGridControl("ForecastMethods2", this.grpForecastMethodsAllowAbove, ref this.gridForecastMethods2);
    		Utility.AddGridControl("Alternates", this.tabpgAlternates, ref this.gridAlternates);

			this.tlpOverview.Controls.Add(this.lkupStatus, 3, 0);
			this.tlpCoverSheetIdentification.Controls.Add(this.cboCountry, 1, 3);
			this.tlpCoverSheetIdentification.Controls.Add(this.cboState, 1, 4);
			this.tlpCoverSheetIdentification.Controls.Add(this.lkupEngineer, 3, 1);
			this.tlpCoverSheetIdentification.Controls.Add(this.lkupOwner, 3, 2);
			this.tlpCoverSheetIdentification.Controls.Add(this.lkupArchitect, 3, 3);
			this.tlpCoverSheetIdentification.Controls.Add(this.cboTimeMeasure, 5, 1);
			this.tlpCoverSheetIdentification.Controls.Add(this.dateEdForecastStart, 5, 2);
			this.tlpCoverSheetIdentification.Controls.Add(this.dateEdForecastFinish, 5, 3);
			this.tlpCoverSheetProposal.Controls.Add(this.dateEdBidDate, 1, 0);
			this.tlpCoverSheetProposal.Controls.Add(this.lkupEstimator, 1, 2);
			this.tlpCoverSheetProposal.Controls.Add(this.lkupUM, 3, 4);
			this.tlpCoverSheetContact.Controls.Add(this.lkupContactLookUpEdit, 1, 0);
			this.grpCurrency.Controls.Add(this.lkupCurrency);
			this.tabpgMinoritySetup.Controls.Add(this.lkupCertificationAuthority);
			this.grpOptional.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lkupJobOptBidType,
																						  this.lkupJobOptNew2,
																						  this.lkupJobOptJobStatus,
																						  this.lkupJobOptSalesOffice,
																						  this.lkupJobOptDistrictOffice,
																						  this.lkupJobOptEstimator,
																						  this.lkupJobOptCustomer,
																						  this.dtJobOptNew4,
																						  this.dtJobOptNew3,
																						  this.dtJobOptPrepareDate,
																						  this.dtJobOptDemobilizationEndDate,
																						  this.dtJobOptOutageFinishDate,
																						  this.dtJobOptOutageStartDate,
																						  this.dtJobOptMobilizationStartDate,
																						  this.dtJobOptProposalExpirationDate,
																						  this.dtJobOptBidDueDate,
																						  this.cboJobOptState});
			this.tlpScheduleTop.Controls.Add(this.cboSchedule, 1, 0);
			this.tlpScheduleCurrencyControls.Controls.Add(this.lkupScheduleCurrency, 0, 0);
			this.tlpLoginOptions1.Controls.Add(this.cboScheduleInstance, 2, 0);
			this.tlpLoginOptions1.Controls.Add(this.cboScheduleDatabase, 2, 1);
			this.tlpLoginOptions1.Controls.Add(this.lkupPredefinedScheduleLogin, 2, 4);
			this.tpMappingOptions.Controls.Add(this.cboScheduleDurationType);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleUnique);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleSupplies);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleInstalledEquipment);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleInstalledMaterial);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleRentedConstructionEquipment);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleConstructionEquipment);
			this.grpPrimaveraResourceTypes.Controls.Add(this.cboScheduleLabor);
			this.tpCosts.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.cboPrimaveraExpenseCategoryCustomCategory1,
																				   this.cboPrimaveraExpenseCategoryAllowance,
																				   this.cboPrimaveraExpenseCategoryFees,
																				   this.cboPrimaveraExpenseCategorySupplies,
																				   this.cboPrimaveraExpenseCategoryMaterials,
																				   this.cboPrimaveraExpenseCategorySubcontract,
																				   this.cboPrimaveraExpenseCategoryRentedEquipment,
																				   this.cboPrimaveraExpenseCategoryOwnedEquipment,
																				   this.cboPrimaveraExpenseCategoryLabor,
																				   this.cboPrimaveraExpenseCategoryUndefined});
			this.tlpCashFlowCostTiming2.Controls.Add(this.dateVendorRelease, 2, 3);
			this.tlpCashFlowRevenueTiming2.Controls.Add(this.dateOwnerRelease, 2, 3);
			this.groupBox8.Controls.Add(this.cmbCashFlowPeriod);
			this.groupBox11.Controls.Add(this.cmbCashFlowDates);
			this.grpEquipMaintOptions.Controls.Add(this.lkupDefaultMaintenanceLaborAssembly);

			((System.ComponentModel.ISupportInitialize)(this.lkupStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupContactLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupEstimator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdBidDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCountry.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupArchitect.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupEngineer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupOwner.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboTimeMeasure.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdForecastFinish.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEdForecastStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupCertificationAuthority.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptBidType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptNew2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptJobStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptSalesOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptDistrictOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptEstimator.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupJobOptCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptNew4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptNew3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptPrepareDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptDemobilizationEndDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptOutageFinishDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptOutageStartDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptMobilizationStartDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptProposalExpirationDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtJobOptBidDueDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboJobOptState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboScheduleInstance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboScheduleDatabase.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboScheduleDurationType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryCustomCategory1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryAllowance.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryFees.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategorySupplies.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryMaterials.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategorySubcontract.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryRentedEquipment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryOwnedEquipment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryLabor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPrimaveraExpenseCategoryUndefined.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSchedule.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateVendorRelease.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateOwnerRelease.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupScheduleCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupPredefinedScheduleLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupDefaultMaintenanceLaborAssembly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCashFlowPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCashFlowDates.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBenchmarkDSAsEstimated.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboBenchmarkDSAsBuilt.Properties)).EndInit();

			this.ResumeLayout(false);

			this.HandleVisualStyleChanged();
		}
	}
}
