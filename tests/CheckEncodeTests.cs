/*
 * Checks that CheckEncode.GetCode names the right encoding for Japanese text in JIS, EUC-JP,
 * Shift_JIS and UTF-8, recognizes UTF-16, and gives null for bytes that read as no text.
 */
using System.Text;
using Xunit;

namespace WebBrowser.Tests
{
    public class CheckEncodeTests
    {
        [Theory]
        [InlineData(50220)] // JIS
        [InlineData(51932)] // EUC-JP
        [InlineData(932)]   // Shift_JIS
        [InlineData(65001)] // UTF-8
        public void GetCode_NamesTheEncodingOfJapaneseText(int codePage)
        {
            byte[] bytes = Encoding.GetEncoding(codePage).GetBytes("日本語のテキストです。漢字とかなを含みます。");

            Assert.Equal(codePage, CheckEncode.GetCode(bytes).CodePage);
        }

        [Fact]
        public void GetCode_TellsUtf16FromBinary()
        {
            Assert.Equal(Encoding.Unicode, CheckEncode.GetCode(Encoding.Unicode.GetBytes("abc日本語")));
            Assert.Null(CheckEncode.GetCode(new byte[] { 0x01, 0x02, 0x41, 0xFF }));
        }
    }
}
