/*
 * Checks that SeparatedValueWriter quotes only fields holding its own separator, a quote or a line
 * break, doubles inner quotes, writes null and DBNull as empty fields and ends each row with CRLF.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace WebBrowser.Tests
{
    public class SeparatedValueWriterTests
    {
        [Fact]
        public void Comma_QuotesOnlyFieldsThatNeedIt()
        {
            StringWriter text = new StringWriter();
            SeparatedValueWriter writer = new SeparatedValueWriter(text, FieldSeparator.Comma);

            writer.WriteLine(new object[] { "plain", 12, null, "a,b", "say \"hi\"", "two\nlines", "a\tb" });

            // The tab in the last field stays bare because the separator here is a comma.
            Assert.Equal("plain,12,,\"a,b\",\"say \"\"hi\"\"\",\"two\nlines\",a\tb\r\n", text.ToString());
        }

        [Fact]
        public void Tab_QuotesTabsNotCommas_InADataRow()
        {
            DataTable table = new DataTable();
            table.Columns.Add("a");
            table.Columns.Add("b");
            table.Columns.Add("c");
            DataRow row = table.Rows.Add("a,b", "c\td", DBNull.Value);
            StringWriter text = new StringWriter();

            new SeparatedValueWriter(text, FieldSeparator.Tab).WriteLine(row);

            // The comma needs no quotes under the tab separator; the trailing tab comes from the
            // empty DBNull field.
            Assert.Equal("a,b\t\"c\td\"\t\r\n", text.ToString());
        }
    }
}
