/*
 * Checks CSVUtil round trips: fields holding quotes, commas, line breaks, edge spaces, tabs,
 * Japanese text or nothing come back unchanged, and the read that takes a field count drops
 * records that are too short.
 */
using System.Collections;
using Xunit;

namespace WebBrowser.Tests
{
    public class CSVUtilTests
    {
        [Fact]
        public void Write_ThenRead_GivesBackTheFields_AndTheSizedReadDropsShortRecords()
        {
            using (TempFolder folder = new TempFolder())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                string path = folder.File("data.csv");
                string[] record = {
                    "plain", "say \"hi\"", "a,b", "line1\r\nline2", " lead", "trail ", "\ttab",
                    "日本語", "blank end \r\nnext", "全角　\r\n次", "" };
                CSVUtil.CSVWrite(path, new ArrayList { record, new string[] { "short" } });

                ArrayList read = CSVUtil.CSVRead(path);
                Assert.Equal(2, read.Count);
                Assert.Equal(record, (string[])read[0]);
                Assert.Equal(new string[] { "short" }, (string[])read[1]);

                // With 2, the one-field record is dropped while the eleven-field record stays.
                ArrayList sized = CSVUtil.CSVRead(path, 2);
                Assert.Single(sized);
                Assert.Equal(record, (string[])sized[0]);
                // CSVUtil's errors would show as message boxes; none were caught.
                Assert.Empty(boxes.Captions);
            }
        }

        [Fact]
        public void BlankLines_BecomeMarkers_AndComeBack()
        {
            string text = "a\r\n\r\n\r\nb";
            string marked = CSVUtil.RN_MOZI(text);
            // Of the three CRLFs, the first two become markers and the last stays a real line
            // break.
            Assert.Equal("a%%RN%%%%RN%%\r\nb", marked);
            Assert.Equal(text, CSVUtil.MOZI_RN(marked));
        }
    }
}
