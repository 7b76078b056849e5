/*
 * One shared flag telling whether the homepage has been opened, reached through GetInstance.
 */
namespace WebBrowser
{
	/// <summary>
	/// ホームページ表示の状態.
	/// </summary>
	public class MySite
	{
		// ホームページを開いたかどうか
		public bool siteCheck = false;

		private static MySite mySite = new MySite();

		private MySite()
		{
		}

		public static MySite GetInstance()
		{
			return mySite;
		}
	}
}
