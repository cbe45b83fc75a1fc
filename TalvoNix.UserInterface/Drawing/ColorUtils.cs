using System;
using System.Linq;

namespace TalvoNix.UserInterface.Drawing
{
	/// <summary>
	/// Utility class that works with colors.
	/// </summary>
	public static class ColorUtils
	{
		/// <summary>
		/// Creates color with corrected brightness.
		/// </summary>
		/// <param name="color">Color to correct.</param>
		/// <param name="factor">The brightness correction factor. Must be between -1 and 1. 
		/// Negative values produce darker colors.</param>
		/// <returns>
		/// Corrected <see cref="Color"/> structure.
		/// </returns>
		/// <exception cref="ArgumentException">factor is less than -1</exception>
		/// <exception cref="ArgumentException">factor is greater than 1</exception>
		public static System.Drawing.Color AdjustColorBrightness( System.Drawing.Color color, float factor )
		{
			// The factor is a fraction of the distance to the limit: positive moves toward 1,
			// negative toward 0.
			if(factor < -1 || factor > 1)
				throw new ArgumentException();

			// A zero factor returns the colour unchanged and skips the HSB round trip and its
			// rounding.
			if(Math.Abs(factor) <= double.Epsilon)
				return color;

			byte a	= color.A;
			
			float hue		= color.GetHue();
			float saturation = color.GetSaturation();
			float brightness = color.GetBrightness();

			float deltaBrightness;
			// For example brightness 0.4 with factor 0.5 gives 0.4 + 0.6 * 0.5 = 0.7; with factor
			// -0.5 it gives 0.4 - 0.2 = 0.2.
			if(factor > 0)
				deltaBrightness = (1F - brightness) * factor;
			else
				deltaBrightness = brightness * factor;
			brightness += deltaBrightness;
			// The clamp guards against float rounding pushing the result just outside 0 to 1,
			// which ColorFromAHSB would reject.
			if(brightness < 0F)
				brightness = 0;
			else if(brightness > 1F)
				brightness = 1;

			return ColorFromAHSB(a, hue, saturation, brightness);
		}

		/// <summary>
		/// Creates color with corrected saturation.
		/// </summary>
		/// <param name="color">Color to correct.</param>
		/// <param name="factor">The saturation correction factor. Must be between -1 and 1. 
		/// Negative values produce less saturated colors.</param>
		/// <returns>
		/// Corrected <see cref="Color"/> structure.
		/// </returns>
		/// <exception cref="ArgumentException">factor is less than -1</exception>
		/// <exception cref="ArgumentException">factor is greater than 1</exception>
		public static System.Drawing.Color AdjustColorSaturation( System.Drawing.Color color, float factor )
		{
			if(factor < -1 || factor > 1)
				throw new ArgumentException();

			if(Math.Abs(factor) <= double.Epsilon)
				return color;

			byte a	= color.A;
			float hue		= color.GetHue();
			float saturation = color.GetSaturation();
			float brightness = color.GetBrightness();

			float deltaSaturation;
			if(factor > 0)
				deltaSaturation = (1F - saturation) * factor;
			else
				deltaSaturation = saturation * factor;
			// For example saturation 0.2 with factor 0.5 gives 0.2 + 0.8 * 0.5 = 0.6.
			saturation += deltaSaturation;
			if(saturation < 0F)
				saturation = 0;
			else if(saturation > 1F)
				saturation = 1;

			return ColorFromAHSB(a, hue, saturation, brightness);
		}

		/// <summary>
		/// Creates color with corrected hue.
		/// </summary>
		/// <param name="color">Color to correct.</param>
		/// <param name="degrees">The hue correction factor.</param>
		/// <returns>
		/// Corrected <see cref="Color"/> structure.
		/// </returns>
		public static System.Drawing.Color AdjustColorHue( System.Drawing.Color color, float degrees )
		{
			if(Math.Abs(degrees) <= double.Epsilon)
				return color;

			byte a	= color.A;
			float hue		= color.GetHue();
			float saturation = color.GetSaturation();
			float brightness = color.GetBrightness();

			// The hue is wrapped into 0 to 360; for example 350 + 20 gives 10, and 10 - 30 gives
			// -20 then 340.
			hue += degrees;
			hue %= 360F;
			if(hue < 0F)
				hue += 360F;

			return ColorFromAHSB(a, hue, saturation, brightness);
		}

