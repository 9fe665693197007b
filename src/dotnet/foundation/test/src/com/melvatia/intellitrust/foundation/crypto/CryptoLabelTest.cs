/*
 * Checks that CryptoLabel equality and hash codes follow the label text, and that a label does not
 * equal a plain string with the same text.
 */
using Xunit;

namespace LandeRen.Foundation.Crypto
{
    /// <summary>
    /// Tests that labels compare by value.
    /// </summary>
    public class CryptoLabelTest
    {
        [Fact]
        public void LabelsCompareByValue()
        {
            CryptoLabel label = new CryptoLabel("payments");
            Assert.True(label.Equals(new CryptoLabel("payments")));
            Assert.Equal(label.GetHashCode(), new CryptoLabel("payments").GetHashCode());
            Assert.False(label.Equals(new CryptoLabel("orders")));
            Assert.False(label.Equals("payments"));
        }
    }
}
