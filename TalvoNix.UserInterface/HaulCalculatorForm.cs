/*
 * Builds a fixed-size dialog laid out as a grid: three numbered route columns plus a total column,
 * one row per haul input, and a results group below. Every control is created and parented in
 * InitializeComponent, which the constructor calls. Text, position and size for each control come
 * from the form's resource file through ApplyResources, so layout and wording are changed there
 * rather than in code. OK and Cancel close the dialog with the matching DialogResult.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// This form handles all interaction for the Haul Calculator form.
    /// </summary>
    public class HaulCalculatorForm : HDBaseForm
    {
        /// <summary>
        /// Holds btnOk and btnCancel, which are also the form's AcceptButton and CancelButton, so
        /// Enter and Escape close the dialog the same way the buttons do.
        /// </summary>
        protected Panel pnlButtons;
        protected Button btnOk;
        protected Button btnCancel;
        protected Label lblQuantity;
        /// <summary>
        /// Each input row has three text boxes, one per column headed by lblRoute1 to lblRoute3,
        /// plus a Total label in the column headed by lblTotal; the same 1, 2, 3, Total pattern
        /// repeats in every row below.
        /// </summary>
        protected TextBoxEx txtQuantity1;
        protected TextBoxEx txtQuantity2;
        protected TextBoxEx txtQuantity3;
        protected Label lblQuantityTotal;
        protected Label lblQuantityUM;
        protected Label lblRoute1;
        protected Label lblRoute2;
        protected Label lblRoute3;
        protected Label lblTotal;
        protected Label lblHaulDistance;
        protected Label lblHaulDistanceTotal;
        protected TextBoxEx txtHaulDistance3;
        protected TextBoxEx txtHaulDistance2;
        protected TextBoxEx txtHaulDistance1;
        protected Label lblAveragePayloadUM;
        protected Label lblAveragePayloadTotal;
        protected TextBoxEx txtAveragePayload3;
        protected TextBoxEx txtAveragePayload2;
        protected TextBoxEx txtAveragePayload1;
        protected Label lblAveragePayload;
        protected Label lblTotalLoadsTotal;
        protected TextBoxEx txtTotalLoads3;
        protected TextBoxEx txtTotalLoads2;
        protected TextBoxEx txtTotalLoads1;
        protected Label lblTotalLoads;
        protected Label lblLoadTimeUM;
        protected Label lblLoadTimeTotal;
        protected TextBoxEx txtLoadTime3;
        protected TextBoxEx txtLoadTime2;
        protected TextBoxEx txtLoadTime1;
        protected Label lblLoadTime;
        protected Label lblTravelSpeedFullUM;
        protected Label lblTravelSpeedFullTotal;
        protected TextBoxEx txtTravelSpeedFull3;
        protected TextBoxEx txtTravelSpeedFull2;
        protected TextBoxEx txtTravelSpeedFull1;
        protected Label lblTravelSpeedFull;
        protected Label lblDumpTimeUM;
        protected Label lblDumpTimeTotal;
        protected TextBoxEx txtDumpTime3;
        protected TextBoxEx txtDumpTime2;
        protected TextBoxEx txtDumpTime1;
        protected Label lblDumpTime;
        protected Label lblTravelSpeedEmptyUM;
        protected Label lblTravelSpeedEmptyTotal;
        protected TextBoxEx txtTravelSpeedEmpty3;
        protected TextBoxEx txtTravelSpeedEmpty2;
        protected TextBoxEx txtTravelSpeedEmpty1;
        protected Label lblTravelSpeedEmpty;
        protected Label lblCycleTimeUM;
        protected Label lblCycleTimeFull;
        protected TextBoxEx txtCycleTime3;
        protected TextBoxEx txtCycleTime2;
        protected TextBoxEx txtCycleTime1;
        protected Label lblCycleTime;
        protected Label lblWorkEfficiencyUM;
        protected Label lblWorkEfficiencyTotal;
        protected TextBoxEx txtWorkEfficiency3;
        protected TextBoxEx txtWorkEfficiency2;
        protected TextBoxEx txtWorkEfficiency1;
        protected Label lblWorkEfficiency;
        /// <summary>
        /// The hauler-hours and hours-per-shift rows use only labels, so the user cannot type in
        /// them.
        /// </summary>
        protected Label lblHaulerHours;
        protected Label lblHaulerHours1;
        protected Label lblHaulerHours2;
        protected Label lblHaulerHours3;
        protected Label lblHaulerHoursTotal;
        protected Label lblHaulerHoursUM;
        protected Label lblHoursPerShiftTotal;
        protected Label lblHoursPerShift3;
        protected Label lblHoursPerShift2;
        protected Label lblHoursPerShift1;
        protected Label lblHoursPerShift;
        protected Label lblConcurrentHaulers1;
        protected Label lblConcurrentHaulers2;
        protected Label lblConcurrentHaulers3;
        /// <summary>
        /// This text box, unlike the per-route labels beside it, sits in grpResults together with
        /// the total-duration row.
        /// </summary>
        protected TextBoxEx txtConcurrentHaulersTotal;
        /// <summary>
        /// A lookup editor placed in pnlMain; the kind of its drop-down button is read from
        /// resources, and UseCtrlScroll is turned on.
        /// </summary>
        protected LookUpEditEx lkupUM;

        protected Panel pnlMain;
        /// <summary>
        /// rbDuration and rbQuantity share this group box, so WinForms lets only one of them be
        /// checked at a time.
        /// </summary>
        protected GroupBox grpModes;
        protected RadioButton rbDuration;
        protected RadioButton rbQuantity;
        protected GroupBox grpResults;
        protected Label lblConcurrentHaulers;
        protected Label lblConcurrentHaulersUM;
        protected Label lblTotalDuration;
        protected Label lblTotalDuration3;
        protected Label lblTotalDuration2;
        protected Label lblTotalDuration1;
        protected TextBoxEx txtTotalDurationTotal;
        protected Label lblTotalDurationTotal;
        private System.ComponentModel.Container components;
        /// <summary>
        /// InitializeComponent must run before any control field is read, since every field is null
        /// until it runs.
        /// </summary>
        public HaulCalculatorForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// When disposing is true, it disposes components if that field was set, then always calls
        /// the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region InitializeComponent
		/// <summary>
		/// Creates every control, then suspends layout and brackets lkupUM's Properties in
		/// BeginInit and EndInit so settings are applied as one batch. It fills each container and
		/// resumes layout last, so positions are computed once. SetChildIndex puts pnlMain at the
		/// front of the form's z-order, ahead of pnlButtons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HaulCalculatorForm));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblQuantity = new System.Windows.Forms.Label();
			this.txtQuantity1 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtQuantity2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtQuantity3 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblQuantityTotal = new System.Windows.Forms.Label();
			this.lblQuantityUM = new System.Windows.Forms.Label();
			this.lblRoute1 = new System.Windows.Forms.Label();
			this.lblRoute2 = new System.Windows.Forms.Label();
			this.lblRoute3 = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lblHaulDistanceTotal = new System.Windows.Forms.Label();
			this.txtHaulDistance3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtHaulDistance2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtHaulDistance1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblHaulDistance = new System.Windows.Forms.Label();
			this.lblAveragePayloadUM = new System.Windows.Forms.Label();
			this.lblAveragePayloadTotal = new System.Windows.Forms.Label();
			this.txtAveragePayload3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtAveragePayload2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtAveragePayload1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblAveragePayload = new System.Windows.Forms.Label();
			this.lblTotalLoadsTotal = new System.Windows.Forms.Label();
			this.txtTotalLoads3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtTotalLoads2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtTotalLoads1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblTotalLoads = new System.Windows.Forms.Label();
			this.lblLoadTimeUM = new System.Windows.Forms.Label();
			this.lblLoadTimeTotal = new System.Windows.Forms.Label();
			this.txtLoadTime3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtLoadTime2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtLoadTime1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblLoadTime = new System.Windows.Forms.Label();
			this.lblTravelSpeedFullUM = new System.Windows.Forms.Label();
			this.lblTravelSpeedFullTotal = new System.Windows.Forms.Label();
			this.txtTravelSpeedFull3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtTravelSpeedFull2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtTravelSpeedFull1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblTravelSpeedFull = new System.Windows.Forms.Label();
			this.lblDumpTimeUM = new System.Windows.Forms.Label();
			this.lblDumpTimeTotal = new System.Windows.Forms.Label();
			this.txtDumpTime3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtDumpTime2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtDumpTime1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblDumpTime = new System.Windows.Forms.Label();
			this.lblTravelSpeedEmptyUM = new System.Windows.Forms.Label();
			this.lblTravelSpeedEmptyTotal = new System.Windows.Forms.Label();
			this.txtTravelSpeedEmpty3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtTravelSpeedEmpty2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtTravelSpeedEmpty1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblTravelSpeedEmpty = new System.Windows.Forms.Label();
			this.lblCycleTimeUM = new System.Windows.Forms.Label();
			this.lblCycleTimeFull = new System.Windows.Forms.Label();
			this.txtCycleTime3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtCycleTime2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtCycleTime1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblCycleTime = new System.Windows.Forms.Label();
			this.lblWorkEfficiencyUM = new System.Windows.Forms.Label();
			this.lblWorkEfficiencyTotal = new System.Windows.Forms.Label();
			this.txtWorkEfficiency3 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtWorkEfficiency2 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtWorkEfficiency1 = new TalvoNix.UserInterface.TextBoxEx();
			this.lblWorkEfficiency = new System.Windows.Forms.Label();
			this.lblHaulerHours = new System.Windows.Forms.Label();
			this.lblHaulerHours1 = new System.Windows.Forms.Label();
			this.lblHaulerHours2 = new System.Windows.Forms.Label();
			this.lblHaulerHours3 = new System.Windows.Forms.Label();
			this.lblHaulerHoursTotal = new System.Windows.Forms.Label();
			this.lblHaulerHoursUM = new System.Windows.Forms.Label();
			this.lblHoursPerShiftTotal = new System.Windows.Forms.Label();
			this.lblHoursPerShift3 = new System.Windows.Forms.Label();
			this.lblHoursPerShift2 = new System.Windows.Forms.Label();
			this.lblHoursPerShift1 = new System.Windows.Forms.Label();
			this.lblHoursPerShift = new System.Windows.Forms.Label();
			this.grpResults = new System.Windows.Forms.GroupBox();
			this.lblTotalDurationTotal = new System.Windows.Forms.Label();
			this.txtTotalDurationTotal = new TalvoNix.UserInterface.TextBoxEx();
			this.lblTotalDuration3 = new System.Windows.Forms.Label();
			this.lblTotalDuration2 = new System.Windows.Forms.Label();
			this.lblTotalDuration1 = new System.Windows.Forms.Label();
			this.lblTotalDuration = new System.Windows.Forms.Label();
			this.lblConcurrentHaulersUM = new System.Windows.Forms.Label();
			this.txtConcurrentHaulersTotal = new TalvoNix.UserInterface.TextBoxEx();
			this.lblConcurrentHaulers3 = new System.Windows.Forms.Label();
			this.lblConcurrentHaulers2 = new System.Windows.Forms.Label();
			this.lblConcurrentHaulers1 = new System.Windows.Forms.Label();
			this.lblConcurrentHaulers = new System.Windows.Forms.Label();
			this.lkupUM = new TalvoNix.UserInterface.LookUpEditEx();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.grpModes = new System.Windows.Forms.GroupBox();
			this.rbDuration = new System.Windows.Forms.RadioButton();
			this.rbQuantity = new System.Windows.Forms.RadioButton();
			this.pnlButtons.SuspendLayout();
			this.grpResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).BeginInit();
			this.pnlMain.SuspendLayout();
			this.grpModes.SuspendLayout();
			this.SuspendLayout();

			// pnlButtons

			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Name = "pnlButtons";

			// btnCancel

			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";

			// btnOk

			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";

			// lblQuantity

			resources.ApplyResources(this.lblQuantity, "lblQuantity");
			this.lblQuantity.Name = "lblQuantity";

			// txtQuantity1

			this.txtQuantity1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtQuantity1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtQuantity1.CustomImage = null;
			resources.ApplyResources(this.txtQuantity1, "txtQuantity1");
			this.txtQuantity1.Name = "txtQuantity1";

			// txtQuantity2

			this.txtQuantity2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtQuantity2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtQuantity2.CustomImage = null;
			resources.ApplyResources(this.txtQuantity2, "txtQuantity2");
			this.txtQuantity2.Name = "txtQuantity2";

			// txtQuantity3
			this.txtQuantity3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtQuantity3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtQuantity3.CustomImage = null;
			resources.ApplyResources(this.txtQuantity3, "txtQuantity3");
			this.txtQuantity3.Name = "txtQuantity3";

			// lblQuantityTotal

			resources.ApplyResources(this.lblQuantityTotal, "lblQuantityTotal");
			this.lblQuantityTotal.Name = "lblQuantityTotal";

			// lblQuantityUM

			resources.ApplyResources(this.lblQuantityUM, "lblQuantityUM");
			this.lblQuantityUM.Name = "lblQuantityUM";

			// lblRoute1

			resources.ApplyResources(this.lblRoute1, "lblRoute1");
			this.lblRoute1.Name = "lblRoute1";

			// lblRoute2

			resources.ApplyResources(this.lblRoute2, "lblRoute2");
			this.lblRoute2.Name = "lblRoute2";

			// lblRoute3

			resources.ApplyResources(this.lblRoute3, "lblRoute3");
			this.lblRoute3.Name = "lblRoute3";

			// lblTotal

			resources.ApplyResources(this.lblTotal, "lblTotal");
			this.lblTotal.Name = "lblTotal";

			// lblHaulDistanceTotal

			resources.ApplyResources(this.lblHaulDistanceTotal, "lblHaulDistanceTotal");
			this.lblHaulDistanceTotal.Name = "lblHaulDistanceTotal";

			// txtHaulDistance3

			this.txtHaulDistance3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtHaulDistance3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtHaulDistance3.CustomImage = null;
			resources.ApplyResources(this.txtHaulDistance3, "txtHaulDistance3");
			this.txtHaulDistance3.Name = "txtHaulDistance3";

			// txtHaulDistance2

			this.txtHaulDistance2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtHaulDistance2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtHaulDistance2.CustomImage = null;
			resources.ApplyResources(this.txtHaulDistance2, "txtHaulDistance2");
			this.txtHaulDistance2.Name = "txtHaulDistance2";

			// txtHaulDistance1

			this.txtHaulDistance1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtHaulDistance1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtHaulDistance1.CustomImage = null;
			resources.ApplyResources(this.txtHaulDistance1, "txtHaulDistance1");
			this.txtHaulDistance1.Name = "txtHaulDistance1";

			// lblHaulDistance

			resources.ApplyResources(this.lblHaulDistance, "lblHaulDistance");
			this.lblHaulDistance.Name = "lblHaulDistance";

			// lblAveragePayloadUM

			resources.ApplyResources(this.lblAveragePayloadUM, "lblAveragePayloadUM");
			this.lblAveragePayloadUM.Name = "lblAveragePayloadUM";

			// lblAveragePayloadTotal

			resources.ApplyResources(this.lblAveragePayloadTotal, "lblAveragePayloadTotal");
			this.lblAveragePayloadTotal.Name = "lblAveragePayloadTotal";

			// txtAveragePayload3

			this.txtAveragePayload3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtAveragePayload3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtAveragePayload3.CustomImage = null;
			resources.ApplyResources(this.txtAveragePayload3, "txtAveragePayload3");
			this.txtAveragePayload3.Name = "txtAveragePayload3";

			// txtAveragePayload2

			this.txtAveragePayload2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtAveragePayload2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtAveragePayload2.CustomImage = null;
			resources.ApplyResources(this.txtAveragePayload2, "txtAveragePayload2");
			this.txtAveragePayload2.Name = "txtAveragePayload2";

			// txtAveragePayload1

			this.txtAveragePayload1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtAveragePayload1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtAveragePayload1.CustomImage = null;
			resources.ApplyResources(this.txtAveragePayload1, "txtAveragePayload1");
			this.txtAveragePayload1.Name = "txtAveragePayload1";

			// lblAveragePayload

			resources.ApplyResources(this.lblAveragePayload, "lblAveragePayload");
			this.lblAveragePayload.Name = "lblAveragePayload";

			// lblTotalLoadsTotal

			resources.ApplyResources(this.lblTotalLoadsTotal, "lblTotalLoadsTotal");
			this.lblTotalLoadsTotal.Name = "lblTotalLoadsTotal";

			// txtTotalLoads3

			this.txtTotalLoads3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTotalLoads3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTotalLoads3.CustomImage = null;
			resources.ApplyResources(this.txtTotalLoads3, "txtTotalLoads3");
			this.txtTotalLoads3.Name = "txtTotalLoads3";

			// txtTotalLoads2

			this.txtTotalLoads2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTotalLoads2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTotalLoads2.CustomImage = null;
			resources.ApplyResources(this.txtTotalLoads2, "txtTotalLoads2");
			this.txtTotalLoads2.Name = "txtTotalLoads2";

			// txtTotalLoads1

			this.txtTotalLoads1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTotalLoads1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTotalLoads1.CustomImage = null;
			resources.ApplyResources(this.txtTotalLoads1, "txtTotalLoads1");
			this.txtTotalLoads1.Name = "txtTotalLoads1";

			// lblTotalLoads

			resources.ApplyResources(this.lblTotalLoads, "lblTotalLoads");
			this.lblTotalLoads.Name = "lblTotalLoads";

			// lblLoadTimeUM

			resources.ApplyResources(this.lblLoadTimeUM, "lblLoadTimeUM");
			this.lblLoadTimeUM.Name = "lblLoadTimeUM";

			// lblLoadTimeTotal

			resources.ApplyResources(this.lblLoadTimeTotal, "lblLoadTimeTotal");
			this.lblLoadTimeTotal.Name = "lblLoadTimeTotal";

			// txtLoadTime3

			this.txtLoadTime3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLoadTime3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLoadTime3.CustomImage = null;
			resources.ApplyResources(this.txtLoadTime3, "txtLoadTime3");
			this.txtLoadTime3.Name = "txtLoadTime3";

			// txtLoadTime2

			this.txtLoadTime2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLoadTime2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLoadTime2.CustomImage = null;
			resources.ApplyResources(this.txtLoadTime2, "txtLoadTime2");
			this.txtLoadTime2.Name = "txtLoadTime2";

			// txtLoadTime1

			this.txtLoadTime1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLoadTime1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLoadTime1.CustomImage = null;
			resources.ApplyResources(this.txtLoadTime1, "txtLoadTime1");
			this.txtLoadTime1.Name = "txtLoadTime1";

			// lblLoadTime

			resources.ApplyResources(this.lblLoadTime, "lblLoadTime");
			this.lblLoadTime.Name = "lblLoadTime";

			// lblTravelSpeedFullUM

			resources.ApplyResources(this.lblTravelSpeedFullUM, "lblTravelSpeedFullUM");
			this.lblTravelSpeedFullUM.Name = "lblTravelSpeedFullUM";

			// lblTravelSpeedFullTotal

			resources.ApplyResources(this.lblTravelSpeedFullTotal, "lblTravelSpeedFullTotal");
			this.lblTravelSpeedFullTotal.Name = "lblTravelSpeedFullTotal";

			// txtTravelSpeedFull3

			this.txtTravelSpeedFull3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedFull3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedFull3.CustomImage = null;
			resources.ApplyResources(this.txtTravelSpeedFull3, "txtTravelSpeedFull3");
			this.txtTravelSpeedFull3.Name = "txtTravelSpeedFull3";

			// txtTravelSpeedFull2

			this.txtTravelSpeedFull2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedFull2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedFull2.CustomImage = null;
			resources.ApplyResources(this.txtTravelSpeedFull2, "txtTravelSpeedFull2");
			this.txtTravelSpeedFull2.Name = "txtTravelSpeedFull2";

			// txtTravelSpeedFull1

			this.txtTravelSpeedFull1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedFull1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedFull1.CustomImage = null;
			resources.ApplyResources(this.txtTravelSpeedFull1, "txtTravelSpeedFull1");
			this.txtTravelSpeedFull1.Name = "txtTravelSpeedFull1";

			// lblTravelSpeedFull

			resources.ApplyResources(this.lblTravelSpeedFull, "lblTravelSpeedFull");
			this.lblTravelSpeedFull.Name = "lblTravelSpeedFull";

			// lblDumpTimeUM

			resources.ApplyResources(this.lblDumpTimeUM, "lblDumpTimeUM");
			this.lblDumpTimeUM.Name = "lblDumpTimeUM";

			// lblDumpTimeTotal

			resources.ApplyResources(this.lblDumpTimeTotal, "lblDumpTimeTotal");
			this.lblDumpTimeTotal.Name = "lblDumpTimeTotal";

			// txtDumpTime3

			this.txtDumpTime3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDumpTime3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDumpTime3.CustomImage = null;
			resources.ApplyResources(this.txtDumpTime3, "txtDumpTime3");
			this.txtDumpTime3.Name = "txtDumpTime3";

			// txtDumpTime2

			this.txtDumpTime2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDumpTime2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDumpTime2.CustomImage = null;
			resources.ApplyResources(this.txtDumpTime2, "txtDumpTime2");
			this.txtDumpTime2.Name = "txtDumpTime2";

			// txtDumpTime1

			this.txtDumpTime1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDumpTime1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDumpTime1.CustomImage = null;
			resources.ApplyResources(this.txtDumpTime1, "txtDumpTime1");
			this.txtDumpTime1.Name = "txtDumpTime1";

			// lblDumpTime

			resources.ApplyResources(this.lblDumpTime, "lblDumpTime");
			this.lblDumpTime.Name = "lblDumpTime";

			// lblTravelSpeedEmptyUM

			resources.ApplyResources(this.lblTravelSpeedEmptyUM, "lblTravelSpeedEmptyUM");
			this.lblTravelSpeedEmptyUM.Name = "lblTravelSpeedEmptyUM";

			// lblTravelSpeedEmptyTotal

			resources.ApplyResources(this.lblTravelSpeedEmptyTotal, "lblTravelSpeedEmptyTotal");
			this.lblTravelSpeedEmptyTotal.Name = "lblTravelSpeedEmptyTotal";

			// txtTravelSpeedEmpty3

			this.txtTravelSpeedEmpty3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedEmpty3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedEmpty3.CustomImage = null;
			resources.ApplyResources(this.txtTravelSpeedEmpty3, "txtTravelSpeedEmpty3");
			this.txtTravelSpeedEmpty3.Name = "txtTravelSpeedEmpty3";

			// txtTravelSpeedEmpty2

			this.txtTravelSpeedEmpty2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedEmpty2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedEmpty2.CustomImage = null;
			resources.ApplyResources(this.txtTravelSpeedEmpty2, "txtTravelSpeedEmpty2");
			this.txtTravelSpeedEmpty2.Name = "txtTravelSpeedEmpty2";

			// txtTravelSpeedEmpty1

			this.txtTravelSpeedEmpty1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedEmpty1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTravelSpeedEmpty1.CustomImage = null;
			resources.ApplyResources(this.txtTravelSpeedEmpty1, "txtTravelSpeedEmpty1");
			this.txtTravelSpeedEmpty1.Name = "txtTravelSpeedEmpty1";

			// lblTravelSpeedEmpty

			resources.ApplyResources(this.lblTravelSpeedEmpty, "lblTravelSpeedEmpty");
			this.lblTravelSpeedEmpty.Name = "lblTravelSpeedEmpty";

			// lblCycleTimeUM

			resources.ApplyResources(this.lblCycleTimeUM, "lblCycleTimeUM");
			this.lblCycleTimeUM.Name = "lblCycleTimeUM";

			// lblCycleTimeFull

			resources.ApplyResources(this.lblCycleTimeFull, "lblCycleTimeFull");
			this.lblCycleTimeFull.Name = "lblCycleTimeFull";

			// txtCycleTime3

			this.txtCycleTime3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCycleTime3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCycleTime3.CustomImage = null;
			resources.ApplyResources(this.txtCycleTime3, "txtCycleTime3");
			this.txtCycleTime3.Name = "txtCycleTime3";

			// txtCycleTime2

			this.txtCycleTime2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCycleTime2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCycleTime2.CustomImage = null;
			resources.ApplyResources(this.txtCycleTime2, "txtCycleTime2");
			this.txtCycleTime2.Name = "txtCycleTime2";

			// txtCycleTime1

			this.txtCycleTime1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCycleTime1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCycleTime1.CustomImage = null;
			resources.ApplyResources(this.txtCycleTime1, "txtCycleTime1");
			this.txtCycleTime1.Name = "txtCycleTime1";

			// lblCycleTime

			resources.ApplyResources(this.lblCycleTime, "lblCycleTime");
			this.lblCycleTime.Name = "lblCycleTime";

			// lblWorkEfficiencyUM

			resources.ApplyResources(this.lblWorkEfficiencyUM, "lblWorkEfficiencyUM");
			this.lblWorkEfficiencyUM.Name = "lblWorkEfficiencyUM";

			// lblWorkEfficiencyTotal

			resources.ApplyResources(this.lblWorkEfficiencyTotal, "lblWorkEfficiencyTotal");
			this.lblWorkEfficiencyTotal.Name = "lblWorkEfficiencyTotal";

			// txtWorkEfficiency3

			this.txtWorkEfficiency3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtWorkEfficiency3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtWorkEfficiency3.CustomImage = null;
			resources.ApplyResources(this.txtWorkEfficiency3, "txtWorkEfficiency3");
			this.txtWorkEfficiency3.Name = "txtWorkEfficiency3";

			// txtWorkEfficiency2

			this.txtWorkEfficiency2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtWorkEfficiency2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtWorkEfficiency2.CustomImage = null;
			resources.ApplyResources(this.txtWorkEfficiency2, "txtWorkEfficiency2");
			this.txtWorkEfficiency2.Name = "txtWorkEfficiency2";

			// txtWorkEfficiency1

			this.txtWorkEfficiency1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtWorkEfficiency1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtWorkEfficiency1.CustomImage = null;
			resources.ApplyResources(this.txtWorkEfficiency1, "txtWorkEfficiency1");
			this.txtWorkEfficiency1.Name = "txtWorkEfficiency1";

			// lblWorkEfficiency

			resources.ApplyResources(this.lblWorkEfficiency, "lblWorkEfficiency");
			this.lblWorkEfficiency.Name = "lblWorkEfficiency";

			// lblHaulerHours

			resources.ApplyResources(this.lblHaulerHours, "lblHaulerHours");
			this.lblHaulerHours.Name = "lblHaulerHours";

			// lblHaulerHours1

			resources.ApplyResources(this.lblHaulerHours1, "lblHaulerHours1");
			this.lblHaulerHours1.Name = "lblHaulerHours1";

			// lblHaulerHours2

			resources.ApplyResources(this.lblHaulerHours2, "lblHaulerHours2");
			this.lblHaulerHours2.Name = "lblHaulerHours2";

			// lblHaulerHours3

			resources.ApplyResources(this.lblHaulerHours3, "lblHaulerHours3");
			this.lblHaulerHours3.Name = "lblHaulerHours3";

			// lblHaulerHoursTotal

			resources.ApplyResources(this.lblHaulerHoursTotal, "lblHaulerHoursTotal");
			this.lblHaulerHoursTotal.Name = "lblHaulerHoursTotal";

			// lblHaulerHoursUM

			resources.ApplyResources(this.lblHaulerHoursUM, "lblHaulerHoursUM");
			this.lblHaulerHoursUM.Name = "lblHaulerHoursUM";

			// lblHoursPerShiftTotal

			resources.ApplyResources(this.lblHoursPerShiftTotal, "lblHoursPerShiftTotal");
			this.lblHoursPerShiftTotal.Name = "lblHoursPerShiftTotal";

			// lblHoursPerShift3

			resources.ApplyResources(this.lblHoursPerShift3, "lblHoursPerShift3");
			this.lblHoursPerShift3.Name = "lblHoursPerShift3";

			// lblHoursPerShift2

			resources.ApplyResources(this.lblHoursPerShift2, "lblHoursPerShift2");
			this.lblHoursPerShift2.Name = "lblHoursPerShift2";

			// lblHoursPerShift1
			resources.ApplyResources(this.lblHoursPerShift1, "lblHoursPerShift1");
			this.lblHoursPerShift1.Name = "lblHoursPerShift1";

			// lblHoursPerShift
			resources.ApplyResources(this.lblHoursPerShift, "lblHoursPerShift");
			this.lblHoursPerShift.Name = "lblHoursPerShift";

			// grpResults
			this.grpResults.Controls.Add(this.lblTotalDurationTotal);
			this.grpResults.Controls.Add(this.txtTotalDurationTotal);
			this.grpResults.Controls.Add(this.lblTotalDuration3);
			this.grpResults.Controls.Add(this.lblTotalDuration2);
			this.grpResults.Controls.Add(this.lblTotalDuration1);
			this.grpResults.Controls.Add(this.lblTotalDuration);
			this.grpResults.Controls.Add(this.lblConcurrentHaulersUM);
			this.grpResults.Controls.Add(this.txtConcurrentHaulersTotal);
			this.grpResults.Controls.Add(this.lblConcurrentHaulers3);
			this.grpResults.Controls.Add(this.lblConcurrentHaulers2);
			this.grpResults.Controls.Add(this.lblConcurrentHaulers1);
			this.grpResults.Controls.Add(this.lblConcurrentHaulers);
			resources.ApplyResources(this.grpResults, "grpResults");
			this.grpResults.Name = "grpResults";
			this.grpResults.TabStop = false;

			// lblTotalDurationTotal

			resources.ApplyResources(this.lblTotalDurationTotal, "lblTotalDurationTotal");
			this.lblTotalDurationTotal.Name = "lblTotalDurationTotal";

			// txtTotalDurationTotal
			this.txtTotalDurationTotal.CustomBackColor = System.Drawing.Color.Empty;
			this.txtTotalDurationTotal.CustomForeColor = System.Drawing.Color.Empty;
			this.txtTotalDurationTotal.CustomImage = null;
			resources.ApplyResources(this.txtTotalDurationTotal, "txtTotalDurationTotal");
			this.txtTotalDurationTotal.Name = "txtTotalDurationTotal";

			// lblTotalDuration3
			resources.ApplyResources(this.lblTotalDuration3, "lblTotalDuration3");
			this.lblTotalDuration3.Name = "lblTotalDuration3";

			// lblTotalDuration2
			resources.ApplyResources(this.lblTotalDuration2, "lblTotalDuration2");
			this.lblTotalDuration2.Name = "lblTotalDuration2";

			// lblTotalDuration1
			resources.ApplyResources(this.lblTotalDuration1, "lblTotalDuration1");
			this.lblTotalDuration1.Name = "lblTotalDuration1";

			// lblTotalDuration
			resources.ApplyResources(this.lblTotalDuration, "lblTotalDuration");
			this.lblTotalDuration.Name = "lblTotalDuration";

			// lblConcurrentHaulersUM
			resources.ApplyResources(this.lblConcurrentHaulersUM, "lblConcurrentHaulersUM");
			this.lblConcurrentHaulersUM.Name = "lblConcurrentHaulersUM";

			// txtConcurrentHaulersTotal
			this.txtConcurrentHaulersTotal.CustomBackColor = System.Drawing.Color.Empty;
			this.txtConcurrentHaulersTotal.CustomForeColor = System.Drawing.Color.Empty;
			this.txtConcurrentHaulersTotal.CustomImage = null;
			resources.ApplyResources(this.txtConcurrentHaulersTotal, "txtConcurrentHaulersTotal");
			this.txtConcurrentHaulersTotal.Name = "txtConcurrentHaulersTotal";

			// lblConcurrentHaulers3
			resources.ApplyResources(this.lblConcurrentHaulers3, "lblConcurrentHaulers3");
			this.lblConcurrentHaulers3.Name = "lblConcurrentHaulers3";

			// lblConcurrentHaulers2
			resources.ApplyResources(this.lblConcurrentHaulers2, "lblConcurrentHaulers2");
			this.lblConcurrentHaulers2.Name = "lblConcurrentHaulers2";

			// lblConcurrentHaulers1
			resources.ApplyResources(this.lblConcurrentHaulers1, "lblConcurrentHaulers1");
			this.lblConcurrentHaulers1.Name = "lblConcurrentHaulers1";

			// lblConcurrentHaulers
			resources.ApplyResources(this.lblConcurrentHaulers, "lblConcurrentHaulers");
			this.lblConcurrentHaulers.Name = "lblConcurrentHaulers";

			// lkupUM
			resources.ApplyResources(this.lkupUM, "lkupUM");
			this.lkupUM.Name = "lkupUM";
			this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUM.Properties.Buttons"))))});
			this.lkupUM.Properties.UseCtrlScroll = true;

			// pnlMain
			this.pnlMain.Controls.Add(this.grpModes);
			this.pnlMain.Controls.Add(this.lblRoute1);
			this.pnlMain.Controls.Add(this.lblRoute2);
			this.pnlMain.Controls.Add(this.lblRoute3);
			this.pnlMain.Controls.Add(this.lblTotal);
			this.pnlMain.Controls.Add(this.txtQuantity3);
			this.pnlMain.Controls.Add(this.lblQuantityTotal);
			this.pnlMain.Controls.Add(this.lblQuantity);
			this.pnlMain.Controls.Add(this.txtQuantity1);
			this.pnlMain.Controls.Add(this.txtQuantity2);
			this.pnlMain.Controls.Add(this.lblQuantityUM);
			this.pnlMain.Controls.Add(this.txtHaulDistance3);
			this.pnlMain.Controls.Add(this.lkupUM);
			this.pnlMain.Controls.Add(this.txtHaulDistance2);
			this.pnlMain.Controls.Add(this.txtHaulDistance1);
			this.pnlMain.Controls.Add(this.lblHaulDistance);
			this.pnlMain.Controls.Add(this.lblHaulDistanceTotal);
			this.pnlMain.Controls.Add(this.lblAveragePayload);
			this.pnlMain.Controls.Add(this.txtAveragePayload1);
			this.pnlMain.Controls.Add(this.txtAveragePayload2);
			this.pnlMain.Controls.Add(this.txtAveragePayload3);
			this.pnlMain.Controls.Add(this.lblAveragePayloadTotal);
			this.pnlMain.Controls.Add(this.lblAveragePayloadUM);
			this.pnlMain.Controls.Add(this.lblTotalLoads);
			this.pnlMain.Controls.Add(this.txtTotalLoads1);
			this.pnlMain.Controls.Add(this.txtTotalLoads2);
			this.pnlMain.Controls.Add(this.txtTotalLoads3);
			this.pnlMain.Controls.Add(this.lblTotalLoadsTotal);
			this.pnlMain.Controls.Add(this.lblLoadTime);
			this.pnlMain.Controls.Add(this.txtLoadTime1);
			this.pnlMain.Controls.Add(this.txtLoadTime2);
			this.pnlMain.Controls.Add(this.txtLoadTime3);
			this.pnlMain.Controls.Add(this.lblLoadTimeTotal);
			this.pnlMain.Controls.Add(this.lblLoadTimeUM);
			this.pnlMain.Controls.Add(this.lblTravelSpeedFull);
			this.pnlMain.Controls.Add(this.txtTravelSpeedFull1);
			this.pnlMain.Controls.Add(this.txtTravelSpeedFull2);
			this.pnlMain.Controls.Add(this.txtTravelSpeedFull3);
			this.pnlMain.Controls.Add(this.lblTravelSpeedFullTotal);
			this.pnlMain.Controls.Add(this.lblTravelSpeedFullUM);
			this.pnlMain.Controls.Add(this.lblDumpTime);
			this.pnlMain.Controls.Add(this.txtDumpTime1);
			this.pnlMain.Controls.Add(this.txtDumpTime2);
			this.pnlMain.Controls.Add(this.txtDumpTime3);
			this.pnlMain.Controls.Add(this.lblDumpTimeTotal);
			this.pnlMain.Controls.Add(this.lblDumpTimeUM);
			this.pnlMain.Controls.Add(this.lblTravelSpeedEmpty);
			this.pnlMain.Controls.Add(this.txtTravelSpeedEmpty1);
			this.pnlMain.Controls.Add(this.txtTravelSpeedEmpty2);
			this.pnlMain.Controls.Add(this.txtTravelSpeedEmpty3);
			this.pnlMain.Controls.Add(this.lblTravelSpeedEmptyTotal);
			this.pnlMain.Controls.Add(this.lblTravelSpeedEmptyUM);
			this.pnlMain.Controls.Add(this.lblCycleTime);
			this.pnlMain.Controls.Add(this.txtCycleTime1);
			this.pnlMain.Controls.Add(this.txtCycleTime2);
			this.pnlMain.Controls.Add(this.txtCycleTime3);
			this.pnlMain.Controls.Add(this.lblCycleTimeFull);
			this.pnlMain.Controls.Add(this.lblCycleTimeUM);
			this.pnlMain.Controls.Add(this.lblWorkEfficiency);
			this.pnlMain.Controls.Add(this.txtWorkEfficiency1);
			this.pnlMain.Controls.Add(this.txtWorkEfficiency2);
			this.pnlMain.Controls.Add(this.txtWorkEfficiency3);
			this.pnlMain.Controls.Add(this.lblWorkEfficiencyTotal);
			this.pnlMain.Controls.Add(this.lblWorkEfficiencyUM);
			this.pnlMain.Controls.Add(this.lblHaulerHours);
			this.pnlMain.Controls.Add(this.lblHaulerHours1);
			this.pnlMain.Controls.Add(this.lblHaulerHours2);
			this.pnlMain.Controls.Add(this.lblHaulerHours3);
			this.pnlMain.Controls.Add(this.lblHaulerHoursTotal);
			this.pnlMain.Controls.Add(this.lblHaulerHoursUM);
			this.pnlMain.Controls.Add(this.lblHoursPerShift);
			this.pnlMain.Controls.Add(this.lblHoursPerShiftTotal);
			this.pnlMain.Controls.Add(this.lblHoursPerShift3);
			this.pnlMain.Controls.Add(this.lblHoursPerShift2);
			this.pnlMain.Controls.Add(this.lblHoursPerShift1);
			this.pnlMain.Controls.Add(this.grpResults);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			this.grpModes.Controls.Add(this.rbDuration);
			this.grpModes.Controls.Add(this.rbQuantity);
			resources.ApplyResources(this.grpModes, "grpModes");
			this.grpModes.Name = "grpModes";
			this.grpModes.TabStop = false;

			// rbDuration
			resources.ApplyResources(this.rbDuration, "rbDuration");
			this.rbDuration.Name = "rbDuration";

			// rbQuantity
			resources.ApplyResources(this.rbQuantity, "rbQuantity");
			this.rbQuantity.Name = "rbQuantity";

			// HaulCalculatorForm
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HaulCalculatorForm";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pnlButtons.ResumeLayout(false);
			this.grpResults.ResumeLayout(false);
			this.grpResults.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).EndInit();
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.grpModes.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion
    }
}
