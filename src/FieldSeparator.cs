/*
 * Fixed set of two separators, comma and tab; the private constructor allows no others, and
 * ToString gives the text written between fields.
 */
namespace WebBrowser
{
	/// <summary>
	/// SeparatedValueWriterのフィールド区切り文字.
	/// </summary>
	public class FieldSeparator
	{
		public static readonly FieldSeparator Comma = new FieldSeparator(",");
		public static readonly FieldSeparator Tab = new FieldSeparator("\t");

		private readonly string separator;

		private FieldSeparator(string separator)
		{
			this.separator = separator;
		}

		public override string ToString()
		{
			return separator;
		}
	}
}
