/*
 * Shows a fixed-size spinner that plays resource frames while work runs and then shows a filled
 * circle. The constructor loads the frames and two circle bitmaps from the class's resources,
 * centres the circle over the first frame, and starts with the animation hidden. BeginAnimation
 * switches to the empty circle with blue text and shows the frames. EndAnimation hides them,
 * switches to the filled circle with white text, and repaints. The animation-related base
 * properties are overridden only to hide them from the designer.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class ProgressSpinnerControl : AnimatedImageControl
	{
		public const int					TextSize = 10;
		public static readonly Color		StartTextColor = Color.FromArgb( 0, 117, 201 );
		public static readonly Color		FinishTextColor = Color.White;
		public static readonly Size			AnimatedSize = new Size( 40, 40 );
		public static readonly Size			NonAnimatedSize = new Size( 30, 30 );

		/// <summary>
		/// Both circle bitmaps are loaded in the constructor and released in Dispose.
		/// </summary>
		private Bitmap						CircleEmptyImage { get; }
		private Bitmap						CircleFilledImage { get; }

		public ProgressSpinnerControl( )
		{
			this.Font = new Font( this.Font.Name, TextSize );
			this.ForeColor = StartTextColor;
			ResourceManager rm = new ResourceManager( "TalvoNix.UserInterface.ProgressSpinnerControl", typeof( ProgressSpinnerControl ).Assembly );
			CircleEmptyImage = (Bitmap)rm.GetObject( "CircleEmpty" );
			CircleFilledImage = (Bitmap)rm.GetObject( "CircleFilled" );
			// Every resource entry whose key starts with Frame_, ignoring case, becomes a frame,
			// in key order. At least one must exist, because the next lines read the first frame.
			AnimatedImageFrames = rm.GetResourceSet( System.Globalization.CultureInfo.CurrentCulture, true, true ).Cast<System.Collections.DictionaryEntry>( )
								.Where( entry => entry.Key.ToString( ).StartsWith( "Frame_", StringComparison.OrdinalIgnoreCase ) )
								.OrderBy( entry => entry.Key ).Select( entry => (Bitmap)entry.Value ).ToArray( );
			IsAnimationVisible = false;
			// Centres the circle within a frame: a 40x40 frame and a 30x30 circle give (5, 5).
			ForegroundImageLocation = new Point( ( AnimatedImageFrames[0].Width - CircleEmptyImage.Width ) / 2, ( AnimatedImageFrames[0].Height - CircleEmptyImage.Height ) / 2 );
			ForegroundImage = CircleEmptyImage;
			// Setting minimum and maximum to the frame size keeps layout from stretching or
			// shrinking the control.
			this.MinimumSize = this.MaximumSize = this.Size = AnimatedImageFrames[0].Size;
		}

		/// <summary>
		/// Disposes the base first, then the two circle bitmaps this control loaded.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			CircleEmptyImage?.Dispose();
			CircleFilledImage?.Dispose();
		}

		/// <summary>
		/// Resets to the empty circle and start colour before the base starts, so a restart after
		/// EndAnimation does not keep the finished look.
		/// </summary>
		public override void BeginAnimation( )
		{
			ForegroundImage = CircleEmptyImage;
			this.ForeColor = StartTextColor;
			IsAnimationVisible = true;
			base.BeginAnimation( );
		}
		public override void EndAnimation( )
		{
			ForegroundImage = CircleFilledImage;
			this.ForeColor = FinishTextColor;
			IsAnimationVisible = false;
			base.EndAnimation( );
			// Repaints at once, so the filled circle and white text appear without waiting for the
			// next paint.
			this.Refresh( );
		}

		#region Hide base methods
		/// <summary>
		/// These overrides only forward to the base. The attributes keep them out of the Properties
		/// window and out of designer-generated code, so the designer does not write values over
		/// those set in the constructor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override Bitmap[]						AnimatedImageFrames
		{
			get { return base.AnimatedImageFrames; }
			set { base.AnimatedImageFrames = value; }
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override int								FrameInterval
		{
			get { return base.FrameInterval; }
			set { base.FrameInterval = value; }
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override bool							IsAnimating
		{
			get { return base.IsAnimating; }
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override bool							IsAnimationVisible
		{
			get { return base.IsAnimationVisible; }
			set { base.IsAnimationVisible = value; }
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override bool							IsForegroundImageVisible
		{
			get { return base.IsForegroundImageVisible; }
			set { base.IsForegroundImageVisible = value; }
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override Bitmap							ForegroundImage
		{
			get { return base.ForegroundImage; }
			set { base.ForegroundImage = value; }
		}
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public override Point							ForegroundImageLocation
		{
			get { return base.ForegroundImageLocation; }
			set { base.ForegroundImageLocation = value; }
		}
		#endregion
	}
}
