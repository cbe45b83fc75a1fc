using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Paints the current frame stretched over the client area, then the foreground image at its
	/// location, then Text centred over both.
	/// </summary>
	public class AnimatedImageControl : UserControl
	{
		public AnimatedImageControl()
		{
			this.SetStyle( ControlStyles.UserPaint, true );
			this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
			this.SetStyle( ControlStyles.DoubleBuffer, true );
		}

		// We need to cache the base Text property get our own get always returns an empty string
		public override String Text { get; set; } = String.Empty;

		// The number of milliseconds between animation frames
		public virtual Int32 FrameInterval { get; set; } = 100;

		// These are the frames displayed as part of the animation
		public virtual Bitmap[] AnimatedImageFrames { get; set; }

		// This image is always rendered on top of the animated images
		public virtual Bitmap ForegroundImage { get; set; }

		// The location of the foreground image
		public virtual Point ForegroundImageLocation { get; set; }

		// Permits the animation to be toggled between visible and hidden
		public virtual Boolean IsAnimationVisible { get; set; } = true;

		// Permits the foreground image to be toggled between visible and hidden
		public virtual Boolean IsForegroundImageVisible { get; set; } = true;

		// **********************************************
		// Getters
		// **********************************************

		// This is the Windows timer instance that advances the current frame index
		private Timer mTimer;

		// This is the index value into the animation images for the currently rendered frame
		private Int32 mCurrentFrame;

		public virtual Boolean IsAnimating
		{
			// False before the first BeginAnimation and after EndAnimation.
			get { return mTimer?.Enabled ?? false; }
		}

		// **********************************************
		// Operations
		// **********************************************

		public virtual void BeginAnimation()
		{
			if( mTimer == null )
			{
				mTimer = new Timer();
				// Read only when the timer is first created, so later changes to FrameInterval
				// never reach the timer.
				mTimer.Interval = this.FrameInterval;
				mTimer.Tick += HandleTimerTick;
			}
			if( !mTimer.Enabled )
			{
				mTimer.Start();
			}
		}

		public virtual void EndAnimation()
		{
			if( mTimer?.Enabled ?? false )
			{
				mTimer.Stop();
			}
			// Repaints so the halted frame stays shown. mCurrentFrame is kept, so the next
			// BeginAnimation resumes from it.
			this.Invalidate();
		}

		private void HandleTimerTick( Object sender, EventArgs e )
		{
			mCurrentFrame++;
			// Wraps to 0 after the last frame, so 3 frames run 0, 1, 2, 0. With null or empty
			// frames the index stays 0.
			if( mCurrentFrame >= ( this.AnimatedImageFrames?.Length ?? 0 ) )
			{
				mCurrentFrame = 0;
			}
			this.Invalidate();
		}

		protected override void OnPaint( PaintEventArgs e )
		{
			if( this.IsAnimationVisible && this.AnimatedImageFrames != null && mCurrentFrame < this.AnimatedImageFrames.Length )
			{
				Bitmap image = AnimatedImageFrames[mCurrentFrame];
				if( image != null ) e.Graphics.DrawImage( image, this.ClientRectangle );
			}

			if( this.ForegroundImage != null && this.IsForegroundImageVisible )
			{
				e.Graphics.DrawImage( this.ForegroundImage, ForegroundImageLocation );
			}

			if( !String.IsNullOrEmpty( this.Text ) )
			{
				using( SolidBrush fontBrush = new SolidBrush( this.ForeColor ) )
				{
					e.Graphics.DrawString( this.Text, this.Font, fontBrush, this.ClientRectangle, new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center } );
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			// The control owns its images. The bitmaps are disposed with it and must not be used
			// elsewhere afterwards; null frame entries are skipped.
			base.Dispose( disposing );
			mTimer?.Dispose();
			this.DisposeImages();
		}

		protected virtual void DisposeImages()
		{
			this.ForegroundImage?.Dispose();
			if( this.AnimatedImageFrames != null )
			{
				foreach( Bitmap image in this.AnimatedImageFrames )
				{
					image?.Dispose();
				}
			}
		}
	}
}
