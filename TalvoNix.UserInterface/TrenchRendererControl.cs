/*
 * A Windows Forms control that draws a cross-section of a trench whose walls are vertical below a
 * hinge height and flare outward above it, with up to four stacked fill layers ("lifts") and a
 * round pipe. Every dimension setter calls CalcImage, which turns the feet-based geometry into
 * cached pixel coordinates and cached lift volumes, then invalidates the control. OnPaint only
 * reads those cached fields: it draws the outline and bedding lines into a reusable back buffer,
 * fills each lift with a tiled rock texture by a row-by-row scan, and overlays the pipe. Volumes
 * come from GetLiftVolume, which splits each depth band into rectangle and trapezoid pieces and
 * deducts the part of the pipe circle inside the band.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Draws an X-Section view of a trench.
	/// </summary>
	public class TrenchRendererControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components;
		/// <summary>
		/// Internal fields hold feet; the inch-facing properties multiply by this on read and by
		/// its inverse on write.
		/// </summary>
		private const float FeetToInches = 12;
		private const float InchesToFeet = (1.0f / FeetToInches);

		// center the trench on the horizontal origin
		// at the same elevation as the pipe
		//
		//           L C R
		//  v a -50 -25 25 50
		//  e
		//  r
		//  t     * ....* +
		//        |     | |
		//       12 |     | 25
		//          *     | -
		//      \   |     | |
		//       *--*-----* -
		//             36

		private float mPipeDiameter; // decimal feet
		private float mTrenchSlope; // degrees
		private float mTrenchWidth; // decimal feet; aka 25
		private float mHingeElevation; // decimal feet; aka 36
		/// <summary>
		/// Total depth in feet from ground surface to trench bottom. Elevations are measured up
		/// from the bottom and depths down from the surface, so depth = mTrenchDepth - elevation.
		/// </summary>
		private float mTrenchDepth;
		/// <summary>
		/// Elevation of the pipe centre, in feet.
		/// </summary>
		private float mPipeElevation;

		/// <summary>
		/// Each cross-section area is multiplied by this, so with the default of 1 the lift volumes
		/// equal the areas.
		/// </summary>
		private float mTrenchLength = 1f;

		/// <summary>
		/// Geometry in feet with X centred on the trench axis and Y as elevation above the bottom.
		/// </summary>
		private PointF mLeftHinge = new PointF(0f, 0f);
		private PointF mRightHinge = new PointF(0f, 0f);
		private PointF mLeftTop = new PointF(0f, 0f);
		private PointF mRightTop = new PointF(0f, 0f);

		/// <summary>
		/// Pixel coordinates within the client area, with Y flipped so elevation 0 sits on the
		/// bottom edge.
		/// </summary>
		private PointF mDisplayTrenchTopLeft = new PointF(0f, 0f);
		private PointF mDisplayTrenchTopRight = new PointF(0f, 0f);
		private PointF mDisplayTrenchRightHinge = new PointF(0f, 0f);
		private PointF mDisplayTrenchLeftHinge = new PointF(0f, 0f);
		private PointF mDisplayTrenchLeftBottom = new PointF(0f, 0f);
		private PointF mDisplayTrenchRightBottom = new PointF(0f, 0f);
		private PointF mDisplayTrenchVertex = new PointF(0f, 0f);

		/// <summary>
		/// Cached by CalcImage. The whole-trench volume is not cached; TrenchVolume computes it on
		/// each read.
		/// </summary>
		private float mLift1Volume;
		private float mLift2Volume;
		private float mLift3Volume;
		private float mLift4Volume;

		private float mDisplayPipeWidth;
		private float mDisplayPipeHeight;
		private float mDisplayPipeDepth;
		private float mDisplayBedding1Depth;
		private float mDisplayBedding2Depth;
		private float mDisplayBedding3Depth;
		private float mDisplayBedding4Depth;
		/// <summary>
		/// Absolute elevations in feet, even though the Bedding2..4 properties expose each one as a
		/// thickness above the layer below.
		/// </summary>
		private float mBedding1Elevation;
		private float mBedding2Elevation;
		private float mBedding3Elevation;
		private float mBedding4Elevation;

		/// <summary>
		/// Depths below the ground surface in feet, derived in CalcImage.
		/// </summary>
		private float mPipeDepth;
		private float mBedding1Depth;
		private float mBedding2Depth;
		private float mBedding3Depth;
		private float mBedding4Depth;
		/// <summary>
		/// Loaded on the first paint and reused afterward.
		/// </summary>
		private Bitmap[] liftImages = new Bitmap[4];

		/// <summary>
		/// User painting with double buffering avoids flicker, and ResizeRedraw repaints on resize.
		/// CalcImage runs here so the display fields are set before the first paint.
		/// </summary>
		public TrenchRendererControl()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.InitializeComponent();
			this.CalcImage();
		}

		/// <summary>
		/// Each setter recomputes the cached geometry before invalidating, because OnPaint reads
		/// only the cached display fields.
		/// </summary>
		public float PipeDiameter //inches
		{
			get { return (this.mPipeDiameter * FeetToInches); }
			set { this.mPipeDiameter = (value * InchesToFeet); this.CalcImage(); this.Invalidate(); }
		}

		public float PipeElevation //inches
		{
			get { return (this.mPipeElevation * FeetToInches); }
			set { this.mPipeElevation = (value * InchesToFeet); this.CalcImage(); this.Invalidate(); }
		}

		public float TrenchWidth //feet
		{
			get { return this.mTrenchWidth; }
			set { this.mTrenchWidth = value; this.CalcImage(); this.Invalidate(); }
		}

		public float TrenchDepth //feet
		{
			get { return this.mTrenchDepth; }
			set { this.mTrenchDepth = value; this.CalcImage(); this.Invalidate(); }
		}

		public float TrenchSlope //degrees
		{
			get { return this.mTrenchSlope; }
			set { this.mTrenchSlope = value; this.CalcImage(); this.Invalidate(); }
		}

		public float HingeElevation //feet
		{
			get { return this.mHingeElevation; }
			set { this.mHingeElevation = value; this.CalcImage(); this.Invalidate(); }
		}

		public float Bedding1Elevation	//inches
		{
			get
			{
				return this.mBedding1Elevation * FeetToInches;
			}
			// The upper layers are stored as absolute elevations, so this setter reads their
			// thicknesses first and reapplies them. That way they move with layer 1. Example: with
			// layer 1 at 6 in and layer 2 at 12 in, setting 10 moves layer 2's top from 18 in to
			// 22 in.
			set
			{
				float bedding2 = this.Bedding2Elevation; // because the relative accumulation
				float bedding3 = this.Bedding3Elevation; // of the proxied values causes
				float bedding4 = this.Bedding4Elevation; // a problem when changed
				this.mBedding1Elevation = value * InchesToFeet;
				this.Bedding2Elevation = bedding2;
				this.Bedding3Elevation = bedding3;
				this.Bedding4Elevation = bedding4;
				this.CalcImage();
				this.Invalidate();
			}
		}

		/// <summary>
		/// Returns the thickness of layer 2 above layer 1, in inches.
		/// </summary>
		public float Bedding2Elevation    //inches
		{
			get
			{
				return (this.mBedding2Elevation - this.mBedding1Elevation) * FeetToInches;
			}
			set
			{
				float bedding3 = this.Bedding3Elevation;
				float bedding4 = this.Bedding4Elevation;
				this.mBedding2Elevation = this.mBedding1Elevation + (value * InchesToFeet);
				this.Bedding3Elevation = bedding3;
				this.Bedding4Elevation = bedding4;
				this.CalcImage();
				this.Invalidate();
			}
		}

		public float Bedding3Elevation	//inches
		{
			get
			{
				return (this.mBedding3Elevation - this.mBedding2Elevation) * FeetToInches;
			}
			set
			{
				float bedding4 = this.Bedding4Elevation;
				this.mBedding3Elevation = this.mBedding2Elevation + (value * InchesToFeet);
				this.Bedding4Elevation = bedding4;
				this.CalcImage();
				this.Invalidate();
			}
		}

		public float Bedding4Elevation	//inches
		{
			get
			{
				return (this.mBedding4Elevation - this.mBedding3Elevation) * FeetToInches;
			}
			set
			{
				// Nothing sits above layer 4, so only its own elevation changes.
				this.mBedding4Elevation = this.mBedding3Elevation + (value * InchesToFeet);
				this.CalcImage();
				this.Invalidate();
			}
		}

		public float TrenchLength
		{
			get { return this.mTrenchLength; }
			set { this.mTrenchLength = value; this.CalcImage(); this.Invalidate(); }
		}

		public float Lift1Volume
		{
			get { return this.mLift1Volume; }
		}

		public float Lift2Volume
		{
			get { return this.mLift2Volume; }
		}

		public float Lift3Volume
		{
			get { return this.mLift3Volume; }
		}

		public float Lift4Volume
		{
			get { return this.mLift4Volume; }
		}

		/// <summary>
		/// Computed as lift 0: the band from the surface to the bottom, with the pipe radius taken
		/// as 0, so the pipe is not deducted.
		/// </summary>
		public float TrenchVolume
		{
			get { return this.GetLiftVolume(0); }
		}

		/// <summary>
		/// Derives the depths, the world corners of the trench, a uniform pixel scale and the
		/// display coordinates, then recomputes the cached volumes of lifts 1 to 4.
		/// </summary>
		private void CalcImage()
		{
			this.mPipeDepth = this.mTrenchDepth - this.mPipeElevation;
			this.mBedding1Depth = this.mTrenchDepth - this.mBedding1Elevation;
			this.mBedding2Depth = this.mTrenchDepth - this.mBedding2Elevation;
			this.mBedding3Depth = this.mTrenchDepth - this.mBedding3Elevation;
			this.mBedding4Depth = this.mTrenchDepth - this.mBedding4Elevation;
			float halfWidth = (0.5f * mTrenchWidth);
			this.mLeftHinge.X = -halfWidth;
			this.mRightHinge.X = halfWidth;
			this.mLeftHinge.Y = this.mRightHinge.Y = this.mHingeElevation;
			System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
			// Rotating (1,0) by 90+slope degrees gives (-sin s, cos s). Scaling by (depth -
			// hinge)/cos s puts the top corner at elevation mTrenchDepth. Example: width 2, depth
			// 5, hinge 2, slope 45 gives a left top of (-4, 5).
			m.Rotate(90 + this.mTrenchSlope);
			PointF[] pts = new PointF[] { new PointF(1, 0) };
			m.TransformVectors(pts);
			this.mLeftTop = pts[0];
			float scale = (this.mTrenchDepth - this.mHingeElevation) / this.mLeftTop.Y;
			this.mLeftTop.X = this.mLeftHinge.X + (this.mLeftTop.X * scale);
			this.mLeftTop.Y = this.mLeftHinge.Y + (this.mLeftTop.Y * scale);
			// The right top corner mirrors the left across the axis.
			this.mRightTop.X = -this.mLeftTop.X;
			this.mRightTop.Y = this.mLeftTop.Y;
			PointF trenchBottom = new PointF(-halfWidth, this.mTrenchDepth);
			// The horizontal extent is the wider of the top opening and the pipe diameter. The
			// vertical range is the higher of the trench depth and the pipe top.
			float displayWidth = (float)Math.Abs(this.mLeftTop.X - this.mRightTop.X);
			float displayHeight = (mPipeDiameter > displayWidth ? mPipeDiameter : displayWidth);
			float elevationRange = ((mPipeDiameter / 2) + this.mPipeElevation) > trenchBottom.Y ?
				(mPipeDiameter / 2) + this.mPipeElevation : trenchBottom.Y;

			// The smaller of the two scales is used for both axes, so the shape keeps its
			// proportions. It falls to 0 when an extent is 0. Example: a 200x100 client with
			// extents 8 and 5 gives 25 and 20, so both become 20 and then 18 after the 90% margin.
			float scaleX = displayHeight != 0 ? this.ClientRectangle.Width / displayHeight : 0;
			float scaleY = elevationRange != 0 ? this.ClientRectangle.Height / elevationRange : 0;
			if (scaleY < scaleX)
				scaleX = scaleY;
			else
				scaleY = scaleX;
			scaleX = scaleY *= 0.90f;

			// X is offset to the client centre. Y is height minus elevation times scale.
			float hcenter = this.ClientRectangle.Width / 2f;
			this.mDisplayTrenchTopLeft.X = this.mLeftTop.X * scaleX + hcenter;
			this.mDisplayTrenchTopLeft.Y = this.ClientRectangle.Height - (this.mLeftTop.Y * scaleY);
			
			this.mDisplayTrenchTopRight.X = this.mRightTop.X * scaleX + hcenter;
			this.mDisplayTrenchTopRight.Y = this.ClientRectangle.Height - (this.mRightTop.Y * scaleY);
			
			this.mDisplayTrenchLeftHinge.X = this.mLeftHinge.X * scaleX + hcenter;
			this.mDisplayTrenchLeftHinge.Y = this.ClientRectangle.Height - (this.mLeftHinge.Y * scaleY);

			this.mDisplayTrenchRightHinge.X = this.mRightHinge.X * scaleX + hcenter;
			this.mDisplayTrenchRightHinge.Y = this.ClientRectangle.Height - (this.mRightHinge.Y * scaleY);
			
			// The vertical walls below the hinges run down to the bottom edge of the client.
			this.mDisplayTrenchLeftBottom.X = this.mDisplayTrenchLeftHinge.X;
			this.mDisplayTrenchLeftBottom.Y = (float)this.ClientRectangle.Height;

			this.mDisplayTrenchRightBottom.X = this.mDisplayTrenchRightHinge.X;
			this.mDisplayTrenchRightBottom.Y = (float)this.ClientRectangle.Height;

			this.mDisplayPipeWidth = (this.mPipeDiameter * scaleX);
			this.mDisplayPipeHeight = (this.mPipeDiameter * scaleY);
			// mLeftTop.Y equals mTrenchDepth, so each of these reduces to Height - elevation *
			// scaleY.
			this.mDisplayPipeDepth = this.ClientRectangle.Height - ((this.mLeftTop.Y - this.mPipeDepth) * scaleY);
			this.mDisplayBedding1Depth = this.ClientRectangle.Height - ((this.mLeftTop.Y - this.mBedding1Depth) * scaleY);
			this.mDisplayBedding2Depth = this.ClientRectangle.Height - ((this.mLeftTop.Y - this.mBedding2Depth) * scaleY);
			this.mDisplayBedding3Depth = this.ClientRectangle.Height - ((this.mLeftTop.Y - this.mBedding3Depth) * scaleY);
			this.mDisplayBedding4Depth = this.ClientRectangle.Height - ((this.mLeftTop.Y - this.mBedding4Depth) * scaleY);

			//
			// Calc volumes
			//

			this.mLift1Volume = this.GetLiftVolume(1);
			this.mLift2Volume = this.GetLiftVolume(2);
			this.mLift3Volume = this.GetLiftVolume(3);
			this.mLift4Volume = this.GetLiftVolume(4);
		}


		/// <summary>
		/// Returns the fill volume between two depths for lifts 1 to 4, or for lift 0 the whole
		/// trench. Any other number gives a band from 0 to 0.
		/// </summary>
		private float GetLiftVolume(int lift)
		{
			// A lift of zero thickness has no volume. Layer 1 is tested by its absolute elevation,
			// the others by their thickness.
			if (lift == 1 && this.Bedding1Elevation == 0f)
				return (0f);
			if (lift == 2 && this.Bedding2Elevation == 0f)
				return (0f);
			if (lift == 3 && this.Bedding3Elevation == 0f)
				return (0f);
			if (lift == 4 && this.Bedding4Elevation == 0f)
				return (0f);

			float viewportTop = 0f;
			float viewportBottom = 0f;
			// Lift 1 runs from its bedding line down to the trench bottom. Each higher lift runs
			// from its own line down to the line of the lift below.
			if (lift == 1)
			{
				viewportTop = this.mBedding1Depth;
				viewportBottom = this.mTrenchDepth;
			}
			else if (lift == 2)
			{
				viewportTop = this.mBedding2Depth;
				viewportBottom = this.mBedding1Depth;
			}
			else if (lift == 3)
			{
				viewportTop = this.mBedding3Depth;
				viewportBottom = this.mBedding2Depth;
			}
			else if (lift == 4)
			{
				viewportTop = this.mBedding4Depth;
				viewportBottom = this.mBedding3Depth;
			}
			else if (lift == 0)
			{
				viewportTop = 0;
				viewportBottom = this.mTrenchDepth;
			}

			// With a radius of 0 for lift 0, the circle deduction below subtracts nothing.
			float pipeRadius = (lift == 0 ? 0 : this.mPipeDiameter / 2);
			float pipeBottomDepth = this.mPipeDepth + pipeRadius;
			float pipeTopDepth = this.mPipeDepth - pipeRadius;
			// This is the depth of the hinge below the surface. Above it the walls slope; below it
			// they are vertical.
			float heightLeftHingeToGround = this.mTrenchDepth - this.mHingeElevation;
			float calcA = 0f;

			// Example with hinge depth 3: a band from 4 to 5 is a rectangle; a band from 0 to 2 is
			// a trapezoid; a band from 0 to 5 is a trapezoid from 0 to 3 plus a rectangle from 3
			// to 5.
			if (viewportTop >= heightLeftHingeToGround || (this.mHingeElevation == 0f && this.mTrenchSlope == 0f))
			{
				//rectangle
				float width = (float)Math.Abs(this.mRightHinge.X - this.mLeftHinge.X);
				float height = (float)Math.Abs(viewportBottom - viewportTop);
				calcA = width * height;
			}
			else if (viewportBottom <= heightLeftHingeToGround)
			{
				//trapezoid
				PointF[] pts = this.GetTrapezoidPoints(viewportTop, viewportBottom);
				// The point order matches how GetTrapezoidArea pairs the corners, and that method
				// uses only absolute differences.
				calcA = this.GetTrapezoidArea(ref pts[0], ref pts[1], ref pts[2], ref pts[3]);
			}
			else
			{
				//rectangle + trapezoid
				PointF[] pts = this.GetTrapezoidPoints(viewportTop, heightLeftHingeToGround);
				// Straddling band: a sloped part down to the hinge depth plus a vertical-walled
				// part below it.
				calcA = GetTrapezoidArea(ref pts[0], ref pts[1], ref pts[2], ref pts[3]);
				float width = (float)Math.Abs(this.mRightHinge.X - this.mLeftHinge.X);
				float height = (float)Math.Abs(viewportBottom - heightLeftHingeToGround);
				calcA += width * height;
			}

			if (0 < this.mPipeDiameter)
			{
				// The pipe lies wholly inside the band, so the full circle is subtracted.
				if (pipeTopDepth >= viewportTop && pipeBottomDepth <= viewportBottom)
				{
					//circle
					float circleA = (float)Math.PI * pipeRadius * pipeRadius;
					calcA -= circleA;
				}
				else if (pipeBottomDepth > viewportTop && pipeTopDepth < viewportBottom)
				{
					//ball
					float pipeDepthMinusViewportTop = (float)Math.Abs(viewportTop - this.mPipeDepth);
					float pipeDepthMinusViewportBottom = (float)Math.Abs(this.mPipeDepth - viewportBottom);

					float smearD = 0f;
					float smearU = 0f;

					// A band edge cuts the circle only when the centre is closer to it than the
					// radius. Only then is a segment outside the band removed from the deduction.
					if (pipeDepthMinusViewportTop < pipeRadius)
					{
						smearU = CalcOutsideArea(viewportTop, pipeRadius, true);
					}

					if (pipeDepthMinusViewportBottom < pipeRadius)
					{
						smearD = CalcOutsideArea(viewportBottom, pipeRadius, false);
					}

					// After removing the segments above the top line and below the bottom line,
					// this is the part of the pipe inside the band.
					float ballArea = (float)Math.PI * pipeRadius * pipeRadius;
					ballArea -= smearU;
					ballArea -= smearD;
					calcA -= ballArea;
				}
			}

			// Cross-section area in square feet times mTrenchLength.
			return (calcA * this.mTrenchLength);
		}

		private float CalcOutsideArea(float lineDepth, float pipeRadius, bool aboveLine)
		{
			float pipeDepth = Math.Abs(lineDepth - this.mPipeDepth);
			float height = pipeDepth;
			height = Math.Abs(height / pipeRadius);
			float heightAngle = (float)Math.Asin(height);
			float geoBC = (float)Math.Cos(heightAngle);
			// This is the half-angle at the centre subtended by the chord, acos(d/r).
			heightAngle = (float)(0.5f * Math.PI) - heightAngle;
			float outsideAngle = (float)(2f * Math.PI) - (2 * heightAngle);
			PointF vertexA = new PointF(-geoBC * pipeRadius, height * pipeRadius);
			float chordW = Math.Abs(vertexA.X) * 2;
			float tempA = pipeDepth;
			// The sector outside that angle plus the triangle from the centre to the chord make up
			// the larger segment, which contains the centre.
			float retVal = (float)(Math.PI * pipeRadius * pipeRadius * (outsideAngle / (2 * Math.PI)) + 0.5f * chordW * tempA);
			bool needDiff = false;
			// When the requested side does not contain the centre, the smaller segment is returned
			// as the circle minus the larger one.
			if (this.mPipeDepth > lineDepth && aboveLine)
				needDiff = true;
			if (this.mPipeDepth < lineDepth && !aboveLine)
				needDiff = true;
			if (needDiff)
			{
				retVal = (float)Math.PI * pipeRadius * pipeRadius - retVal;
			}
			return retVal;
		}

		/// <summary>
		/// Rotating (0,1) by -slope gives the wall direction (sin s, cos s). The corners are built
		/// from the half-widths at topDepth and bottomDepth, which grow by tan(slope) per foot of
		/// rise above the hinge depth.
		/// </summary>
		private PointF[] GetTrapezoidPoints(float topDepth, float bottomDepth)
		{
			float hinge2Top = this.mTrenchDepth - this.mHingeElevation;
			System.Drawing.Drawing2D.Matrix leftSlope = new System.Drawing.Drawing2D.Matrix();
			leftSlope.Rotate(-this.mTrenchSlope);
			PointF[] pts = new PointF[] { new PointF(0, 1) };
			leftSlope.TransformVectors(pts);
			PointF leftUnitVector = new PointF(pts[0].X, pts[0].Y);
			PointF leftTop = pts[0];
			// Dividing by cos s turns vertical distances into lengths along the sloped wall.
			float scaleLeftElevation = Math.Abs(topDepth - hinge2Top) / leftTop.Y;
			float scaleRightElevation = Math.Abs(topDepth - bottomDepth) / leftTop.Y;
			// Half-width at topDepth. Example: half-width 1, hinge depth 3, slope 45 and topDepth
			// 0 give 4.
			leftTop.X = leftTop.X * scaleLeftElevation + 0.5f * this.mTrenchWidth;
			leftTop.Y = topDepth;
			PointF rightTop = new PointF(-leftTop.X, leftTop.Y);
			PointF rightBottom = new PointF(leftTop.X, leftTop.Y);
			// Stepping back along the wall by the band height narrows the half-width to its value
			// at bottomDepth.
			rightBottom.X -= leftUnitVector.X * scaleRightElevation;
			rightBottom.Y -= leftUnitVector.Y * scaleRightElevation;
			PointF leftBottom = new PointF(-rightBottom.X, rightBottom.Y);
			return (new PointF[] { rightTop, leftBottom, leftTop, rightBottom });
		}

		/// <summary>
		/// Computes (top width + bottom width) / 2 times the band height. Because only absolute
		/// differences are used, mirrored or swapped corners give the same area.
		/// </summary>
		private float GetTrapezoidArea(ref PointF leftTop, ref PointF leftBottom, ref PointF rightTop, ref PointF rightBottom)
		{
			float baseB = Math.Abs(rightBottom.X - leftBottom.X);
			float baseA = Math.Abs(rightTop.X - leftTop.X);
			return ((baseA + baseB) * (Math.Abs(leftBottom.Y - leftTop.Y) / 2f));
		}

		/// <summary>
		/// The pixel scale depends on the client size, so it is recomputed here. ResizeRedraw
		/// triggers the repaint.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			this.CalcImage();
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// Back buffer kept between paints. It is replaced only when the client size changes.
		/// </summary>
		Bitmap bmp = null;
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				if (this.bmp != null && this.bmp.Size != this.ClientSize)
				{
					this.bmp.Dispose();
					this.bmp = null;
				}
				if (this.bmp == null)
					this.bmp = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height, e.Graphics);

				Graphics g = Graphics.FromImage(this.bmp);
				SolidBrush backBrush = new SolidBrush(System.Drawing.SystemColors.Window);
				// The fill scan treats pure white pixels as empty, so this background is what the
				// lift fills spread over.
				g.FillRectangle(backBrush, this.ClientRectangle);

				// green pen, 2 pixel wide
				Pen bluePen = new Pen(Color.FromArgb(255, 55, 225, 55), 2.0f);
				// trench side lines
				g.DrawLine(bluePen, this.mDisplayTrenchTopLeft, this.mDisplayTrenchLeftHinge);
				// The outline runs from the top-left corner down the left wall, across the bottom
				// edge and up the right wall, and stays open at the top.
				g.DrawLine(bluePen, this.mDisplayTrenchLeftHinge, this.mDisplayTrenchLeftBottom);
				g.DrawLine(bluePen, this.mDisplayTrenchLeftBottom, this.mDisplayTrenchRightBottom);
				g.DrawLine(bluePen, this.mDisplayTrenchRightBottom, this.mDisplayTrenchRightHinge);
				g.DrawLine(bluePen, this.mDisplayTrenchRightHinge, this.mDisplayTrenchTopRight);

				// orange pen, 1 pixel wide
				Pen bedPen = new Pen(Color.FromArgb(255, 255, 128, 64), 1.0f);
				// bedding lines
				//
				if (!float.IsNaN(this.mDisplayBedding1Depth) && !float.IsInfinity(this.mDisplayBedding1Depth))
					g.DrawLine(bedPen, 0, (int)this.mDisplayBedding1Depth, this.ClientRectangle.Width - 1, (int)this.mDisplayBedding1Depth);

				if (this.Bedding2Elevation > 0f)
					g.DrawLine(bedPen, 0, (int)this.mDisplayBedding2Depth, this.ClientRectangle.Width - 1, (int)this.mDisplayBedding2Depth);

				if (this.Bedding3Elevation > 0f)
					g.DrawLine(bedPen, 0, (int)this.mDisplayBedding3Depth, this.ClientRectangle.Width - 1, (int)this.mDisplayBedding3Depth);

				if (this.Bedding4Elevation > 0f)
					g.DrawLine(bedPen, 0, (int)this.mDisplayBedding4Depth, this.ClientRectangle.Width - 1, (int)this.mDisplayBedding4Depth);

				// load the lift bitmaps
				//
				if (this.liftImages[0] == null)
				{
					// The four textures are read from the install folder on the first paint.
					this.liftImages[0] = (Bitmap)System.Drawing.Image.FromFile(System.IO.Path.Combine(
						TalvoNix.UtilityServices.Configuration.AppConfiguration.Instance.InstallPath, "AppResources", "Images", "Rock007.jpg"));
					this.liftImages[1] = (Bitmap)System.Drawing.Image.FromFile(System.IO.Path.Combine(
						TalvoNix.UtilityServices.Configuration.AppConfiguration.Instance.InstallPath, "AppResources", "Images", "Rock005.jpg"));
					this.liftImages[2] = (Bitmap)System.Drawing.Image.FromFile(System.IO.Path.Combine(
						TalvoNix.UtilityServices.Configuration.AppConfiguration.Instance.InstallPath, "AppResources", "Images", "Rock061.jpg"));
					this.liftImages[3] = (Bitmap)System.Drawing.Image.FromFile(System.IO.Path.Combine(
						TalvoNix.UtilityServices.Configuration.AppConfiguration.Instance.InstallPath, "AppResources", "Images", "Rock062.jpg"));
				}

				// The fills run top lift first. Each starts one row below its own line and scans
				// down until the centre column meets a non-white pixel, usually the next line
				// down.
				if (this.Bedding4Elevation > 0f)
					this.HorizontalFloodFill(this.liftImages[0], this.bmp, (int)this.mDisplayBedding4Depth + 1);

				if (this.Bedding3Elevation > 0f)
					this.HorizontalFloodFill(this.liftImages[1], this.bmp, (int)this.mDisplayBedding3Depth + 1);

				if (this.Bedding2Elevation > 0f)
					this.HorizontalFloodFill(this.liftImages[2], this.bmp, (int)this.mDisplayBedding2Depth + 1);

				// The bottom lift uses the fourth texture and fills down to the bottom of the
				// client.
				if (!float.IsNaN(this.mDisplayBedding1Depth) && !float.IsInfinity(this.mDisplayBedding1Depth))
					this.HorizontalFloodFill(this.liftImages[3], this.bmp, (int)this.mDisplayBedding1Depth + 1);

				// The pipe is drawn after the fills, so it covers them.
				if (this.mPipeDiameter > 0f)
				{
					System.Drawing.Drawing2D.HatchBrush darkHatch = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, Color.FromArgb(10, 10, 220), Color.FromArgb(100, 100, 100));
					g.FillEllipse(darkHatch,
						(float)(this.ClientRectangle.Width / 2) - (this.mDisplayPipeWidth / 2),
						this.mDisplayPipeDepth - (this.mDisplayPipeHeight / 2),
						this.mDisplayPipeWidth,
						this.mDisplayPipeHeight);
				}

				g.Dispose();
				// The finished buffer is copied to the screen in one draw call.
				e.Graphics.DrawImage(this.bmp, this.ClientRectangle);
			}
			catch (Exception ex)
			{
				// Any exception is logged and not rethrown, which leaves this paint without
				// drawing to the screen.
				TalvoNix.UtilityServices.Configuration.LogManager.Log(ex);
			}
		}

		/// <summary>
		/// Fills rows downward from y, scanning left and right from the centre column over white
		/// pixels and stopping at the walls or the client edges. Texture pixels are chosen by
		/// position, so the rock pattern tiles.
		/// </summary>
		private void HorizontalFloodFill(Bitmap sourceBmp, Bitmap bmp, int y)
		{
			if (y >= 0 && y < this.ClientRectangle.Height)
			{
				Color WHITE = Color.FromArgb(255, 255, 255);
				int swidth = sourceBmp.Width;
				int sheight = sourceBmp.Height;
				int x0 = this.ClientRectangle.Width / 2;
				bool found = false;
				while (!found)
				{
					// The fill ends at the first row whose centre pixel is not white, or at the
					// bottom of the client.
					found = (y >= this.ClientRectangle.Height || !bmp.GetPixel(x0, y).Equals(WHITE));
					if (!found)
					{

						// fill left
						//
						for (int x = x0; ; x--)
						{
							// The left scan includes the centre pixel; the right scan starts one
							// pixel to its right.
							bool edge = (x < 0 || !bmp.GetPixel(x, y).Equals(WHITE));
							if (edge)
								break;
							// Modulo wraps the coordinates into the texture size, repeating it
							// across the whole client.
							bmp.SetPixel(x, y, sourceBmp.GetPixel(x % swidth, y % sheight));
						}

						// fill right
						//
						for (int x = x0 + 1; ; x++)
						{
							// The right scan stops at the first non-white pixel or at the client
							// width.
							bool edge = (x >= this.ClientRectangle.Width || !bmp.GetPixel(x, y).Equals(WHITE));
							if (edge)
								break;
							bmp.SetPixel(x, y, sourceBmp.GetPixel(x % swidth, y % sheight));
						}

						++y;
					}
				}
			}
		}

		/// <summary>
		/// Releases the designer container when disposing, then defers to the base class.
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
