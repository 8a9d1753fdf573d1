/*
 * Checks Tools' helpers by their results: check digits, e-mail list validation, GZip round trips,
 * Base64 of UTF-8 text and expression evaluation.
 */
using System.Text;
using Lansazo.Utilidades;
using Xunit;

namespace Lansazo.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void CheckDigitsFollowTheColombianAndChileanRules()
        {
            Assert.Equal("4", Tools.CalculateCheckDigit("800197268"));
            Assert.Equal("5", Tools.CalculateCheckDigitChile("12345678"));
            Assert.Equal("K", Tools.CalculateCheckDigitChile("10000013"));
            // Blank input answers an empty string rather than a digit.
            Assert.Equal("", Tools.CalculateCheckDigit(" "));
        }

        [Fact]
        public void IsEmailReturnsOnlyTheInvalidAddressesOfAList()
        {
            // The list is split on semicolons and each entry is trimmed, so " no-at-sign.com"
            // comes back without its space, and the valid addresses are dropped.
            Assert.Equal(new[] { "no-at-sign.com" }, Tools.IsEmail("a@b.com; no-at-sign.com;c.d@e.co"));
        }

        [Fact]
        public void GZipBytesRoundTrip()
        {
            var data = Encoding.UTF8.GetBytes(new string('x', 1000) + "fin");
            var packed = Tools.CompressGZStreamBytes(data);
            // The 1,000 repeated characters compress to well below the 1,003 input bytes.
            Assert.True(packed.Length < data.Length);
            Assert.Equal(data, Tools.DecompressGZStreamBytes(packed));
        }

        [Fact]
        public void Base64KeepsAccentedText()
        {
            Assert.Equal("Nómina año", Tools.DecodeFrom64(Tools.EncodeTo64("Nómina año")));
        }

        [Fact]
        public void ExpressionsAreCompiledAndEvaluated()
        {
            Assert.Equal(21m, Tools.EvaluateDecimalResultExpression("7 * 3", true, "Total"));
            Assert.True(Tools.EvaluateBoolResultExpression("3 > 2", true));
        }
    }
}
