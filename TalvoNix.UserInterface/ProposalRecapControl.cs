/*
 * Shows a table of price, markup and margin values under four column headings, with a refresh
 * button and notice in its top row. SetRefreshVisible shows or hides those two controls and shifts
 * everything in pnlControls by 52 pixels. It greys the labels while the refresh controls are
 * shown. CellPaint draws grey borders around the heading and value cells. At construction, each
 * heading and value label gets a LabelController.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class ProposalRecapControl : UserControl
	{
		public ProposalRecapControl( )
		{
			InitializeComponent( );
			InitLabels( );
			tlpControl.CellPaint += new TableLayoutCellPaintEventHandler( tlpControl_CellPaint );
		}

		#region Refresh Info
		public void SetRefreshVisible( bool visible )
		{
			btnRefresh.Visible = lblRefreshInfo.Visible = visible;
			// mControlsMovedUp starts false, matching the designed layout with the refresh row
			// shown, so a first call with true moves nothing. A call with false moves the controls
			// up 52 and sets the flag, and a later call with true moves them back. Repeated calls
			// with the same value leave positions and colours alone.
			if( mControlsMovedUp == visible )
			{
				int topMove = visible ? 52 : -52;
				this.SuspendLayout( );
				foreach( Control c in pnlControls.Controls )
				{
					c.Top += topMove;
				}
				// Labels turn grey while the refresh controls show and go back to window text when
				// they hide.
				SetProposalRecapForeColor( this, visible ? SystemColors.GrayText : SystemColors.WindowText );
				this.ResumeLayout( );
				mControlsMovedUp = !mControlsMovedUp;
			}
		}

		/// <summary>
		/// Walks the control tree: a label other than lblRefreshInfo is recoloured, and any other
		/// control has its children visited recursively.
		/// </summary>
		private void SetProposalRecapForeColor(Control control, Color color)
		{
			if( control is Label && control != lblRefreshInfo )
			{
				control.ForeColor = color;
			}
			else
			{
				foreach( Control c in control.Controls )
				{
					SetProposalRecapForeColor( c, color );
				}
			}
		}
		#endregion

		/// <summary>
		/// Nineteen labels get a controller; the three AddCut labels and lblRefreshInfo do not. The
		/// controllers are not kept in fields.
		/// </summary>
		private void InitLabels( )
		{
			new LabelController( lblPropRecapCurrent );
			new LabelController( lblPropRecapTarget );
			new LabelController( lblPropRecapForecast );
			new LabelController( lblPropRecapVariance );
			new LabelController( lblPropRecapPrice );
			new LabelController( lblPropRecapMarkup );
			new LabelController( lblPropRecapMargin );
			new LabelController( lblCurrentPrice );
			new LabelController( lblCurrentMarkup );
			new LabelController( lblCurrentMargin );
			new LabelController( lblTargetPrice );
			new LabelController( lblTargetMarkup );
			new LabelController( lblTargetMargin );
			new LabelController( lblForecastPrice );
			new LabelController( lblForecastMarkup );
			new LabelController( lblForecastMargin );
			new LabelController( lblVariancePrice );
			new LabelController( lblVarianceMarkup );
			new LabelController( lblVarianceMargin );
		}

		/// <summary>
		/// Column 0 is outlined only for rows 2 to 4, and columns 1 to 4 for rows 1 to 4. Row 0,
		/// with the refresh controls, and column 5, with the AddCut labels, get no border.
		/// </summary>
		private void tlpControl_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			switch( e.Column )
			{
				case 0:
					if( e.Row >= 2 && e.Row <= 4 )
					{
						e.Graphics.DrawRectangle( new Pen( Color.DarkGray ), e.CellBounds );
					}
					break;
				case 1:
				case 2:
				case 3:
				case 4:
					if( e.Row >= 1 && e.Row <= 4 )
					{
						e.Graphics.DrawRectangle( new Pen( Color.DarkGray ), e.CellBounds );
					}
					break;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		

		#region Designer Code

		private PanelEx pnlMain;
		private Panel pnlControls;

		public System.Windows.Forms.Label lblMarkupAddCut;
		public System.Windows.Forms.Label lblMarginAddCut;
		private System.Windows.Forms.Label lblPropRecapMarkup;
		private System.Windows.Forms.Label lblPropRecapMargin;
		private System.Windows.Forms.Label lblPropRecapCurrent;
		private System.Windows.Forms.Label lblPropRecapTarget;
		private System.Windows.Forms.Label lblPropRecapForecast;
		private System.Windows.Forms.Label lblPropRecapVariance;
		public System.Windows.Forms.Label lblCurrentMarkup;
		public System.Windows.Forms.Label lblCurrentMargin;
		public System.Windows.Forms.Label lblTargetMarkup;
		public System.Windows.Forms.Label lblTargetMargin;
		public System.Windows.Forms.Label lblForecastMarkup;
		public System.Windows.Forms.Label lblForecastMargin;
		public System.Windows.Forms.Label lblVarianceMarkup;
		public System.Windows.Forms.Label lblVarianceMargin;
		public System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.Label lblRefreshInfo;
		private System.ComponentModel.Container components = null;

		public System.Windows.Forms.Label lblVariancePrice;
		private System.Windows.Forms.Label lblPropRecapPrice;
		public System.Windows.Forms.Label lblForecastPrice;
		public System.Windows.Forms.Label lblPriceAddCut;
		public System.Windows.Forms.Label lblTargetPrice;
		public System.Windows.Forms.Label lblCurrentPrice;
		private System.Windows.Forms.TableLayoutPanel tlpControl;
		/// <summary>
		/// True once the controls have been shifted up by 52 pixels with the refresh controls
		/// hidden.
		/// </summary>
		private bool mControlsMovedUp = false;


		/// <summary>
		/// Row 0 holds btnRefresh and lblRefreshInfo, which spans five columns. Row 1 holds the
		/// four column headings. Rows 2 to 4 are the price, markup and margin rows, with row labels
		/// in column 0 and AddCut labels in column 5.
		/// </summary>
		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(ProposalRecapControl) );
			this.pnlMain = new PanelEx();
			this.pnlControls = new System.Windows.Forms.Panel();
			this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
			this.lblPropRecapForecast = new System.Windows.Forms.Label();
			this.lblPropRecapTarget = new System.Windows.Forms.Label();
			this.lblPropRecapCurrent = new System.Windows.Forms.Label();
			this.lblCurrentPrice = new System.Windows.Forms.Label();
			this.lblVarianceMargin = new System.Windows.Forms.Label();
			this.lblVarianceMarkup = new System.Windows.Forms.Label();
			this.lblVariancePrice = new System.Windows.Forms.Label();
			this.lblForecastMargin = new System.Windows.Forms.Label();
			this.lblForecastMarkup = new System.Windows.Forms.Label();
			this.lblForecastPrice = new System.Windows.Forms.Label();
			this.lblTargetMargin = new System.Windows.Forms.Label();
			this.lblTargetMarkup = new System.Windows.Forms.Label();
			this.lblTargetPrice = new System.Windows.Forms.Label();
			this.lblCurrentMargin = new System.Windows.Forms.Label();
			this.lblCurrentMarkup = new System.Windows.Forms.Label();
			this.lblPropRecapMargin = new System.Windows.Forms.Label();
			this.lblPropRecapPrice = new System.Windows.Forms.Label();
			this.lblPropRecapMarkup = new System.Windows.Forms.Label();
			this.lblMarginAddCut = new System.Windows.Forms.Label();
			this.lblPropRecapVariance = new System.Windows.Forms.Label();
			this.lblRefreshInfo = new System.Windows.Forms.Label();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.lblPriceAddCut = new System.Windows.Forms.Label();
			this.lblMarkupAddCut = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.pnlControls.SuspendLayout();
			this.tlpControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.pnlMain.Controls.Add(this.pnlControls);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// pnlControls
			// 
			resources.ApplyResources(this.pnlControls, "pnlControls");
			this.pnlControls.Controls.Add(this.tlpControl);
			this.pnlControls.Name = "pnlControls";
			// 
			// tlpControl
			// 
			resources.ApplyResources(this.tlpControl, "tlpControl");
			this.tlpControl.Controls.Add(this.lblPropRecapForecast, 3, 1);
			this.tlpControl.Controls.Add(this.lblPropRecapTarget, 2, 1);
			this.tlpControl.Controls.Add(this.lblPropRecapCurrent, 1, 1);
			this.tlpControl.Controls.Add(this.lblCurrentPrice, 1, 2);
			this.tlpControl.Controls.Add(this.lblVarianceMargin, 4, 4);
			this.tlpControl.Controls.Add(this.lblVarianceMarkup, 4, 3);
			this.tlpControl.Controls.Add(this.lblVariancePrice, 4, 2);
			this.tlpControl.Controls.Add(this.lblForecastMargin, 3, 4);
			this.tlpControl.Controls.Add(this.lblForecastMarkup, 3, 3);
			this.tlpControl.Controls.Add(this.lblForecastPrice, 3, 2);
			this.tlpControl.Controls.Add(this.lblTargetMargin, 2, 4);
			this.tlpControl.Controls.Add(this.lblTargetMarkup, 2, 3);
			this.tlpControl.Controls.Add(this.lblTargetPrice, 2, 2);
			this.tlpControl.Controls.Add(this.lblCurrentMargin, 1, 4);
			this.tlpControl.Controls.Add(this.lblCurrentMarkup, 1, 3);
			this.tlpControl.Controls.Add(this.lblPropRecapMargin, 0, 4);
			this.tlpControl.Controls.Add(this.lblPropRecapPrice, 0, 2);
			this.tlpControl.Controls.Add(this.lblPropRecapMarkup, 0, 3);
			this.tlpControl.Controls.Add(this.lblMarginAddCut, 5, 4);
			this.tlpControl.Controls.Add(this.lblPropRecapVariance, 4, 1);
			this.tlpControl.Controls.Add(this.lblRefreshInfo, 1, 0);
			this.tlpControl.Controls.Add(this.btnRefresh, 0, 0);
			this.tlpControl.Controls.Add(this.lblPriceAddCut, 5, 2);
			this.tlpControl.Controls.Add(this.lblMarkupAddCut, 5, 3);
			this.tlpControl.Name = "tlpControl";
			// 
			// lblPropRecapForecast
			// 
			resources.ApplyResources(this.lblPropRecapForecast, "lblPropRecapForecast");
			this.lblPropRecapForecast.Name = "lblPropRecapForecast";
			// 
			// lblPropRecapTarget
			// 
			resources.ApplyResources(this.lblPropRecapTarget, "lblPropRecapTarget");
			this.lblPropRecapTarget.Name = "lblPropRecapTarget";
			// 
			// lblPropRecapCurrent
			// 
			resources.ApplyResources(this.lblPropRecapCurrent, "lblPropRecapCurrent");
			this.lblPropRecapCurrent.Name = "lblPropRecapCurrent";
			// 
			// lblCurrentPrice
			// 
			resources.ApplyResources(this.lblCurrentPrice, "lblCurrentPrice");
			this.lblCurrentPrice.Name = "lblCurrentPrice";
			// 
			// lblVarianceMargin
			// 
			resources.ApplyResources(this.lblVarianceMargin, "lblVarianceMargin");
			this.lblVarianceMargin.Name = "lblVarianceMargin";
			// 
			// lblVarianceMarkup
			// 
			resources.ApplyResources(this.lblVarianceMarkup, "lblVarianceMarkup");
			this.lblVarianceMarkup.Name = "lblVarianceMarkup";
			// 
			// lblVariancePrice
			// 
			resources.ApplyResources(this.lblVariancePrice, "lblVariancePrice");
			this.lblVariancePrice.Name = "lblVariancePrice";
			// 
			// lblForecastMargin
			// 
			resources.ApplyResources(this.lblForecastMargin, "lblForecastMargin");
			this.lblForecastMargin.Name = "lblForecastMargin";
			// 
			// lblForecastMarkup
			// 
			resources.ApplyResources(this.lblForecastMarkup, "lblForecastMarkup");
			this.lblForecastMarkup.Name = "lblForecastMarkup";
			// 
			// lblForecastPrice
			// 
			resources.ApplyResources(this.lblForecastPrice, "lblForecastPrice");
			this.lblForecastPrice.Name = "lblForecastPrice";
			// 
			// lblTargetMargin
			// 
			resources.ApplyResources(this.lblTargetMargin, "lblTargetMargin");
			this.lblTargetMargin.Name = "lblTargetMargin";
			// 
			// lblTargetMarkup
			// 
			resources.ApplyResources(this.lblTargetMarkup, "lblTargetMarkup");
			this.lblTargetMarkup.Name = "lblTargetMarkup";
			// 
			// lblTargetPrice
			// 
			resources.ApplyResources(this.lblTargetPrice, "lblTargetPrice");
			this.lblTargetPrice.Name = "lblTargetPrice";
			// 
			// lblCurrentMargin
			// 
			resources.ApplyResources(this.lblCurrentMargin, "lblCurrentMargin");
			this.lblCurrentMargin.Name = "lblCurrentMargin";
			// 
			// lblCurrentMarkup
			// 
			resources.ApplyResources(this.lblCurrentMarkup, "lblCurrentMarkup");
			this.lblCurrentMarkup.Name = "lblCurrentMarkup";
			// 
			// lblPropRecapMargin
			// 
			resources.ApplyResources(this.lblPropRecapMargin, "lblPropRecapMargin");
			this.lblPropRecapMargin.Name = "lblPropRecapMargin";
			// 
			// lblPropRecapPrice
			// 
			resources.ApplyResources(this.lblPropRecapPrice, "lblPropRecapPrice");
			this.lblPropRecapPrice.Name = "lblPropRecapPrice";
			// 
			// lblPropRecapMarkup
			// 
			resources.ApplyResources(this.lblPropRecapMarkup, "lblPropRecapMarkup");
			this.lblPropRecapMarkup.Name = "lblPropRecapMarkup";
			// 
			// lblMarginAddCut
			// 
			resources.ApplyResources(this.lblMarginAddCut, "lblMarginAddCut");
			this.lblMarginAddCut.Name = "lblMarginAddCut";
			// 
			// lblPropRecapVariance
			// 
			resources.ApplyResources(this.lblPropRecapVariance, "lblPropRecapVariance");
			this.lblPropRecapVariance.Name = "lblPropRecapVariance";
			// 
			// lblRefreshInfo
			// 
			resources.ApplyResources(this.lblRefreshInfo, "lblRefreshInfo");
			this.tlpControl.SetColumnSpan(this.lblRefreshInfo, 5);
			this.lblRefreshInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblRefreshInfo.Name = "lblRefreshInfo";
			// 
			// btnRefresh
			// 
			resources.ApplyResources( this.btnRefresh, "btnRefresh" );
			this.btnRefresh.Name = "btnRefresh";
			// 
			// lblPriceAddCut
			// 
			resources.ApplyResources(this.lblPriceAddCut, "lblPriceAddCut");
			this.lblPriceAddCut.Name = "lblPriceAddCut";
			// 
			// lblMarkupAddCut
			// 
			resources.ApplyResources(this.lblMarkupAddCut, "lblMarkupAddCut");
			this.lblMarkupAddCut.Name = "lblMarkupAddCut";
			// 
			// ProposalRecapControl
			// 
			resources.ApplyResources( this, "$this" );
			this.Controls.Add(this.pnlMain);
			this.Name = "ProposalRecapControl";
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlControls.ResumeLayout(false);
			this.pnlControls.PerformLayout();
			this.tlpControl.ResumeLayout(false);
			this.tlpControl.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