		#region ColorFromAHSB
		/// <summary>
		/// Creates a Color structure from color component values.
		/// </summary>
		/// <param name="alphaPassThrough">The alpha component.  As this is typically a pass-through value, a byte is used to provide a broader range.</param>
		/// <param name="hue">The hue component.</param>
		/// <param name="saturation">The saturation component.</param>
		/// <param name="brightness">The brightness component.</param>
		/// <returns>
		/// Structure that represents the new color.
		/// </returns>
		public static System.Drawing.Color ColorFromAHSB( int alphaPassThrough, float hue, float saturation, float brightness )
		{
			// Ranges are checked before conversion; out-of-range input throws rather than being
			// clamped.
			if(0 > alphaPassThrough || 255 < alphaPassThrough)
			{
				throw new ArgumentOutOfRangeException("alphaPassThrough");
			}
			if(0f > hue || 360f < hue)
			{
				throw new ArgumentOutOfRangeException("hue");
			}
			if(0f > saturation || 1f < saturation)
			{
				throw new ArgumentOutOfRangeException("saturation");
			}
			if(0f > brightness || 1f < brightness)
			{
				throw new ArgumentOutOfRangeException("brightness");
			}

			try
			{
				// With no saturation the colour is a grey whose three channels all equal
				// brightness scaled to 0 to 255.
				if(Math.Abs(saturation) <= float.Epsilon)
				{
					return System.Drawing.Color.FromArgb(alphaPassThrough,
						Convert.ToInt32(brightness*255),
						Convert.ToInt32(brightness*255),
						Convert.ToInt32(brightness*255));
				}
				else
				{
					float f, q, t;

					// f and t are the largest and smallest channel values in the HSL model for
					// this brightness and saturation.
					if(0.5 < brightness)
					{
						// brightness - (brightness * saturation) + saturation;
						f = brightness - (brightness * saturation) + saturation;
						// brightness + (brightness * saturation) - saturation;
						t = brightness + (brightness * saturation) - saturation;
					}
					else
					{
						// brightness * (1 + saturation);
						f = brightness + (brightness * saturation);
						// brightness * (1 - saturation);
						t = brightness - (brightness * saturation);
					}

					// h picks the 60-degree sector, 0 to 5, which decides how f, q and t map onto
					// red, green and blue below.
					int h = (int)Math.Floor(hue/60);

					// Hues of 300 and above are shifted negative so the sector offset below leaves
					// hue/60 within -1 to 1 around the dominant channel.
					if(300 <= hue)
						hue = hue - 360;
					hue = hue/60;
					hue = hue - (2 * ((float)Math.Floor((h+1f)%6/2)));

					// In even sectors the middle channel rises from t toward f as hue grows, in
					// odd sectors it falls, giving a continuous blend.
					if(0 == h%2)
						q = (hue * (f - t)) + t;
					else
						q = t - (hue * (f - t));


					int rByte = Convert.ToInt32(f*255),
						gByte = Convert.ToInt32(q*255),
						bByte = Convert.ToInt32(t*255);

					switch(h)
					{
						case 1:
							return System.Drawing.Color.FromArgb(alphaPassThrough, gByte, rByte, bByte);
						case 2:
							return System.Drawing.Color.FromArgb(alphaPassThrough, bByte, rByte, gByte);
						case 3:
							return System.Drawing.Color.FromArgb(alphaPassThrough, bByte, gByte, rByte);
						case 4:
							return System.Drawing.Color.FromArgb(alphaPassThrough, gByte, bByte, rByte);
						case 5:
							return System.Drawing.Color.FromArgb(alphaPassThrough, rByte, bByte, gByte);
						default:
							return System.Drawing.Color.FromArgb(alphaPassThrough, rByte, gByte, bByte);
					}
				}
			}
			catch
			{
				// Any conversion failure yields Color.Empty instead of throwing.
				return System.Drawing.Color.Empty;
			}
		}
		#endregion

