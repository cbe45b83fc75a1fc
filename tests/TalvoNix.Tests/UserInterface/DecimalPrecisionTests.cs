using System.Windows.Forms;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    public class DecimalPrecisionTests
    {
        [Fact]
        public void PercentFormatShowsShortPercentDecimalsAsFixedPoint()
        {
            // A percent format takes its decimals from ShortPercentPrecision, not from the setting
            // asked for, so the answer is 1 rather than the 4 of CostSummaryPrecision, and the
            // format comes back as fixed point.
            var values = new DecimalPrecisionValues { CostSummaryPrecision = 4, ShortPercentPrecision = 1 };
            int decimals = DecimalPrecisionController.FormatInfo.GetPrecision(DecimalPrecision.CostSummaryPrecision, FieldFormat.PercentFormat, values, out FieldFormat actual);
            Assert.Equal(1, decimals);
            Assert.Equal(FieldFormat.FixedPointFormat, actual);

            // A percent setting wins over the currency format that was asked for: the count is
            // LongPercentPrecision's value and the format turns into fixed point.
            decimals = DecimalPrecisionController.FormatInfo.GetPrecision(DecimalPrecision.LongPercentPrecision, FieldFormat.CurrencyFormat, values, out actual);
            Assert.Equal(values.LongPercentPrecision, decimals);
            Assert.Equal(FieldFormat.FixedPointFormat, actual);
        }

        [Fact]
        public void CurrencyAmountIsWrittenTheWayItsCurrencyWritesIt()
        {
            // PositiveValuePattern 3 puts the symbol after the amount with a space between them,
            // so the expected text below is "1.234.567,50 €".
            var euro = new CurrencyInfo { Code = "EUR", DecimalSeparator = ",", DigitGroupingSeparator = ".", DigitGroupSize = 3, PositiveValuePattern = 3 };
            var info = new DecimalPrecisionController.FormatInfo(DecimalPrecision.PennyPrecision, FieldFormat.CurrencyFormat, euro);

            // Currency keeps the composite "{0:C2}" form with its placeholder, while fixed point
            // gets the bare "F2" specifier below.
            Assert.Equal("{0:C2}", info.FormatString);
            Assert.True(info.IsCustom);
            // The separators and the three-digit groups come from the currency, not from the
            // thread culture.
            Assert.Equal("1.234.567,50 €", info.FormatValue(1234567.5));

            // Without a currency the amount is a plain fixed-point number.
            info = new DecimalPrecisionController.FormatInfo(DecimalPrecision.PennyPrecision, FieldFormat.FixedPointFormat);
            Assert.Equal("F2", info.FormatString);
        }

        [Fact]
        public void CurrencyColumnSummaryIsWrittenAsCurrency()
        {
            using (var form = new Form())
            {
                GridControlEx grid = null;
                Utility.AddGridControl("Costs", form, ref grid);
                var column = grid.PrimaryView.Columns.AddField("Cost");
                // A Sum summary is set up first, so the column has a summary format to check.
                column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                new DecimalPrecisionController().AddGridColumn(column, DecimalPrecision.PennyPrecision, FieldFormat.CurrencyFormat);

                Assert.Equal("{0:C2}", column.SummaryItem.DisplayFormat);
            }
        }

        [Fact]
        public void FormatFollowsOnlyTheSettingItStandsOn()
        {
            var quantity = new DecimalPrecisionController.FormatInfo(DecimalPrecision.QuantityPrecision, FieldFormat.FixedPointFormat);
            var integer = new DecimalPrecisionController.FormatInfo(DecimalPrecision.IntegerPrecision, FieldFormat.FixedPointFormat);
            var penny = new DecimalPrecisionController.FormatInfo(DecimalPrecision.PennyPrecision, FieldFormat.FixedPointFormat);

            // Only a format built on the changed setting counts as affected.
            var changed = new DecimalPrecisionUpdatedEventArgs(DecimalPrecisionSettings.QuantityPrecision);
            Assert.True(quantity.IsAffected(changed));
            Assert.False(integer.IsAffected(changed));
            Assert.False(penny.IsAffected(changed));

            // The integer format does react to IntegerPercentPrecision, though not to
            // QuantityPrecision.
            Assert.True(integer.IsAffected(new DecimalPrecisionUpdatedEventArgs(DecimalPrecisionSettings.IntegerPercentPrecision)));
        }
    }
}
