using System.Globalization;
using System.Threading;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    public class NumberParserTests
    {
        [Fact]
        public void FormulaDropsGroupSeparatorsBeforeReadingTheDecimalSeparator()
        {
            // CurrentCulture belongs to the thread, so it is put back in finally for other tests
            // running on the same thread.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                // In German "." groups and "," is the decimal point: "=1.000,5*2" is 1000.5 * 2.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // A leading "=" makes the text a formula. Null means there was no error.
                Assert.Null(NumberParser.ParseDoubleReturnError("=1.000,5*2", out double value, CultureInfo.CurrentCulture));
                Assert.Equal(2001.0, value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void PlainNumberKeepsThousandsAndExponent()
        {
            // Surrounding spaces, group separators and an exponent are all accepted in a plain
            // number.
            Assert.Equal(1234.5, NumberParser.ParseDouble("  1,234.5 ", CultureInfo.InvariantCulture));
            Assert.Equal(-1500.0, NumberParser.ParseDouble("-1.5e3", CultureInfo.InvariantCulture));
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("=1/0")]
        [InlineData("$12")]
        public void TextThatIsNoFiniteNumberGivesZeroAndAnError(string text)
        {
            // Division by zero counts as not finite, and a currency symbol is not accepted. Each
            // case gives 0 and a non-empty error.
            string error = NumberParser.ParseDoubleReturnError(text, out double value, CultureInfo.InvariantCulture);
            Assert.Equal(0.0, value);
            Assert.False(string.IsNullOrEmpty(error));
        }
    }
}
