using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// This control is the panel containing the hour details on the Job Progress ContentTab in the Main Form.
	/// </summary>
	public class HourDetailsControl : PanelEx
	{
		/// <summary>
		/// Hosts every row label and pnlGraph, which holds the chart and btnGraph.
		/// </summary>
		private Panel pnlMain;
		public Panel pnlGraph;
		/// <summary>
		/// This label is used to display the percentage of planned hours expended.
		/// </summary>
		public Label lblPercentPlannedExpended;
		/// <summary>
		/// This label is used to display the actual hours expended to date.
		/// </summary>
		public Label lblExpendedToDate;
		/// <summary>
		/// This label is used to display the planned hours expected to this date.
		/// </summary>
		public Label lblPlannedToDate;
		/// <summary>
		/// This label is used to display the labal for the Variance Completion row...
		/// </summary>
		public Label lblVarianceCompletionTitle;
		/// <summary>
		/// This label is used to display the labal for the Forecast Completion row...
		/// </summary>
		public Label lblForecastCompletionTitle;
		/// <summary>
		/// This label is used to display the labal for the Percent Planned Expended row...
		/// </summary>
		public Label lblPercentPlannedExpendedTitle;
		/// <summary>
		/// This label is used to display the labal for the Expended to Date row...
		/// </summary>
		public Label lblExpendedToDateTitle;
		/// <summary>
		/// This label is used to display the labal for the Planned to Date row...
		/// </summary>
		public Label lblPlannedToDateTitle;
		/// <summary>
		/// This label is used to display the labal for the Planned Completion row...
		/// </summary>
		public Label lblPlannedCompletionTitle;
		/// <summary>
		/// This label is used to display the planned hours remaining.
		/// </summary>
		public Label lblPlannedCompletion;
		/// <summary>
		/// This label is used to display the labal for the Variance to Date row...
		/// </summary>
		public Label lblVarianceToDateTitle;
		/// <summary>
		/// This label is used to display the labal for the Variance to Date.
		/// </summary>
		public Label lblVarianceToDate;
		/// <summary>
		/// This label is used to display the label for the Percent Variance Complete row...
		/// </summary>
		public Label lblPercentVarianceToDateTitle;
		/// <summary>
		/// This label is used to display the percentage Variance to Date.
		/// </summary>
		public Label lblPercentVarianceToDate;
		/// <summary>
		/// This label is used to display the labal label for the Plannned Remaining field
		/// </summary>
		public Label lblPlannedRemainingTitle;
		/// <summary>
		/// This label is used to display the planned hours remaining.
		/// </summary>
		public Label lblPlannedRemaining;
		/// <summary>
		/// This label is used to display the label for the forcasted Completion.
		/// </summary>
		public Label lblForecastAtCompletion;
		/// <summary>
		/// This label is used to display the Variance at Completion.
		/// </summary>
		public Label lblVarianceCompletion;
		/// <summary>
		/// This label is used to display the label for the percentage variance complete
		/// </summary>
		public Label lblPercentVarianceCompletionTitle;
		/// <summary>
		/// This label is used to display the percentage variance complete
		/// </summary>
		public Label lblPercentVarianceCompletion;
		/// <summary>
		/// This is the control that maintains the Job Progress Hours chart.
		/// </summary>
		public JobProgressChartControl chartControl;
		private Label label1;
		private Label label2;
		private Label label4;
		public Button btnGraph;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructs an instance with no planType or hourType.  SetLabels must be called to set these
		/// before any data is logged.
		/// </summary>
		public HourDetailsControl()
		{
			// Required for Windows Form Designer support
			this.InitializeComponent();
		}

		/// <summary>
		/// Sets all title texts at once, so the control is ready without a separate SetLabels call.
		/// </summary>
		public HourDetailsControl(String planType, String hourType) : this()
		{
			SetLabels(planType, hourType);
		}

		#region Public Members
		/// <summary>
		/// This redraw's the chart using the planned, expended, and forecasted hours passed in.
		/// </summary>
		/// <param name="planned">A double representing the planned hours.</param>
		/// <param name="expended">A double representing the expended hours.</param>
		/// <param name="forecasted">A double representing the forecasted hours.</param>
		public void DrawChart(double planned, double expended, double forecasted)
		{
			// The arguments pass straight through in the same planned, expended, forecasted order.
			chartControl.DrawColumnChart(planned, expended, forecasted);
		}
		#endregion Public Members

		#region Overrides
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Overrides

		#region Public Methods

		/// <summary>
		/// Set the plain and hour types for all labels.
		/// </summary>
		public void SetLabels(String planType, String hourType)
		{
			// A null hourType becomes an empty string, so titles show no hour type word. planType
			// is passed on as given.
			if (hourType == null)
				hourType = String.Empty;

			// Hour-only templates receive just hourType as {0}. A template that references {1}
			// would make String.Format throw a FormatException.
			this.lblExpendedToDateTitle.Text = String.Format(UIContent.HourDetailsExpendedToDate, hourType);
			this.lblForecastCompletionTitle.Text = String.Format(UIContent.HourDetailsForecastCompletion, hourType);
			// Templates given both values receive planType as {0} and hourType as {1}.
			this.lblPercentPlannedExpendedTitle.Text = String.Format(UIContent.HourDetailsPercentPlannedExpended, planType, hourType);
			this.lblPercentVarianceCompletionTitle.Text = String.Format(UIContent.HourDetailsPercentVarianceCompletion, hourType);
			this.lblPercentVarianceToDateTitle.Text = String.Format(UIContent.HourDetailsPercentVarianceToDate, hourType);
			this.lblPlannedCompletionTitle.Text = String.Format(UIContent.HourDetailsPlannedCompletion, planType, hourType);
			this.lblPlannedRemainingTitle.Text = String.Format(UIContent.HourDetailsPlannedRemaining, planType, hourType);
			this.lblPlannedToDateTitle.Text = String.Format(UIContent.HourDetailsPlannedToDate, planType, hourType);
			this.lblVarianceCompletionTitle.Text = String.Format(UIContent.HourDetailsVarianceCompletion, hourType);
			this.lblVarianceToDateTitle.Text = String.Format(UIContent.HourDetailsVarianceToDate, hourType);
		}
		#endregion Public Methods

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HourDetailsControl));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPercentVarianceCompletion = new System.Windows.Forms.Label();
			this.lblPercentVarianceCompletionTitle = new System.Windows.Forms.Label();
			this.lblVarianceCompletion = new System.Windows.Forms.Label();
			this.lblForecastAtCompletion = new System.Windows.Forms.Label();
			this.lblPlannedRemaining = new System.Windows.Forms.Label();
			this.lblPlannedRemainingTitle = new System.Windows.Forms.Label();
			this.lblPercentVarianceToDate = new System.Windows.Forms.Label();
			this.lblPercentVarianceToDateTitle = new System.Windows.Forms.Label();
			this.lblVarianceToDate = new System.Windows.Forms.Label();
			this.lblVarianceToDateTitle = new System.Windows.Forms.Label();
			this.lblPlannedCompletion = new System.Windows.Forms.Label();
			this.lblPercentPlannedExpended = new System.Windows.Forms.Label();
			this.lblExpendedToDate = new System.Windows.Forms.Label();
			this.lblPlannedToDate = new System.Windows.Forms.Label();
			this.lblVarianceCompletionTitle = new System.Windows.Forms.Label();
			this.lblForecastCompletionTitle = new System.Windows.Forms.Label();
			this.lblPercentPlannedExpendedTitle = new System.Windows.Forms.Label();
			this.lblExpendedToDateTitle = new System.Windows.Forms.Label();
			this.lblPlannedToDateTitle = new System.Windows.Forms.Label();
			this.lblPlannedCompletionTitle = new System.Windows.Forms.Label();
			this.pnlGraph = new System.Windows.Forms.Panel();
			this.btnGraph = new System.Windows.Forms.Button();
			this.chartControl = new TalvoNix.UserInterface.JobProgressChartControl();
			this.pnlMain.SuspendLayout();
			this.pnlGraph.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.label4);
			this.pnlMain.Controls.Add(this.label2);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.lblPercentVarianceCompletion);
			this.pnlMain.Controls.Add(this.lblPercentVarianceCompletionTitle);
			this.pnlMain.Controls.Add(this.lblVarianceCompletion);
			this.pnlMain.Controls.Add(this.lblForecastAtCompletion);
			this.pnlMain.Controls.Add(this.lblPlannedRemaining);
			this.pnlMain.Controls.Add(this.lblPlannedRemainingTitle);
			this.pnlMain.Controls.Add(this.lblPercentVarianceToDate);
			this.pnlMain.Controls.Add(this.lblPercentVarianceToDateTitle);
			this.pnlMain.Controls.Add(this.lblVarianceToDate);
			this.pnlMain.Controls.Add(this.lblVarianceToDateTitle);
			this.pnlMain.Controls.Add(this.lblPlannedCompletion);
			this.pnlMain.Controls.Add(this.lblPercentPlannedExpended);
			this.pnlMain.Controls.Add(this.lblExpendedToDate);
			this.pnlMain.Controls.Add(this.lblPlannedToDate);
			this.pnlMain.Controls.Add(this.lblVarianceCompletionTitle);
			this.pnlMain.Controls.Add(this.lblForecastCompletionTitle);
			this.pnlMain.Controls.Add(this.lblPercentPlannedExpendedTitle);
			this.pnlMain.Controls.Add(this.lblExpendedToDateTitle);
			this.pnlMain.Controls.Add(this.lblPlannedToDateTitle);
			this.pnlMain.Controls.Add(this.lblPlannedCompletionTitle);
			this.pnlMain.Controls.Add(this.pnlGraph);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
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
			// lblPercentVarianceCompletion
			// 
			resources.ApplyResources(this.lblPercentVarianceCompletion, "lblPercentVarianceCompletion");
			this.lblPercentVarianceCompletion.Name = "lblPercentVarianceCompletion";
			// 
			// lblPercentVarianceCompletionTitle
			// 
			resources.ApplyResources(this.lblPercentVarianceCompletionTitle, "lblPercentVarianceCompletionTitle");
			this.lblPercentVarianceCompletionTitle.Name = "lblPercentVarianceCompletionTitle";
			// 
			// lblVarianceCompletion
			// 
			resources.ApplyResources(this.lblVarianceCompletion, "lblVarianceCompletion");
			this.lblVarianceCompletion.Name = "lblVarianceCompletion";
			// 
			// lblForecastAtCompletion
			// 
			resources.ApplyResources(this.lblForecastAtCompletion, "lblForecastAtCompletion");
			this.lblForecastAtCompletion.Name = "lblForecastAtCompletion";
			// 
			// lblPlannedRemaining
			// 
			resources.ApplyResources(this.lblPlannedRemaining, "lblPlannedRemaining");
			this.lblPlannedRemaining.Name = "lblPlannedRemaining";
			// 
			// lblPlannedRemainingTitle
			// 
			this.lblPlannedRemainingTitle.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.lblPlannedRemainingTitle, "lblPlannedRemainingTitle");
			this.lblPlannedRemainingTitle.Name = "lblPlannedRemainingTitle";
			// 
			// lblPercentVarianceToDate
			// 
			resources.ApplyResources(this.lblPercentVarianceToDate, "lblPercentVarianceToDate");
			this.lblPercentVarianceToDate.Name = "lblPercentVarianceToDate";
			// 
			// lblPercentVarianceToDateTitle
			// 
			this.lblPercentVarianceToDateTitle.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.lblPercentVarianceToDateTitle, "lblPercentVarianceToDateTitle");
			this.lblPercentVarianceToDateTitle.Name = "lblPercentVarianceToDateTitle";
			// 
			// lblVarianceToDate
			// 
			resources.ApplyResources(this.lblVarianceToDate, "lblVarianceToDate");
			this.lblVarianceToDate.Name = "lblVarianceToDate";
			// 
			// lblVarianceToDateTitle
			// 
			this.lblVarianceToDateTitle.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.lblVarianceToDateTitle, "lblVarianceToDateTitle");
			this.lblVarianceToDateTitle.Name = "lblVarianceToDateTitle";
			// 
			// lblPlannedCompletion
			// 
			resources.ApplyResources(this.lblPlannedCompletion, "lblPlannedCompletion");
			this.lblPlannedCompletion.Name = "lblPlannedCompletion";
			// 
			// lblPercentPlannedExpended
			// 
			resources.ApplyResources(this.lblPercentPlannedExpended, "lblPercentPlannedExpended");
			this.lblPercentPlannedExpended.Name = "lblPercentPlannedExpended";
			// 
			// lblExpendedToDate
			// 
			resources.ApplyResources(this.lblExpendedToDate, "lblExpendedToDate");
			this.lblExpendedToDate.Name = "lblExpendedToDate";
			// 
			// lblPlannedToDate
			// 
			resources.ApplyResources(this.lblPlannedToDate, "lblPlannedToDate");
			this.lblPlannedToDate.Name = "lblPlannedToDate";
			// 
			// lblVarianceCompletionTitle
			// 
			resources.ApplyResources(this.lblVarianceCompletionTitle, "lblVarianceCompletionTitle");
			this.lblVarianceCompletionTitle.Name = "lblVarianceCompletionTitle";
			// 
			// lblForecastCompletionTitle
			// 
			resources.ApplyResources(this.lblForecastCompletionTitle, "lblForecastCompletionTitle");
			this.lblForecastCompletionTitle.ForeColor = System.Drawing.Color.Green;
			this.lblForecastCompletionTitle.Name = "lblForecastCompletionTitle";
			// 
			// lblPercentPlannedExpendedTitle
			// 
			resources.ApplyResources(this.lblPercentPlannedExpendedTitle, "lblPercentPlannedExpendedTitle");
			this.lblPercentPlannedExpendedTitle.Name = "lblPercentPlannedExpendedTitle";
			// 
			// lblExpendedToDateTitle
			// 
			resources.ApplyResources(this.lblExpendedToDateTitle, "lblExpendedToDateTitle");
			this.lblExpendedToDateTitle.ForeColor = System.Drawing.Color.Red;
			this.lblExpendedToDateTitle.Name = "lblExpendedToDateTitle";
			// 
			// lblPlannedToDateTitle
			// 
			this.lblPlannedToDateTitle.ForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.lblPlannedToDateTitle, "lblPlannedToDateTitle");
			this.lblPlannedToDateTitle.Name = "lblPlannedToDateTitle";
			// 
			// lblPlannedCompletionTitle
			// 
			resources.ApplyResources(this.lblPlannedCompletionTitle, "lblPlannedCompletionTitle");
			this.lblPlannedCompletionTitle.ForeColor = System.Drawing.Color.Blue;
			this.lblPlannedCompletionTitle.Name = "lblPlannedCompletionTitle";
			// 
			// pnlGraph
			// 
			this.pnlGraph.Controls.Add(this.btnGraph);
			this.pnlGraph.Controls.Add(this.chartControl);
			resources.ApplyResources(this.pnlGraph, "pnlGraph");
			this.pnlGraph.Name = "pnlGraph";
			// 
			// btnGraph
			// 
			resources.ApplyResources(this.btnGraph, "btnGraph");
			this.btnGraph.Name = "btnGraph";
			// 
			// chartControl
			// 
			resources.ApplyResources(this.chartControl, "chartControl");
			this.chartControl.Name = "chartControl";
			// 
			// HourDetailsControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlMain);
			this.Name = "HourDetailsControl";
			this.pnlMain.ResumeLayout(false);
			this.pnlGraph.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion Windows Form Designer generated code
	}
}
