/*
 * Fills a 40 by 40 square at (5, 5) with Quadrant1.RectFill, giving only the first corner a radius
 * of 10. The test checks that the centre is filled and that a point inside that rounded corner
 * stays white.
 */
using System.Drawing;
using TalvoNix.UserInterface.Drawing;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    public class DrawingTests
    {
        [Fact]
        public void RoundedFillLeavesTheCutCornerBlank()
        {
            using (var bitmap = new Bitmap(50, 50))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // Only the top right corner (the first radius) is rounded.
                Quadrant1.RectFill(g, new PointF(5, 5), new SizeF(40, 40), Brushes.Black, new double[] { 10, 0, 0, 0 });

                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(20, 20).ToArgb());
                // The square's right edge is at x 45, so (45, 7) lies in the corner the radius
                // cuts away.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(45, 7).ToArgb());
            }
        }
    }
}
