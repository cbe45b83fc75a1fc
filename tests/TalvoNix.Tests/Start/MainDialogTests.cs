using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using TalvoNix.MainInterface;
using TalvoNix.MainInterface.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.Start
{
    /// <summary>
    /// The main window as the program's start makes it (Program.Start, against the SQL Server stand-in that
    /// test.sh starts), shown and closed through its File menu's Exit; each start reads the user's
    /// configuration from the database again.
    /// </summary>
    [Collection("MainWindow")]
    public class MainDialogTests
    {
        static frmMainDialog StartAndShow()
        {
            string server = Environment.GetEnvironmentVariable("TALVONIX_SQLSERVER");
            Assert.False(string.IsNullOrEmpty(server), "TALVONIX_SQLSERVER is not set: run the tests with ./test.sh.");
            frmMainDialog dialog = Program.Start("Data Source=" + server);
            dialog.Show();
            // Lets the shown window finish loading before it is checked.
            Application.DoEvents();
            return dialog;
        }

        static void Exit(frmMainDialog dialog)
        {
            // Exit runs through the menu action, as a click would. The window must end disposed.
            dialog.ActionManager.DoAction("Exit", InterfaceFlags.Menu);
            Application.DoEvents();
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void TheStartOpensTheMainWindowWithItsRibbonAndFileMenuAndTheNextStartRestoresThePlacementItClosedWith()
        {
            // This placement lies inside the screen, so the next start keeps it.
            var placement = new Rectangle(20, 10, 600, 400);
            frmMainDialog dialog = StartAndShow();
            Assert.Equal("TalvoNix Estimate", dialog.Text);
            Assert.Equal(new[] { "Estimate", "Tools" }, dialog.Ribbon.Pages.Select(p => p.Text));
            Assert.Equal(new[] { "Block Select", "Window", "Settings", "Customize", "Load", "Save" },
                dialog.Ribbon.Pages["rpTools"].Groups.SelectMany(g => g.ItemLinks).Select(l => l.Item.Caption));
            Assert.Equal("File", dialog.Ribbon.ApplicationButtonText);
            var fileMenu = (BackstageViewControl)dialog.Ribbon.ApplicationButtonDropDownControl;
            Assert.Equal(new[] { "New Job", "Open Job", "Save Job", "Close Job", "Close All Jobs", "Exit" }, fileMenu.Items.Select(i => i.Caption));
            // The placement set just before exit is the one that gets stored.
            dialog.DesktopBounds = placement;
            Exit(dialog);

            frmMainDialog next = StartAndShow();
            try
            {
                Assert.Equal(FormWindowState.Normal, next.WindowState);
                Assert.Equal(placement, next.DesktopBounds);
            }
            finally
            {
                next.Close();
            }
        }

        [Fact]
        public void APlacementOffEveryScreenFallsBackToTheDefaultSizeCentredOnTheScreen()
        {
            frmMainDialog dialog = StartAndShow();
            dialog.DesktopBounds = new Rectangle(-4000, -3000, 600, 400);
            Exit(dialog);
            // The off-screen placement is still stored as given; only the next start refuses it.
            Assert.Equal(new Rectangle(-4000, -3000, 600, 400), AppConfiguration.Instance.WindowPosition);

            frmMainDialog next = StartAndShow();
            try
            {
                Rectangle area = Screen.FromControl(next).WorkingArea;
                // The default size is 1366 by 768, or 970 by 636 when the working area is smaller
                // in either direction. For example, a 1280 by 1024 area gives 970 by 636.
                Size size = area.Width < 1366 || area.Height < 768 ? new Size(970, 636) : new Size(1366, 768);
                Assert.Equal(size, next.Size);
                // The window is centred but kept inside the area's top-left corner. For example, a
                // 1920 by 1080 area at 0,0 with 1366 by 768 gives (277, 156).
                Assert.Equal(new Point(Math.Max(area.X, area.X + (area.Width - size.Width) / 2), Math.Max(area.Y, area.Y + (area.Height - size.Height) / 2)), next.Location);
            }
            finally
            {
                next.Close();
            }
        }
    }
}
