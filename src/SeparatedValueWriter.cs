/*
 * Turns rows of values into delimited text records and writes them to a TextWriter the caller
 * supplies. Both WriteLine overloads convert each value with GetSeparatedValue, join the results
 * with the configured separator, append CRLF, and send the record through WriteImpl. A value is
 * quoted only when it holds a line break, a double quote or the separator.
 */
namespace WebBrowser
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Collections.Specialized;
	using System.Data;

	/// <summary>
	/// 区切り文字で区切られたファイルの書き込み操作を提供します。
	/// </summary>
	public class SeparatedValueWriter
	{
		private const string TextModifier = "\"";
		private const string RecordSeparator = "\r\n";

		private TextWriter writer;
		/// <summary>
		/// Holds the separator's string form. It is fixed at construction and used both to join
		/// fields and to decide whether a value needs quoting.
		/// </summary>
		private readonly string FieldSeparator;


		/// <summary>
		/// 新しい区切り付きファイルライタを初期化します。
		/// </summary>
		public SeparatedValueWriter(TextWriter tw, FieldSeparator separator)
		{
			writer = tw;
			FieldSeparator = separator.ToString();
		}

		/// <summary>
		/// 文字区切りファイルに行を書き込みます。
		/// </summary>
		public void WriteLine(Object[] objectArray)
		{
			StringCollection valueCollection = new StringCollection();

			foreach (object obj in objectArray)
			{
				valueCollection.Add(GetSeparatedValue(obj));
			}

			string[] temp = new string[valueCollection.Count];
			valueCollection.CopyTo(temp, 0);

			// An empty array still writes a record, made of just CRLF.
			WriteImpl(string.Join(FieldSeparator, temp) + SeparatedValueWriter.RecordSeparator);
		}

		/// <summary>
		/// 文字区切りファイルに行を書き込みます。
		/// </summary>
		public void WriteLine(DataRow row)
		{
			StringCollection valueCollection = new StringCollection();

			// DBNull fields become empty strings, because DBNull.ToString returns an empty string.
			foreach (object obj in row.ItemArray)
			{
				valueCollection.Add(GetSeparatedValue(obj));
			}

			string[] temp = new string[valueCollection.Count];
			valueCollection.CopyTo(temp, 0);

			WriteImpl(string.Join(FieldSeparator, temp) + SeparatedValueWriter.RecordSeparator);
		}

		private string GetSeparatedValue(Object obj)
		{
			string value = null;

			if (obj == null)
			{
				value = string.Empty;
			}
			else
			{
				value = obj.ToString();

				if (this.ContainsLineBreaks(value) || this.ContainsTextModifier(value) || ContainsFieldSeparator(value))
				{
					// Embedded quotes are doubled before the value is wrapped, so a"b becomes
					// "a""b".
					value = value.Replace(@"""", @"""""");
					value = SeparatedValueWriter.TextModifier + value + SeparatedValueWriter.TextModifier;
				}
			}

			return value;
		}

		private void WriteImpl(string text)
		{
			// Writes without flushing or closing, which is left to the caller's writer.
			this.writer.Write(text);
		}


		private bool ContainsLineBreaks(string value)
		{
			bool isContains = false;
			if (value.Contains("\r") || value.Contains("\n"))
			{
				isContains = true;
			}

			return isContains;
		}

		private bool ContainsTextModifier(string value)
		{
			bool isContains = false;
			if (value.Contains(TextModifier))
			{
				isContains = true;
			}

			return isContains;
		}

		private bool ContainsFieldSeparator(string value)
		{
			bool isContains = false;
			if (value.Contains(this.FieldSeparator))
			{
				isContains = true;
			}

			return isContains;
		}


	}
}