		#region ColorFromHSV
		/// <summary>
		/// Creates a Color structure from color component values.
		/// </summary>
		/// <param name="alphaPassThrough">The alpha component.  As this is typically a pass-through value, a byte is used to provide a broader range.</param>
		/// <param name="hue">The HSV hue component.</param>
		/// <param name="saturation">The HSV saturation component.</param>
		/// <param name="value">The HSV value component.</param>
		/// <returns>
		/// Structure that represents the new color.
		/// </returns>
		private static System.Drawing.Color ColorFromHSV(int alphaPassThrough, double hue, double saturation, double value)
		{
			if(0 > alphaPassThrough || 255 < alphaPassThrough)
			{
				throw new ArgumentOutOfRangeException("alphaPassThrough");
			}
			if(0d > hue || 360d < hue)
			{
				throw new ArgumentOutOfRangeException("hue");
			}
			if(0d > saturation || 1d < saturation)
			{
				throw new ArgumentOutOfRangeException("saturation");
			}
			if(0d > value || 1d < value)
			{
				throw new ArgumentOutOfRangeException("value");
			}

			try
			{
				// hi is the 60-degree sector and f the fraction within it; for example hue 150
				// gives hi 2 and f 0.5.
				int   hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
				double f = hue / 60 - Math.Floor(hue / 60);

				// Value is scaled to 0 to 255 once so p, q and t come out directly as channel
				// bytes.
				value = value * 255;
				int v = Convert.ToInt32(value);
				int p = Convert.ToInt32(value * (1 - saturation));
				int q = Convert.ToInt32(value * (1 - (f * saturation)));
				int t = Convert.ToInt32(value * (1 - ((1 - f) * saturation)));

				switch (hi)
				{
					case 0:
						// white / red
						return System.Drawing.Color.FromArgb(alphaPassThrough, v, t, p);
					case 1:
						// red / yellow
						return System.Drawing.Color.FromArgb(alphaPassThrough, q, v, p);
					case 2:
						// yellow / green
						return System.Drawing.Color.FromArgb(alphaPassThrough, p, v, t);
					case 3:
						// green / cyan
						return System.Drawing.Color.FromArgb(alphaPassThrough, p, q, v);
					case 4:
						// cyan / blue
						return System.Drawing.Color.FromArgb(alphaPassThrough, t, p, v);
					default:
						// blue /  magenta
						return System.Drawing.Color.FromArgb(alphaPassThrough, v, p, q);
				}
			}
			catch
			{
				return System.Drawing.Color.Empty;
			}
		}
		#endregion

		#region ColorToHSV
		/// <summary>
		/// Retrieves color component values of the current color structure.
		/// </summary>
		/// <param name="color">The color to convert.</param>
		/// <param name="hue">The HSV hue component.</param>
		/// <param name="saturation">The HSV saturation component.</param>
		/// <param name="value">The HSV value component.</param>
		private static void ColorToHSV(System.Drawing.Color color, out double hue, out double saturation, out double value)
		{
			double max = Convert.ToDouble(Math.Max(color.R, Math.Max(color.G, color.B)));
			double min = Convert.ToDouble(Math.Min(color.R, Math.Min(color.G, color.B)));

			hue = color.GetHue();
			// Saturation is 1 - min/max, and 0 for black to avoid dividing by zero.
			saturation = Math.Abs(max) <= double.Epsilon ? 0 : 1 - (1 * min / max);
			value = max / 255d;
		}
		#endregion
	}
}
