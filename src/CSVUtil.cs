/*
 * Reads and writes comma-separated files in Shift_JIS, holding each row as a string[] inside an
 * ArrayList. CSVWrite quotes fields as needed and replaces a space or full-width space just before
 * a line break with a %SPC1% or %SPC2% marker. Both CSVRead overloads parse with TextFieldParser
 * and restore those markers, including where the break was replaced by the %%RN%% marker that
 * RN_MOZI produces. CSVWrite and CSVRead show a message box on failure instead of throwing.
 */
namespace WebBrowser
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class CSVUtil
    {
        /// <summary>
        /// Overwrites FilePath with one line per list item, casting each item to string[]. An item
        /// of another type or a null field throws inside the try, so the error box appears and the
        /// file keeps only what was written before it.
        /// </summary>
        public static void CSVWrite(string FilePath, ArrayList arrayList)
        {
            StreamWriter writer = null;
            try
            {
                writer = new StreamWriter(FilePath, false, Encoding.GetEncoding("Shift_JIS"));
                // A null or empty list still creates or truncates the file, leaving it empty.
                if ((arrayList == null) || (arrayList.Count < 1))
                {
                    writer.Write("");
                    writer.Close();
                }
                else
                {
                    for (int i = 0; i < arrayList.Count; i++)
                    {
                        string[] fields = (string[])arrayList[i];
                        for (int j = 0; j < fields.Length; j++)
                        {
                            string str = fields[j];
                            // For example "a \r\nb" becomes "a%SPC1%\r\nb"; CSVRead turns the
                            // marker back into the space.
                            str = str.Replace(" \r\n", "%SPC1%\r\n");
                            str = str.Replace("　\r\n", "%SPC2%\r\n");
                            // A field is quoted if it holds a quote, comma, CR or LF, or starts or
                            // ends with a space or tab, so a parser reads these characters as
                            // data.
                            if (str.IndexOf('"') > -1 || str.IndexOf(',') > -1 || str.IndexOf('\r') > -1 || str.IndexOf('\n') > -1 || str.StartsWith(" ") || str.StartsWith("\t") || str.EndsWith(" ") || str.EndsWith("\t"))
                            {
                                if (str.IndexOf('"') > -1)
                                {
                                    // Inner quotes are doubled before wrapping, so a"b,c is
                                    // written as "a""b,c".
                                    str = str.Replace("\"", "\"\"");
                                }
                                str = "\"" + str + "\"";
                            }
                            writer.Write(str);
                            // Commas go only between fields: a row of n fields gets n-1 commas,
                            // and an empty string[] gives a blank line.
                            if (fields.Length - 1 > j)
                            {
                                writer.Write(',');
                            }
                        }
                        writer.Write("\r\n");
                    }
                    writer.Close();
                }
            }
            catch (Exception)
            {
                // The writer is null when opening the file failed, so it is closed only if it
                // exists.
                if (writer != null)
                {
                    writer.Close();
                }
                MessageBox.Show("ファイルに書込みができません", "エラー");
            }
        }

        /// <summary>
        /// Returns every parsed row. A missing file gives an empty list; a read or parse error
        /// shows a message box and returns the rows read before it.
        /// </summary>
        public static ArrayList CSVRead(string FilePath)
        {
            ArrayList list = new ArrayList();
            try
            {
                if (File.Exists(FilePath))
                {
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(FilePath, Encoding.GetEncoding("Shift_JIS")))
                    {
                        parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        parser.SetDelimiters(",");
                        // With trimming off, leading and trailing spaces that CSVWrite protected
                        // by quoting reach the caller unchanged.
                        parser.TrimWhiteSpace = false;
                        while (!parser.EndOfData)
                        {
                            string[] fields = parser.ReadFields();
                            for (int i = 0; i < fields.Length; i++)
                            {
                                fields[i] = fields[i].Replace("%SPC1%\r\n", " \r\n");
                                fields[i] = fields[i].Replace("%SPC2%\r\n", "　\r\n");
                                // Covers text that went through both CSVWrite and RN_MOZI: "
                                // \r\n\r\n" becomes "%SPC1%\r\n\r\n" and then "%SPC1%%%RN%%\r\n",
                                // and this replace turns it back into " \r\n\r\n".
                                fields[i] = fields[i].Replace("%SPC1%%%RN%%", " \r\n");
                                fields[i] = fields[i].Replace("%SPC2%%%RN%%", "　\r\n");
                            }
                            list.Add(fields);
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ＣＳＶファイルの読込みでエラーが発生しました", "エラー");
            }
            return list;
        }

        /// <summary>
        /// Parses like the other overload but drops rows with fewer than array_size fields, so
        /// every returned row has at least array_size entries.
        /// </summary>
        public static ArrayList CSVRead(string FilePath, int array_size)
        {
            ArrayList list = new ArrayList();
            try
            {
                if (File.Exists(FilePath))
                {
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(FilePath, Encoding.GetEncoding("Shift_JIS")))
                    {
                        parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        parser.SetDelimiters(",");
                        parser.TrimWhiteSpace = false;
                        while (!parser.EndOfData)
                        {
                            string[] fields = parser.ReadFields();
                            for (int i = 0; i < fields.Length; i++)
                            {
                                fields[i] = fields[i].Replace("%SPC1%\r\n", " \r\n");
                                fields[i] = fields[i].Replace("%SPC2%\r\n", "　\r\n");
                                fields[i] = fields[i].Replace("%SPC1%%%RN%%", " \r\n");
                                fields[i] = fields[i].Replace("%SPC2%%%RN%%", "　\r\n");
                            }
                            if (fields.Length >= array_size)
                            {
                                list.Add(fields);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルの読込みができません", "エラー");
            }
            return list;
        }

        /// <summary>
        /// Reverses RN_MOZI by turning each %%RN%% back into CRLF; null is returned unchanged.
        /// </summary>
        public static string MOZI_RN(string str)
        {
            if (str != null)
            {
                str = str.Replace("%%RN%%", "\r\n");
            }
            return str;
        }

        public static string RN_MOZI(string str)
        {
            if (str != null)
            {
                // Replace does not re-scan its own output, so it loops: "\r\n\r\n\r\n" becomes
                // "%%RN%%\r\n\r\n" and then "%%RN%%%%RN%%\r\n". Each pass removes at least one
                // CRLF, so the loop ends.
                while (str.IndexOf("\r\n\r\n") >= 0)
                {
                    str = str.Replace("\r\n\r\n", "%%RN%%\r\n");
                }
            }
            return str;
        }
    }
}
