using System.Windows.Forms;
using TalvoNix.MainInterface.GUI;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.Shell
{
	/// <summary>S1: the options dialog, opened with the main window's Settings command.</summary>
	[Collection("MainWindow")]
	public class OptionsDialogTests
	{
		[Fact]
		public void DecimalPrecisionChangedInTheOptionsDialogIsAppliedAndTheNextStartKeepsIt()
		{
			frmMainDialog main = ShellWindow.Start();
			// A value from 1 to 5 that always differs from the current one: 2 becomes 3, and 5
			// becomes 1.
			int quantity = AppConfiguration.Instance.DecimalPrecision.QuantityPrecision % 5 + 1;
			int unitCost = AppConfiguration.Instance.DecimalPrecision.UnitCostPrecision;
			bool quantityUpdated = false;
			// The event must name quantity precision among the settings it changed.
			AppConfiguration.Instance.DecimalPrecisionUpdated += (sender, e) => quantityUpdated = e.IsSet(DecimalPrecisionSettings.QuantityPrecision);
			try
			{
				ShellWindow.OnDialog<OptionsDialogEx>(() => ShellWindow.DoCommand(main, "Settings"), dialog =>
				{
					// The dialog opens with the current unit cost precision, which is left as it
					// is.
					Assert.Equal(unitCost.ToString(), ShellWindow.Find<TextBox>(dialog, "txtUnitCostPrecision").Text);
					ShellWindow.Find<TextBox>(dialog, "txtQuantityPrecision").Text = quantity.ToString();
					ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.True(quantityUpdated);
				Assert.Equal(quantity, AppConfiguration.Instance.DecimalPrecision.QuantityPrecision);
			}
			finally
			{
				main.Close();
			}

			// A new start reads the settings again: quantity keeps its new value and unit cost its
			// old one.
			frmMainDialog next = ShellWindow.Start();
			try
			{
				Assert.Equal(quantity, AppConfiguration.Instance.DecimalPrecision.QuantityPrecision);
				Assert.Equal(unitCost, AppConfiguration.Instance.DecimalPrecision.UnitCostPrecision);
			}
			finally
			{
				next.Close();
			}
		}
	}
}
