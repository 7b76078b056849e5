/*
 * Holds one site's settings in public fields and moves them to and from a per-site file in a
 * relative "param" folder. The settings are display options, page text, many string settings, a
 * hundred image names, and nine editable HTML page templates, each with a base copy. The
 * constructor sets defaults, builds every base template, copies each base into its working
 * template and then calls reset(). The static field at the end keeps one shared instance, which
 * GetInstance returns. Save writes each value as a key=value line in code page 932 and hands the
 * file to Encrypt; Load and Replace decrypt, read and delete the plain file again.
 */
using System;
using System.Text;
using System.IO;

namespace WebBrowser
{
	/// <summary>
	/// サイトの設定.
	/// </summary>
	public class SiteConfig
	{
		// このサイトを開いた直後サーバへアクセスをするかどうか
		public bool IsOpenEvent = false;

		// ログインしない
		public string loginname_off = "0";

		// パスワードしない
		public string password_off = "0";

		// 幅
		public string window_width = "0";

		// 高さ
		public string window_height = "0";

		// Z幅
		public string zwindow_width = "240";

		// Z高さ
		public string zwindow_height = "200";

		// 無料版利用
		public string free_version = "1";

		// 仮モード
		public string temp_mode = "0";

		// バージョン
		public string version = "1.0c";

		// ホームURL
		public string homeurl = "http://www.yahoo.co.jp/";

		// フォント色
		public System.Drawing.Color textColor = System.Drawing.Color.Black;

		// 背景色
		public System.Drawing.Color bgColor = System.Drawing.Color.White;

		// 見出し文字色
		public System.Drawing.Color hiTextColor = System.Drawing.Color.White;

		// 見出し背景色
		public System.Drawing.Color hiBgColor = System.Drawing.Color.Blue;

		// 偏差値文字色
		public System.Drawing.Color henTextColor = System.Drawing.Color.White;

		// 偏差値背景色
		public System.Drawing.Color henBgColor = System.Drawing.Color.Blue;

		// 取得体験版数
		public int taikenban_count = 2;

		// フォント名
		public string fontName = "MS UI Gothic";

		// フォントサイズ
		public int fontSize = 12;

		// スレッド待機時間(ミリセカンド)
		public int threadSleep = 100;

		// 画像フォーマット
		public string ImageFormat = "GIF";

		// アプリパス
		public string app_path = "";

		// テンプレートパス
		public string template_path = "";

		// 開発者ID 
		public string devID = "";

		// アフィリエイトID 
		public string afiID = "";

		// アクセスキー
		public string accessID = "";

		// アソシエイトID
		public string assoID = "";
		
		// 画像表示方法.
		public string aImageMode = "middle";
		/// <summary>
		/// Saved and loaded under the key "ImageMode", beside aImageMode. Both default to "middle"
		/// and reset() restores neither, so a Load from a file without this key leaves the value
		/// held before the call.
		/// </summary>
		public string ImageMode = "middle";

		// コメント対応
		public string IsComment = "false";

		// 通信方法
		public string Carrier = "0";

		// 日付
		public string DateStr = "";
		
		// クリック数
		public string ClickCount = "0";

		// タイトル
		public string title = "ﾎﾑﾍﾟﾀｲﾄﾙ";

		// 絵文字画像
		public string imagedir = "";

		// 説明文
		public string info = "";

		// キーワード
		public string keywords = "";

		// ディスクリプション
		public string description = "";

		// 文字色
		public string color_text = "";

		// 未訪問リンク
		public string color_link = "";

		// クリック中リンク
		public string color_alink = "";

		// 訪問済リンク
		public string color_vlink = "";
		
		// 背景色
		public string color_bgcolor = "";

		// 水平線
		public string color_hr = "";


		// 水平線のサイズ
		public string hr_size = "指定しない";

		// 水平線の幅
		public string hr_width = "指定しない";

		public string copyright = "ｺﾋﾟｰﾗｲﾄ";
		public string mailto = "";

		/// <summary>
		/// reset() also sets this default again, so a Load from a file without an "otoiawase=" line
		/// shows this text rather than the earlier value.
		/// </summary>
		public string otoiawase = "広告掲載について・お問い合せ";

		/// <summary>
		/// most_top and most_last are saved and loaded as ordinary strings. Both names are in
		/// IsReplaceOK's list, so a search string inside either name, such as "most_", is refused
		/// there.
		/// </summary>
		public string most_top = "";
		public string most_last = "";

		// ﾊﾞﾜﾚﾝURL
		public string pchan_url = "http://";

		/// <summary>
		/// Starts empty and reset() leaves it alone; Load sets it only when the file has a
		/// "user_mail=" line.
		/// </summary>
		public string user_mail = "";

		/// <summary>
		/// adsense and adsense2 follow the same save and load rules, but reset() clears only
		/// adsense2. On Load, adsense keeps its earlier value if the file lacks the key.
		/// </summary>
		public string adsense = "";
		public string adsense2 = "";

		// サブページの表示
		public string about_txt1 = "ｻｲﾄ説明";
		/// <summary>
		/// The strings from here to content_prev_string each round-trip through Save and Load under
		/// their own names. reset() restores the pp_*, auth*, access_txt1, cm_*, flink_*, top_txt7
		/// to top_txt9 and content_* strings. about_*, faq_*, top_txt1 to top_txt6, the top_*
		/// layout fields, list_*, regist_*, gaibu_url*, contentsPageNum, next_string, prev_string,
		/// rakuten_flg, rakuten_keyword and amazon_keyword keep whatever value they held.
		/// </summary>
		public string about_txt2 = "ｻｲﾄ説明内容";
		public string faq_txt1 = "利用規約";
		public string faq_txt2 = "利用規約内容";
		public string pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
		/// <summary>
		/// Starts empty, but the constructor ends with reset(), which puts a long default text
		/// here. In that text each CR is turned into %%RN%% and each LF is removed, so every new
		/// instance holds the encoded form.
		/// </summary>
		public string pp_txt2 = "";
		/// <summary>
		/// The page-four and page-five strings are written and read like the others, and reset()
		/// sets these four back to empty.
		/// </summary>
		public string pp_s4_txt1 = "";
		public string pp_s4_txt2 = "";
		public string pp_s5_txt1 = "";
		public string pp_s5_txt2 = "";
		public string auth_txt1 = "認証";
		public string auth_txt2 = "ﾊﾟｽﾜｰﾄﾞを入力して下さい。";
		public string auth_txt3 = "ﾊﾟｽﾜｰﾄﾞは下記から取得できます。";
		public string auth_txt4 = "ﾊﾟｽﾜｰﾄﾞ取得";
		public string auth_txt5 = "ﾊﾟｿｺﾝからは表示できません。携帯電話からｱｸｾｽして下さい。";
		/// <summary>
		/// Same default text as auth_txt5. The two are stored under separate keys and reset()
		/// restores both.
		/// </summary>
		public string authTop_txt5 = "ﾊﾟｿｺﾝからは表示できません。携帯電話からｱｸｾｽして下さい。";
		public string authPassMail_txt = "ﾊﾟｽﾜｰﾄﾞ取得先の空ﾒｰﾙｱﾄﾞﾚｽ";
		public string authPassURL_txt = "http://www.yahoo.co.jp/";
		/// <summary>
		/// The *_chk flags stay strings, "0" by default or whatever the file holds; nothing here
		/// parses them, and reset() puts both back to "0".
		/// </summary>
		public string authIsPC_chk = "0";
		public string authPass_rdo = "";
		public string authTopIsPC_chk = "0";
		public string top_txt1 = "";
		public string top_txt2 = "ｻｲﾄ説明";
		public string top_txt3 = "利用規約";
		public string top_txt4 = "";
		public string top_txt5 = "";
		public string top_txt6 = "";
		/// <summary>
		/// access_txt1 and cm_txt1 to cm_txt4 start empty and reset() empties them again. Save
		/// writes cm_txt3 and cm_txt4 after the flink_* keys, but the order in the file has no
		/// effect because Load matches each line by its key.
		/// </summary>
		public string access_txt1 = "";
		public string cm_txt1 = "";
		public string cm_txt2 = "";
		public string cm_txt3 = "";
		public string cm_txt4 = "";
		public string flink_txt1 = "友達に教える";
		public string flink_txt2 = "";
		public string flink_txt3 = "";
		public string top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
		public string top_txt8 = "";
		public string top_txt9 = "";
		/// <summary>
		/// Defaults are plain Japanese words that are stored and compared nowhere in this class.
		/// Save and Load copy them verbatim, and reset() leaves them.
		/// </summary>
		public string top_align = "左寄せ";
		public string top_title_use = "使用する";
		public string top_marq_txt = "";
		/// <summary>
		/// The speed is the string "100", not an int like fontSize. Load copies it through GetValue
		/// without parsing, so a non-numeric value is kept as it is.
		/// </summary>
		public string top_marq_speed = "100";
		public string top_marq_txt_color = "";
		public string top_marq_bak_color = "";
		public string list_txt1 = "携帯小説一覧";
		public string list_txt2 = "";
		public string list_txt3 = "";
		public string regist_txt1 = "携帯小説投稿";
		public string regist_txt2 = "";
		public string regist_txt3 = "";
		public string gaibu_url = "";
		public string gaibu_url2 = "";
		/// <summary>
		/// A page size kept as text. contentsPageNum and categoryPageNum both default to "10" and
		/// are never converted to numbers here; reset() restores only categoryPageNum.
		/// </summary>
		public string contentsPageNum = "10";
		public string next_string = "次へ";
		public string prev_string = "前へ";
		/// <summary>
		/// An empty string by default; Save and Load treat it like any other text value, with no
		/// check on its content.
		/// </summary>
		public string rakuten_flg = "";
		public string rakuten_keyword = "";
		public string amazon_keyword = "";
		/// <summary>
		/// reset() puts both labels back to these same values, unlike next_string and prev_string
		/// above, which it does not touch.
		/// </summary>
		public string content_next_string = "次→";
		public string content_prev_string = "←前";

		// テンプレート

		// サブページ１テンプレート
		public string htmlTemp_About = "";

		// サブページ１テンプレートのベース
		public string htmlTemp_About_Base = "";

		// サブページ２テンプレート
		public string htmlTemp_FAQ = "";

		// サブページ２テンプレートのベース
		public string htmlTemp_FAQ_Base = "";

		// サブページ３テンプレート
		public string htmlTemp_PP = "";
		
		// サブページ３ﾃﾝﾌﾟﾚｰﾄのベース
		public string htmlTemp_PP_Base = "";

		// サブページ４テンプレート
		public string htmlTemp_s4_PP = "";
		
		// サブページ４ﾃﾝﾌﾟﾚｰﾄのベース
		public string htmlTemp_s4_PP_Base = "";

		// サブページ５テンプレート
		public string htmlTemp_s5_PP = "";
		
		// サブページ５ﾃﾝﾌﾟﾚｰﾄのベース
		public string htmlTemp_s5_PP_Base = "";

		// コンテンツ閲覧
		public string htmlTemp_detail = "";

		// コンテンツ閲覧のベース
		public string htmlTemp_detail_Base = "";

		// カテゴリページ
		public string htmlTemp_category = "";

		// カテゴリページのベース
		public string htmlTemp_category_Base = "";

		// トップページ
		public string htmlTemp_top = "";

		// トップページのベース
		public string htmlTemp_top_Base = "";

		// トップAuthテンプレート
		public string htmlTemp_auth = "";

		// AuthテンプレートのベースURL
		public string htmlTemp_auth_Base = "";

		// AuthテンプレートのベースURL
		public string htmlTemp_auth_Base2 = "";

		// 文字のサイズ.
		public string font_size = "";

		// サイトURL.
		public string home_url = "";

		// TOPページの認証URL.
		public string top_pass = "";

		// カテゴリページ表示
		public string UseCategoryPage = "0";

		// コンテンツ前後リンクにカテゴリページのリンクを使用する
		public string UseCategoryDisplay = "0";

		// 認証ページ表示
		public string htaccess = "";

		// 認証ページ表示
		public string google_htmlfile = "";

		// 認証ページ表示
		public string google_sitemap = "";

		// 絵文字画像１
		public string image1 = "";

		// 絵文字画像２
		public string image2 = "";

		// 絵文字画像３
		public string image3 = "";

		// 絵文字画像４
		public string image4 = "";

		// 絵文字画像５
		public string image5 = "";

		// 絵文字画像６
		public string image6 = "";

		// 絵文字画像７
		public string image7 = "";

		// 絵文字画像８
		public string image8 = "";

		// 絵文字画像９
		public string image9 = "";

		// 絵文字画像１０
		public string image10 = "";

		// 絵文字画像１１
		public string image11 = "";

		// 絵文字画像１２
		public string image12 = "";

		// 絵文字画像１３
		public string image13 = "";

		// 絵文字画像１４
		public string image14 = "";

		// 絵文字画像１５
		public string image15 = "";

		// 絵文字画像１６
		public string image16 = "";

		// 絵文字画像１７
		public string image17 = "";

		// 絵文字画像１８
		public string image18 = "";

		// 絵文字画像１９
		public string image19 = "";

		// 絵文字画像２０
		public string image20 = "";

		// 絵文字画像２１
		public string image21 = "";

		// 絵文字画像２２
		public string image22 = "";

		// 絵文字画像２３
		public string image23 = "";

		// 絵文字画像２４
		public string image24 = "";

		// 絵文字画像２５
		public string image25 = "";

		// 絵文字画像２６
		public string image26 = "";

		// 絵文字画像２７
		public string image27 = "";

		// 絵文字画像２８
		public string image28 = "";

		// 絵文字画像２９
		public string image29 = "";

		// 絵文字画像３０
		public string image30 = "";

		// 絵文字画像３１
		public string image31 = "";

		// 絵文字画像３２
		public string image32 = "";

		// 絵文字画像３３
		public string image33 = "";

		// 絵文字画像３４
		public string image34 = "";

		// 絵文字画像３５
		public string image35 = "";

		// 絵文字画像３６
		public string image36 = "";

		// 絵文字画像３７
		public string image37 = "";

		// 絵文字画像３８
		public string image38 = "";

		// 絵文字画像３９
		public string image39 = "";

		// 絵文字画像４０
		public string image40 = "";

		// 絵文字画像４１
		public string image41 = "";

		// 絵文字画像４２
		public string image42 = "";

		// 絵文字画像４３
		public string image43 = "";

		// 絵文字画像４４
		public string image44 = "";

		// 絵文字画像４５
		public string image45 = "";

		// 絵文字画像４６
		public string image46 = "";

		// 絵文字画像４７
		public string image47 = "";

		// 絵文字画像４８
		public string image48 = "";

		// 絵文字画像４９
		public string image49 = "";

		// 絵文字画像５０
		public string image50 = "";

		// 絵文字画像５１
		public string image51 = "";

		// 絵文字画像５２
		public string image52 = "";

		// 絵文字画像５３
		public string image53 = "";

		// 絵文字画像５４
		public string image54 = "";

		// 絵文字画像５５
		public string image55 = "";

		// 絵文字画像５６
		public string image56 = "";

		// 絵文字画像５７
		public string image57 = "";

		// 絵文字画像５８
		public string image58 = "";

		// 絵文字画像５９
		public string image59 = "";

		// 絵文字画像６０
		public string image60 = "";

		// 絵文字画像６１
		public string image61 = "";

		// 絵文字画像６２
		public string image62 = "";

		// 絵文字画像６３
		public string image63 = "";

		// 絵文字画像６４
		public string image64 = "";

		// 絵文字画像６５
		public string image65 = "";

		// 絵文字画像６６
		public string image66 = "";

		// 絵文字画像６７
		public string image67 = "";

		// 絵文字画像６８
		public string image68 = "";

		// 絵文字画像６９
		public string image69 = "";

		// 絵文字画像７０
		public string image70 = "";

		// 絵文字画像７１
		public string image71 = "";

		// 絵文字画像７２
		public string image72 = "";

		// 絵文字画像７３
		public string image73 = "";

		// 絵文字画像７４
		public string image74 = "";

		// 絵文字画像７５
		public string image75 = "";

		// 絵文字画像７６
		public string image76 = "";

		// 絵文字画像７７
		public string image77 = "";

		// 絵文字画像７８
		public string image78 = "";

		// 絵文字画像７９
		public string image79 = "";

		// 絵文字画像８０
		public string image80 = "";

		// 絵文字画像８１
		public string image81 = "";

		// 絵文字画像８２
		public string image82 = "";

		// 絵文字画像８３
		public string image83 = "";

		// 絵文字画像８４
		public string image84 = "";

		// 絵文字画像８５
		public string image85 = "";

		// 絵文字画像８６
		public string image86 = "";

		// 絵文字画像８７
		public string image87 = "";

		// 絵文字画像８８
		public string image88 = "";

		// 絵文字画像８９
		public string image89 = "";

		// 絵文字画像９０
		public string image90 = "";

		// 絵文字画像９１
		public string image91 = "";

		// 絵文字画像９２
		public string image92 = "";

		// 絵文字画像９３
		public string image93 = "";

		// 絵文字画像９４
		public string image94 = "";

		// 絵文字画像９５
		public string image95 = "";

		// 絵文字画像９６
		public string image96 = "";

		// 絵文字画像９７
		public string image97 = "";

		// 絵文字画像９８
		public string image98 = "";

		// 絵文字画像９９
		public string image99 = "";

		// 絵文字画像１００
		public string image100 = "";

		// カテゴリページ本文次へ
		public string category_next_string = "次→";

		// カテゴリページ本文前へ
		public string category_prev_string = "←前";

		// カテゴリページ表示件数
		public string categoryPageNum = "10";

		// カテゴリページ本文にコンテンツ名を表示
		public string IsCategorySame_string = "0";
		
		/// <summary>
		/// Base names for files. Load reads all three with str_v[1] rather than GetValue, so text
		/// after a second '=' on the line is dropped: "contentsFileName=a=b" gives "a". reset()
		/// restores all three defaults.
		/// </summary>
		public string subpageFileName = "subpage";
		public string categoryFileName = "category";
		public string contentsFileName = "contents";

		/// <summary>
		/// The colors set here replace the field initializers, so hiTextColor ends as #000000 and
		/// hiBgColor as #FF80C0 rather than White and Blue. Every base template is then built, each
		/// working template is pointed at its base, and reset() runs last. The static config field
		/// runs this constructor once when the type is initialized, and Load and Replace can run it
		/// again.
		/// </summary>
		public SiteConfig()
		{
			// フォント色
			textColor = System.Drawing.ColorTranslator.FromHtml("#000000");

			// 背景色
			bgColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");

			// 見出し文字色
			hiTextColor = System.Drawing.ColorTranslator.FromHtml("#000000");

			// 見出し背景色
			hiBgColor = System.Drawing.ColorTranslator.FromHtml("#FF80C0");

			// 偏差値文字色
			henTextColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");

			// 偏差値背景色
			henBgColor = System.Drawing.ColorTranslator.FromHtml("#FF0080");

			// About基本テンプレート
			htmlTemp_About_Base = "<html>\r\n";
			// Each base line ends in CRLF. Once a base is copied into a working template, Save
			// turns each CR into %%RN%% and drops each LF, so these line ends become the markers
			// stored in the file.
			htmlTemp_About_Base += "<head>\r\n";
			// Tokens of the form <%...%> are kept in the text exactly as written; this class only
			// stores the templates and never fills the tokens in.
			htmlTemp_About_Base += "<title><%サイトタイトル%> <%サブページ１タイトル%></title>\r\n";
			// The page declares Shift_JIS, the Japanese encoding family that code page 932, used
			// by Save and Load for the settings file, also belongs to.
			htmlTemp_About_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_About_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_About_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_About_Base += "</head>\r\n";
			// The body tag's attribute values are unquoted tokens. The many '=' signs on lines
			// like this one are why Load rebuilds template values with GetValue:
			// "htmlTemp_About=...<body bgcolor=<%bgcolor%> text=..." splits at every '=' and
			// GetValue joins the pieces after the key back together.
			htmlTemp_About_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_About_Base += "\r\n";
			// The font-size start token opens before all visible content and pairs with the end
			// token placed just before the closing body tag.
			htmlTemp_About_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_About_Base += "<div align=center>\r\n";
			// The header tokens from <%広告1%> through <%罫線%> appear in this same order in the
			// About, FAQ, PP, page-four, page-five, detail and category bases.
			htmlTemp_About_Base += "<%広告1%>\r\n";
			htmlTemp_About_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_About_Base += "<%外部URL%>\r\n";
			htmlTemp_About_Base += "<%最上位%>\r\n";
			htmlTemp_About_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_About_Base += "<%タイトル%>\r\n";
			htmlTemp_About_Base += "<%罫線%>\r\n";
			htmlTemp_About_Base += "\r\n";
			// The sub-page title and body tokens carry the page number, 1 here. The FAQ, PP,
			// page-four and page-five bases differ from this one only in that number and in an
			// extra blank line before </body>.
			htmlTemp_About_Base += "<%サブページ１タイトル%>\r\n";
			htmlTemp_About_Base += "</div>\r\n";
			// A single <br> separates the centered header from the body token, which sits outside
			// any div and so takes the page's default alignment.
			htmlTemp_About_Base += "<br>\r\n";
			htmlTemp_About_Base += "<%サブページ１内容%>\r\n";
			htmlTemp_About_Base += "\r\n";
			htmlTemp_About_Base += "<br><br>\r\n";
			htmlTemp_About_Base += "<div align=center>\r\n";
			// The back link is the literal relative href index.php rather than a token, so it
			// resolves against the directory of whatever page it ends up in.
			htmlTemp_About_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_About_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_About_Base += "<%罫線%>\r\n";
			htmlTemp_About_Base += "<%コピーライト%>\r\n";
			htmlTemp_About_Base += "<%お問合せ%>\r\n";
			htmlTemp_About_Base += "<%最下位%>\r\n";
			htmlTemp_About_Base += "<%楽天広告%>\r\n";
			htmlTemp_About_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_About_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_About_Base += "<%外部URL2%>\r\n";
			htmlTemp_About_Base += "<%広告2%>\r\n";
			htmlTemp_About_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_About_Base += "</div>\r\n";
			htmlTemp_About_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_About_Base += "</body>\r\n";
			htmlTemp_About_Base += "</html>\r\n";

			// FAQ基本テンプレート
			htmlTemp_FAQ_Base = "<html>\r\n";
			htmlTemp_FAQ_Base += "<head>\r\n";
			// The FAQ base repeats the About layout with sub-page 2 tokens. Nothing builds one
			// from the other, so a shared change has to be made in each base.
			htmlTemp_FAQ_Base += "<title><%サイトタイトル%> <%サブページ２タイトル%></title>\r\n";
			htmlTemp_FAQ_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_FAQ_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_FAQ_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_FAQ_Base += "</head>\r\n";
			htmlTemp_FAQ_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_FAQ_Base += "<div align=center>\r\n";
			htmlTemp_FAQ_Base += "<%広告1%>\r\n";
			htmlTemp_FAQ_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_FAQ_Base += "<%外部URL%>\r\n";
			htmlTemp_FAQ_Base += "<%最上位%>\r\n";
			htmlTemp_FAQ_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_FAQ_Base += "<%タイトル%>\r\n";
			htmlTemp_FAQ_Base += "<%罫線%>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "<%サブページ２タイトル%>\r\n";
			htmlTemp_FAQ_Base += "</div>\r\n";
			htmlTemp_FAQ_Base += "<br>\r\n";
			htmlTemp_FAQ_Base += "<%サブページ２内容%>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "<br><br>\r\n";
			htmlTemp_FAQ_Base += "<div align=center>\r\n";
			htmlTemp_FAQ_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_FAQ_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_FAQ_Base += "<%罫線%>\r\n";
			htmlTemp_FAQ_Base += "<%コピーライト%>\r\n";
			htmlTemp_FAQ_Base += "<%お問合せ%>\r\n";
			htmlTemp_FAQ_Base += "<%最下位%>\r\n";
			htmlTemp_FAQ_Base += "<%楽天広告%>\r\n";
			htmlTemp_FAQ_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_FAQ_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_FAQ_Base += "<%外部URL2%>\r\n";
			htmlTemp_FAQ_Base += "<%広告2%>\r\n";
			htmlTemp_FAQ_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_FAQ_Base += "</div>\r\n";
			htmlTemp_FAQ_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_FAQ_Base += "\r\n";
			htmlTemp_FAQ_Base += "</body>\r\n";
			htmlTemp_FAQ_Base += "</html>\r\n";

			// PP基本テンプレート
			htmlTemp_PP_Base = "<html>\r\n";
			htmlTemp_PP_Base += "<head>\r\n";
			// The PP base uses sub-page 3 tokens. Its field names carry no number, while the
			// fourth and fifth bases use s4 and s5 in their names.
			htmlTemp_PP_Base += "<title><%サイトタイトル%> <%サブページ３タイトル%></title>\r\n";
			htmlTemp_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_PP_Base += "</head>\r\n";
			htmlTemp_PP_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_PP_Base += "<div align=center>\r\n";
			htmlTemp_PP_Base += "<%広告1%>\r\n";
			htmlTemp_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_PP_Base += "<%最上位%>\r\n";
			htmlTemp_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_PP_Base += "<%罫線%>\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "<%サブページ３タイトル%>\r\n";
			htmlTemp_PP_Base += "</div>\r\n";
			htmlTemp_PP_Base += "<br>\r\n";
			htmlTemp_PP_Base += "<%サブページ３内容%>\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "<br><br>\r\n";
			htmlTemp_PP_Base += "<div align=center>\r\n";
			htmlTemp_PP_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_PP_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_PP_Base += "<%罫線%>\r\n";
			htmlTemp_PP_Base += "<%コピーライト%>\r\n";
			htmlTemp_PP_Base += "<%お問合せ%>\r\n";
			htmlTemp_PP_Base += "<%最下位%>\r\n";
			htmlTemp_PP_Base += "<%楽天広告%>\r\n";
			htmlTemp_PP_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_PP_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_PP_Base += "<%外部URL2%>\r\n";
			htmlTemp_PP_Base += "<%広告2%>\r\n";
			htmlTemp_PP_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_PP_Base += "</div>\r\n";
			htmlTemp_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_PP_Base += "\r\n";
			htmlTemp_PP_Base += "</body>\r\n";
			htmlTemp_PP_Base += "</html>\r\n";

			// s4PP基本テンプレート
			htmlTemp_s4_PP_Base = "<html>\r\n";
			htmlTemp_s4_PP_Base += "<head>\r\n";
			// Same layout with sub-page 4 tokens; its working copy is saved and loaded under the
			// key htmlTemp_s4_PP.
			htmlTemp_s4_PP_Base += "<title><%サイトタイトル%> <%サブページ４タイトル%></title>\r\n";
			htmlTemp_s4_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s4_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s4_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s4_PP_Base += "</head>\r\n";
			htmlTemp_s4_PP_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s4_PP_Base += "<div align=center>\r\n";
			htmlTemp_s4_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s4_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s4_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s4_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s4_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s4_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s4_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "<%サブページ４タイトル%>\r\n";
			htmlTemp_s4_PP_Base += "</div>\r\n";
			htmlTemp_s4_PP_Base += "<br>\r\n";
			htmlTemp_s4_PP_Base += "<%サブページ４内容%>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "<br><br>\r\n";
			htmlTemp_s4_PP_Base += "<div align=center>\r\n";
			htmlTemp_s4_PP_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_s4_PP_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_s4_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s4_PP_Base += "<%コピーライト%>\r\n";
			htmlTemp_s4_PP_Base += "<%お問合せ%>\r\n";
			htmlTemp_s4_PP_Base += "<%最下位%>\r\n";
			htmlTemp_s4_PP_Base += "<%楽天広告%>\r\n";
			htmlTemp_s4_PP_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_s4_PP_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_s4_PP_Base += "<%外部URL2%>\r\n";
			htmlTemp_s4_PP_Base += "<%広告2%>\r\n";
			htmlTemp_s4_PP_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_s4_PP_Base += "</div>\r\n";
			htmlTemp_s4_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s4_PP_Base += "\r\n";
			htmlTemp_s4_PP_Base += "</body>\r\n";
			htmlTemp_s4_PP_Base += "</html>\r\n";

			// s5PP基本テンプレート
			htmlTemp_s5_PP_Base = "<html>\r\n";
			htmlTemp_s5_PP_Base += "<head>\r\n";
			// Same layout with sub-page 5 tokens; its working copy is saved and loaded under the
			// key htmlTemp_s5_PP.
			htmlTemp_s5_PP_Base += "<title><%サイトタイトル%> <%サブページ５タイトル%></title>\r\n";
			htmlTemp_s5_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_s5_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_s5_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_s5_PP_Base += "</head>\r\n";
			htmlTemp_s5_PP_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_s5_PP_Base += "<div align=center>\r\n";
			htmlTemp_s5_PP_Base += "<%広告1%>\r\n";
			htmlTemp_s5_PP_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_s5_PP_Base += "<%外部URL%>\r\n";
			htmlTemp_s5_PP_Base += "<%最上位%>\r\n";
			htmlTemp_s5_PP_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_s5_PP_Base += "<%タイトル%>\r\n";
			htmlTemp_s5_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "<%サブページ５タイトル%>\r\n";
			htmlTemp_s5_PP_Base += "</div>\r\n";
			htmlTemp_s5_PP_Base += "<br>\r\n";
			htmlTemp_s5_PP_Base += "<%サブページ５内容%>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "<br><br>\r\n";
			htmlTemp_s5_PP_Base += "<div align=center>\r\n";
			htmlTemp_s5_PP_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_s5_PP_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_s5_PP_Base += "<%罫線%>\r\n";
			htmlTemp_s5_PP_Base += "<%コピーライト%>\r\n";
			htmlTemp_s5_PP_Base += "<%お問合せ%>\r\n";
			htmlTemp_s5_PP_Base += "<%最下位%>\r\n";
			htmlTemp_s5_PP_Base += "<%楽天広告%>\r\n";
			htmlTemp_s5_PP_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_s5_PP_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_s5_PP_Base += "<%外部URL2%>\r\n";
			htmlTemp_s5_PP_Base += "<%広告2%>\r\n";
			htmlTemp_s5_PP_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_s5_PP_Base += "</div>\r\n";
			htmlTemp_s5_PP_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_s5_PP_Base += "\r\n";
			htmlTemp_s5_PP_Base += "</body>\r\n";
			htmlTemp_s5_PP_Base += "</html>\r\n";

			// コンテンツ閲覧基本テンプレート
			htmlTemp_detail_Base = "<html>\r\n";
			htmlTemp_detail_Base += "<head>\r\n";
			// The detail page puts the content title before the site title in <title>, the reverse
			// of the sub-page bases, and its body token is <%内容%>.
			htmlTemp_detail_Base += "<title><%コンテンツタイトル%> <%サイトタイトル%></title>\r\n";
			htmlTemp_detail_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_detail_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_detail_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_detail_Base += "</head>\r\n";
			htmlTemp_detail_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_detail_Base += "<div align=center>\r\n";
			htmlTemp_detail_Base += "<%広告1%>\r\n";
			htmlTemp_detail_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_detail_Base += "<%外部URL%>\r\n";
			htmlTemp_detail_Base += "<%最上位%>\r\n";
			htmlTemp_detail_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_detail_Base += "<%タイトル%>\r\n";
			htmlTemp_detail_Base += "<%罫線%>\r\n";
			htmlTemp_detail_Base += "\r\n";
			// The content title appears again inside the body, after the header rule, just as
			// sub-page titles do.
			htmlTemp_detail_Base += "<%コンテンツタイトル%>\r\n";
			htmlTemp_detail_Base += "</div>\r\n";
			htmlTemp_detail_Base += "<br>\r\n";
			htmlTemp_detail_Base += "<%内容%>\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "<br>\r\n";
			htmlTemp_detail_Base += "<div align=center>\r\n";
			// Only the detail base has previous and next content tokens, joined by a literal " |
			// ", followed by the category link token. A single <br> comes before this block
			// instead of the double break used on sub-pages.
			htmlTemp_detail_Base += "<br><%コンテンツ前%> | <%コンテンツ次%><br>\r\n";
			htmlTemp_detail_Base += "<%カテゴリリンク%><br>\r\n";
			htmlTemp_detail_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_detail_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_detail_Base += "<%罫線%>\r\n";
			htmlTemp_detail_Base += "<%コピーライト%>\r\n";
			htmlTemp_detail_Base += "<%お問合せ%>\r\n";
			htmlTemp_detail_Base += "<%最下位%>\r\n";
			htmlTemp_detail_Base += "<%楽天広告%>\r\n";
			htmlTemp_detail_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_detail_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_detail_Base += "<%外部URL2%>\r\n";
			htmlTemp_detail_Base += "<%広告2%>\r\n";
			htmlTemp_detail_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_detail_Base += "</div>\r\n";
			htmlTemp_detail_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_detail_Base += "\r\n";
			htmlTemp_detail_Base += "</body>\r\n";
			htmlTemp_detail_Base += "</html>\r\n";

			// カテゴリページ基本テンプレート
			htmlTemp_category_Base = "<html>\r\n";
			htmlTemp_category_Base += "<head>\r\n";
			// The category title comes first in <title>, as on the detail page.
			htmlTemp_category_Base += "<title><%カテゴリタイトル%> <%サイトタイトル%></title>\r\n";
			htmlTemp_category_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_category_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_category_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_category_Base += "</head>\r\n";
			htmlTemp_category_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_category_Base += "\r\n";
			htmlTemp_category_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_category_Base += "<div align=center>\r\n";
			htmlTemp_category_Base += "<%広告1%>\r\n";
			htmlTemp_category_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_category_Base += "<%外部URL%>\r\n";
			htmlTemp_category_Base += "<%最上位%>\r\n";
			htmlTemp_category_Base += "<%アドセンス(上段)%>\r\n";
			htmlTemp_category_Base += "<%タイトル%>\r\n";
			htmlTemp_category_Base += "<%罫線%>\r\n";
			htmlTemp_category_Base += "\r\n";
			htmlTemp_category_Base += "<%カテゴリタイトル%>\r\n";
			htmlTemp_category_Base += "</div>\r\n";
			htmlTemp_category_Base += "<br>\r\n";
			// The list token <%コンテンツ%> sits outside any div, between single line breaks.
			htmlTemp_category_Base += "<%コンテンツ%>\r\n";
			htmlTemp_category_Base += "<br>\r\n";
			htmlTemp_category_Base += "<div align=center>\r\n";
			// The category paging tokens are separated by a space, not by the " | " used on the
			// detail page.
			htmlTemp_category_Base += "<%カテゴリ前%> <%カテゴリ次%><br>\r\n";
			htmlTemp_category_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_category_Base += "<br><br><%友達に教える%>\r\n";
			htmlTemp_category_Base += "<%罫線%>\r\n";
			htmlTemp_category_Base += "<%コピーライト%>\r\n";
			htmlTemp_category_Base += "<%お問合せ%>\r\n";
			htmlTemp_category_Base += "<%最下位%>\r\n";
			htmlTemp_category_Base += "<%楽天広告%>\r\n";
			htmlTemp_category_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_category_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_category_Base += "<%外部URL2%>\r\n";
			htmlTemp_category_Base += "<%広告2%>\r\n";
			htmlTemp_category_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_category_Base += "</div>\r\n";
			htmlTemp_category_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_category_Base += "\r\n";
			htmlTemp_category_Base += "</body>\r\n";
			htmlTemp_category_Base += "</html>\r\n";

			// トップページ基本テンプレート
			htmlTemp_top_Base = "<html>\r\n";
			htmlTemp_top_Base += "<head>\r\n";
			// The top page title is the site title alone. Only this base has the marquee token,
			// and only this base and the auth bases have the top-image token.
			htmlTemp_top_Base += "<title><%サイトタイトル%></title>\r\n";
			htmlTemp_top_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_top_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_top_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_top_Base += "</head>\r\n";
			htmlTemp_top_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_top_Base += "\r\n";
			htmlTemp_top_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_top_Base += "<div align=center>\r\n";
			htmlTemp_top_Base += "<%広告1%>\r\n";
			htmlTemp_top_Base += "<%ランダム広告1%>\r\n";
			htmlTemp_top_Base += "<%外部URL%>\r\n";
			htmlTemp_top_Base += "<%最上位%>\r\n";
			htmlTemp_top_Base += "<%アドセンス(上段)%>\r\n";
			// <%マーキー%> sits between <%アドセンス(上段)%> and <%タイトル%>, so its output comes before the
			// title.
			htmlTemp_top_Base += "<%マーキー%>\r\n";
			htmlTemp_top_Base += "<%タイトル%>\r\n";
			htmlTemp_top_Base += "<%トップ画像%>\r\n";
			htmlTemp_top_Base += "<%罫線%>\r\n";
			htmlTemp_top_Base += "</div>\r\n";
			htmlTemp_top_Base += "\r\n";
			// The middle section's alignment is a token inside the attribute value, so this div's
			// align is whatever text replaces <%配置%>. The centered header and footer divs do not
			// depend on it.
			htmlTemp_top_Base += "<div align=<%配置%>>\r\n";
			htmlTemp_top_Base += "<%フリーテキスト(上段)%>\r\n";
			// Links to all five sub-pages are separate tokens, placed between the upper and middle
			// free-text tokens.
			htmlTemp_top_Base += "<%サブページ１リンク%>\r\n";
			htmlTemp_top_Base += "<%サブページ２リンク%>\r\n";
			htmlTemp_top_Base += "<%サブページ３リンク%>\r\n";
			htmlTemp_top_Base += "<%サブページ４リンク%>\r\n";
			htmlTemp_top_Base += "<%サブページ５リンク%>\r\n";
			htmlTemp_top_Base += "<%フリーテキスト(中段)%>\r\n";
			htmlTemp_top_Base += "<%コンテンツ%>\r\n";
			htmlTemp_top_Base += "\r\n";
			htmlTemp_top_Base += "<div align=center>\r\n";
			// The paging tokens sit in their own centered div nested inside the aligned section,
			// which closes only after the lower free-text token.
			htmlTemp_top_Base += "<br><%トップページ前%> <%トップページ次%><br>\r\n";
			htmlTemp_top_Base += "</div>\r\n";
			htmlTemp_top_Base += "\r\n";
			htmlTemp_top_Base += "<%フリーテキスト(下段)%>\r\n";
			htmlTemp_top_Base += "</div>\r\n";
			htmlTemp_top_Base += "\r\n";
			htmlTemp_top_Base += "<div align=center>\r\n";
			// The top footer starts with a single <br>, where the sub-page footers use two.
			htmlTemp_top_Base += "<br><%友達に教える%>\r\n";
			htmlTemp_top_Base += "<%罫線%>\r\n";
			htmlTemp_top_Base += "<%コピーライト%>\r\n";
			htmlTemp_top_Base += "<%お問合せ%>\r\n";
			htmlTemp_top_Base += "<%最下位%>\r\n";
			htmlTemp_top_Base += "<%楽天広告%>\r\n";
			htmlTemp_top_Base += "<%アマゾン広告%>\r\n";
			htmlTemp_top_Base += "<%アドセンス(下段)%>\r\n";
			htmlTemp_top_Base += "<%外部URL2%>\r\n";
			htmlTemp_top_Base += "<%広告2%>\r\n";
			htmlTemp_top_Base += "<%ランダム広告2%>\r\n";
			htmlTemp_top_Base += "</div>\r\n";
			htmlTemp_top_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_top_Base += "\r\n";
			htmlTemp_top_Base += "</body>\r\n";
			htmlTemp_top_Base += "</html>\r\n";

			// 認証ページ基本テンプレート
			htmlTemp_auth_Base = "<html>\r\n";
			// The auth base has no ad tokens and ends with a shorter footer. Its title pairs the
			// site title with the auth page title token.
			htmlTemp_auth_Base += "<head>\r\n";
			htmlTemp_auth_Base += "<title><%サイトタイトル%> <%認証ページタイトル%></title>\r\n";
			htmlTemp_auth_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_auth_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_auth_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_auth_Base += "</head>\r\n";
			htmlTemp_auth_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_auth_Base += "\r\n";
			htmlTemp_auth_Base += "<%フォントサイズ開始%>\r\n";
			htmlTemp_auth_Base += "<div align=center>\r\n";
			// The auth header goes straight from the title to the top image and the rule.
			htmlTemp_auth_Base += "<%タイトル%>\r\n";
			htmlTemp_auth_Base += "<%トップ画像%>\r\n";
			htmlTemp_auth_Base += "<%罫線%>\r\n";
			htmlTemp_auth_Base += "\r\n";
			htmlTemp_auth_Base += "<%認証ページタイトル%>\r\n";
			htmlTemp_auth_Base += "</div>\r\n";
			htmlTemp_auth_Base += "<br>\r\n";
			htmlTemp_auth_Base += "\r\n";
			htmlTemp_auth_Base += "<%認証ページ内容%>\r\n";
			htmlTemp_auth_Base += "<br>\r\n";
			htmlTemp_auth_Base += "\r\n";
			// <%form_action%> sits inside the opening form tag, so whatever replaces it supplies
			// the tag's attributes. The one text input is named p.
			htmlTemp_auth_Base += "<form <%form_action%>>\r\n";
			htmlTemp_auth_Base += "<input type=text istyle=4 size=15 name=p>\r\n";
			htmlTemp_auth_Base += "<input type=submit value=\" 送信 \">\r\n";
			htmlTemp_auth_Base += "</form>\r\n";
			htmlTemp_auth_Base += "\r\n";
			htmlTemp_auth_Base += "<br>\r\n";
			// The password help and method tokens follow the form, each separated by a <br>.
			htmlTemp_auth_Base += "<%パスワード取得説明文%>\r\n";
			htmlTemp_auth_Base += "<br>\r\n";
			htmlTemp_auth_Base += "<%パスワード取得方法%>\r\n";
			htmlTemp_auth_Base += "\r\n";
			htmlTemp_auth_Base += "<br><br>\r\n";
			htmlTemp_auth_Base += "<div align=center>\r\n";
			// The back link uses the same relative index.php as the other bases, with no
			// <%友達に教える%> token after it.
			htmlTemp_auth_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
			htmlTemp_auth_Base += "<%罫線%>\r\n";
			htmlTemp_auth_Base += "<%コピーライト%>\r\n";
			htmlTemp_auth_Base += "<%お問合せ%>\r\n";
			htmlTemp_auth_Base += "</div>\r\n";
			htmlTemp_auth_Base += "<%フォントサイズ終了%>\r\n";
			htmlTemp_auth_Base += "\r\n";
			htmlTemp_auth_Base += "</body>\r\n";
			htmlTemp_auth_Base += "</html>\r\n";

			// 認証ページ基本テンプレート２
			htmlTemp_auth_Base2 = "<html>\r\n";
			htmlTemp_auth_Base2 += "<head>\r\n";
			htmlTemp_auth_Base2 += "<title><%サイトタイトル%> <%認証ページタイトル%></title>\r\n";
			htmlTemp_auth_Base2 += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
			htmlTemp_auth_Base2 += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
			htmlTemp_auth_Base2 += "<meta name=\"description\" content=\"<%description%>\">\r\n";
			htmlTemp_auth_Base2 += "</head>\r\n";
			htmlTemp_auth_Base2 += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n";
			htmlTemp_auth_Base2 += "\r\n";
			htmlTemp_auth_Base2 += "<%フォントサイズ開始%>\r\n";
			htmlTemp_auth_Base2 += "<div align=center>\r\n";
			htmlTemp_auth_Base2 += "<%タイトル%>\r\n";
			htmlTemp_auth_Base2 += "<%トップ画像%>\r\n";
			htmlTemp_auth_Base2 += "<br>\r\n";

			// テンプレートの初期化
			htmlTemp_About = htmlTemp_About_Base;
			// Each working template starts equal to its base. Strings are immutable, so a later
			// edit replaces only the working field and the base stays intact; Load depends on this
			// to restore defaults from the bases.
			htmlTemp_FAQ = htmlTemp_FAQ_Base;
			htmlTemp_PP = htmlTemp_PP_Base;
			htmlTemp_s4_PP = htmlTemp_s4_PP_Base;
			htmlTemp_s5_PP = htmlTemp_s5_PP_Base;
			htmlTemp_detail = htmlTemp_detail_Base;
			htmlTemp_category = htmlTemp_category_Base;
			htmlTemp_top = htmlTemp_top_Base;
			htmlTemp_auth = htmlTemp_auth_Base;

			// reset() runs after the templates are set and touches none of them. It rewrites a
			// fixed subset of text fields to their defaults, pp_txt2 among them.
			this.reset();
		}

		/// <summary>
		/// インスタンスの取得.
		/// </summary>
		/// <returns></returns>
		public static SiteConfig GetInstance()
		{
			// Returns whatever object the static field holds at call time. Load and Replace assign
			// a new SiteConfig to that field when no encrypted file exists for the given name, so
			// a reference obtained earlier does not follow that change.
			return config;
		}

		// 値を取得
		private string GetValue(string[] data)
		{
			string Value = "";
			for (int i = 1; i < data.Length; ++i)
			{
				// The separator goes before every piece except the first, so no '=' is added at
				// either end of the value.
				if (i > 1)
				{
					Value = Value + "=";
				}
				Value += data[i];
			}

			return Value;
		}

		/// <summary>
		/// 設定情報を保存する。
		/// </summary>
		/// <param name="DirName"></param>
		public void Save(string DirName)
		{
			// "param" is resolved against the process's current directory, not the executable's
			// folder. Load, Replace and FileCopy use the same relative paths, so they only find
			// what Save wrote when they run with the same working directory.
			if (!System.IO.Directory.Exists("param"))
			{
				System.IO.Directory.CreateDirectory("param");
			}
			// Colors are stored as #RRGGBB with two uppercase hex digits per channel, and alpha is
			// dropped. hiBgColor with R=255, G=128, B=192 gives "#FF80C0", which
			// ColorTranslator.FromHtml reads back in Load.
			string ct = String.Format("#{0:X2}{1:X2}{2:X2}", this.textColor.R, this.textColor.G, this.textColor.B);
			string cb = String.Format("#{0:X2}{1:X2}{2:X2}", this.bgColor.R, this.bgColor.G, this.bgColor.B);
			string cht = String.Format("#{0:X2}{1:X2}{2:X2}", this.hiTextColor.R, this.hiTextColor.G, this.hiTextColor.B);
			string chb = String.Format("#{0:X2}{1:X2}{2:X2}", this.hiBgColor.R, this.hiBgColor.G, this.hiBgColor.B);
			string cet = String.Format("#{0:X2}{1:X2}{2:X2}", this.henTextColor.R, this.henTextColor.G, this.henTextColor.B);
			string ceb = String.Format("#{0:X2}{1:X2}{2:X2}", this.henBgColor.R, this.henBgColor.G, this.henBgColor.B);

			// 設定ファイルへ記入
			System.IO.StreamWriter f =
				new System.IO.StreamWriter("param\\" + DirName + "_config.ini", false, System.Text.Encoding.GetEncoding(932));
			// Load splits lines on CR, so lines end in CRLF on every platform.
			f.NewLine = "\r\n";
			// Each setting is one key=value line with no escaping, and the writer was opened with
			// append false, so any earlier plain file is overwritten. The keys written here must
			// stay identical to the names Load tests, because Load matches them exactly; the order
			// of lines does not matter.
			f.WriteLine("loginname_off=" + this.loginname_off);
			f.WriteLine("password_off=" + this.password_off);
			// Window sizes are written exactly as stored, like the other number-like settings kept
			// as strings; both default to "0".
			f.WriteLine("window_width=" + this.window_width);
			f.WriteLine("window_height=" + this.window_height);
			f.WriteLine("zwindow_width=" + this.zwindow_width);
			f.WriteLine("zwindow_height=" + this.zwindow_height);
			f.WriteLine("free_version=" + this.free_version);
			// homeurl is a separate field from home_url, which is written much later. Load keeps
			// them apart because it matches whole keys.
			f.WriteLine("homeurl=" + this.homeurl);
			// The six colors are written from the hex strings built above, so a named color such
			// as Color.Black is stored as "#000000".
			f.WriteLine("textColor=" + ct);
			f.WriteLine("bgColor=" + cb);
			f.WriteLine("hiTextColor=" + cht);
			f.WriteLine("hiBgColor=" + chb);
			f.WriteLine("henTextColor=" + cet);
			f.WriteLine("henBgColor=" + ceb);
			// fontSize and threadSleep are ints written with default formatting; Load parses them
			// back with Convert.ToInt32 inside a try/catch.
			f.WriteLine("fontSize=" + this.fontSize);
			f.WriteLine("threadSleep=" + this.threadSleep);
			// Spaces inside a font name survive the round trip, because Load trims only the ends
			// of each line.
			f.WriteLine("fontName=" + this.fontName);
			f.WriteLine("ImageFormat=" + this.ImageFormat);
			f.WriteLine("app_path=" + this.app_path);
			f.WriteLine("template_path=" + this.template_path);
			f.WriteLine("afiID=" + this.afiID);
			f.WriteLine("devID=" + this.devID);
			f.WriteLine("ImageMode=" + this.ImageMode);
			f.WriteLine("aImageMode=" + this.aImageMode);
			f.WriteLine("IsComment=" + this.IsComment);
			f.WriteLine("Carrier=" + this.Carrier);
			f.WriteLine("accessID=" + this.accessID);
			f.WriteLine("assoID=" + this.assoID);
			// DateStr and ClickCount are plain strings here; no method in this class changes them
			// except Load.
			f.WriteLine("DateStr=" + this.DateStr);
			f.WriteLine("ClickCount=" + this.ClickCount);
			f.WriteLine("title=" + this.title);
			f.WriteLine("imagedir=" + this.imagedir);
			f.WriteLine("info=" + this.info);
			f.WriteLine("keywords=" + this.keywords);
			f.WriteLine("description=" + this.description);
			f.WriteLine("color_text=" + this.color_text);
			f.WriteLine("color_link=" + this.color_link);
			f.WriteLine("color_alink=" + this.color_alink);
			f.WriteLine("color_vlink=" + this.color_vlink);
			f.WriteLine("color_bgcolor=" + this.color_bgcolor);
			f.WriteLine("hr_size=" + this.hr_size);
			f.WriteLine("hr_width=" + this.hr_width);
			f.WriteLine("color_hr=" + this.color_hr);
			f.WriteLine("copyright=" + this.copyright);
			f.WriteLine("mailto=" + this.mailto);
			f.WriteLine("most_top=" + this.most_top);
			f.WriteLine("most_last=" + this.most_last);
			// ':' and '/' in a URL need no escaping, since only '=' and line breaks affect how
			// Load reads a line.
			f.WriteLine("pchan_url=" +  this.pchan_url);
			f.WriteLine("user_mail=" + this.user_mail);
			f.WriteLine("about_txt1=" + this.about_txt1);
			f.WriteLine("about_txt2=" + this.about_txt2);
			f.WriteLine("auth_txt1=" + this.auth_txt1);
			f.WriteLine("auth_txt2=" + this.auth_txt2);
			f.WriteLine("auth_txt3=" + this.auth_txt3);
			f.WriteLine("auth_txt4=" + this.auth_txt4);
			f.WriteLine("auth_txt5=" + this.auth_txt5);
			f.WriteLine("authTop_txt5=" + this.authTop_txt5);
			f.WriteLine("authPassMail_txt=" + this.authPassMail_txt);
			f.WriteLine("authPassURL_txt=" + this.authPassURL_txt);
			f.WriteLine("authIsPC_chk=" + this.authIsPC_chk);
			f.WriteLine("authTopIsPC_chk=" + this.authTopIsPC_chk);
			f.WriteLine("authPass_rdo=" + this.authPass_rdo);
			f.WriteLine("faq_txt1=" + this.faq_txt1);
			f.WriteLine("faq_txt2=" + this.faq_txt2);
			f.WriteLine("pp_txt1=" + this.pp_txt1);
			f.WriteLine("pp_txt2=" + this.pp_txt2);
			f.WriteLine("pp_s4_txt1=" + this.pp_s4_txt1);
			f.WriteLine("pp_s4_txt2=" + this.pp_s4_txt2);
			f.WriteLine("pp_s5_txt1=" + this.pp_s5_txt1);
			f.WriteLine("pp_s5_txt2=" + this.pp_s5_txt2);
			f.WriteLine("top_txt1=" + this.top_txt1);
			f.WriteLine("top_txt2=" + this.top_txt2);
			f.WriteLine("top_txt3=" + this.top_txt3);
			f.WriteLine("top_txt4=" + this.top_txt4);
			f.WriteLine("top_txt5=" + this.top_txt5);
			f.WriteLine("top_txt6=" + this.top_txt6);
			f.WriteLine("top_txt7=" + this.top_txt7);
			f.WriteLine("top_txt8=" + this.top_txt8);
			f.WriteLine("top_txt9=" + this.top_txt9);
			f.WriteLine("access_txt1=" + this.access_txt1);
			f.WriteLine("cm_txt1=" + this.cm_txt1);
			f.WriteLine("cm_txt2=" + this.cm_txt2);
			f.WriteLine("flink_txt1=" + this.flink_txt1);
			f.WriteLine("flink_txt2=" + this.flink_txt2);
			f.WriteLine("flink_txt3=" + this.flink_txt3);
			f.WriteLine("cm_txt3=" + this.cm_txt3);
			f.WriteLine("cm_txt4=" + this.cm_txt4);
			f.WriteLine("list_txt1=" + this.list_txt1);
			f.WriteLine("list_txt2=" + this.list_txt2);
			f.WriteLine("list_txt3=" + this.list_txt3);
			f.WriteLine("regist_txt1=" + this.regist_txt1);
			f.WriteLine("regist_txt2=" + this.regist_txt2);
			f.WriteLine("regist_txt3=" + this.regist_txt3);
			f.WriteLine("adsense=" + this.adsense);
			f.WriteLine("adsense2=" + this.adsense2);
			f.WriteLine("top_align=" + this.top_align);
			f.WriteLine("top_title_use=" + this.top_title_use);
			f.WriteLine("top_marq_txt=" + this.top_marq_txt);
			f.WriteLine("top_marq_speed=" + this.top_marq_speed);
			f.WriteLine("top_marq_txt_color=" + this.top_marq_txt_color);
			f.WriteLine("top_marq_bak_color=" + this.top_marq_bak_color);
			f.WriteLine("gaibu_url=" + this.gaibu_url);
			f.WriteLine("gaibu_url2=" + this.gaibu_url2);
			f.WriteLine("contentsPageNum=" + this.contentsPageNum);
			f.WriteLine("next_string=" + this.next_string);
			f.WriteLine("prev_string=" + this.prev_string);
			f.WriteLine("content_next_string=" + this.content_next_string);
			f.WriteLine("content_prev_string=" + this.content_prev_string);
			f.WriteLine("otoiawase=" + this.otoiawase);
			f.WriteLine("rakuten_flg=" + this.rakuten_flg);
			f.WriteLine("rakuten_keyword=" + this.rakuten_keyword);
			f.WriteLine("amazon_keyword=" + this.amazon_keyword);
			f.WriteLine("font_size=" + this.font_size);
			f.WriteLine("home_url=" + this.home_url);
			f.WriteLine("top_pass=" + this.top_pass);
			// The hundred image entries are written as image1 to image100. Load reads each back
			// with str_v[1], so text after a second '=' in an image value does not come back.
			f.WriteLine("image1=" + this.image1);
			f.WriteLine("image2=" + this.image2);
			f.WriteLine("image3=" + this.image3);
			f.WriteLine("image4=" + this.image4);
			f.WriteLine("image5=" + this.image5);
			f.WriteLine("image6=" + this.image6);
			f.WriteLine("image7=" + this.image7);
			f.WriteLine("image8=" + this.image8);
			f.WriteLine("image9=" + this.image9);
			f.WriteLine("image10=" + this.image10);
			f.WriteLine("image11=" + this.image11);
			f.WriteLine("image12=" + this.image12);
			f.WriteLine("image13=" + this.image13);
			f.WriteLine("image14=" + this.image14);
			f.WriteLine("image15=" + this.image15);
			f.WriteLine("image16=" + this.image16);
			f.WriteLine("image17=" + this.image17);
			f.WriteLine("image18=" + this.image18);
			f.WriteLine("image19=" + this.image19);
			f.WriteLine("image20=" + this.image20);
			f.WriteLine("image21=" + this.image21);
			f.WriteLine("image22=" + this.image22);
			f.WriteLine("image23=" + this.image23);
			f.WriteLine("image24=" + this.image24);
			f.WriteLine("image25=" + this.image25);
			f.WriteLine("image26=" + this.image26);
			f.WriteLine("image27=" + this.image27);
			f.WriteLine("image28=" + this.image28);
			f.WriteLine("image29=" + this.image29);
			f.WriteLine("image30=" + this.image30);
			f.WriteLine("image31=" + this.image31);
			f.WriteLine("image32=" + this.image32);
			f.WriteLine("image33=" + this.image33);
			f.WriteLine("image34=" + this.image34);
			f.WriteLine("image35=" + this.image35);
			f.WriteLine("image36=" + this.image36);
			f.WriteLine("image37=" + this.image37);
			f.WriteLine("image38=" + this.image38);
			f.WriteLine("image39=" + this.image39);
			f.WriteLine("image40=" + this.image40);
			f.WriteLine("image41=" + this.image41);
			f.WriteLine("image42=" + this.image42);
			f.WriteLine("image43=" + this.image43);
			f.WriteLine("image44=" + this.image44);
			f.WriteLine("image45=" + this.image45);
			f.WriteLine("image46=" + this.image46);
			f.WriteLine("image47=" + this.image47);
			f.WriteLine("image48=" + this.image48);
			f.WriteLine("image49=" + this.image49);
			f.WriteLine("image50=" + this.image50);
			f.WriteLine("image51=" + this.image51);
			f.WriteLine("image52=" + this.image52);
			f.WriteLine("image53=" + this.image53);
			f.WriteLine("image54=" + this.image54);
			f.WriteLine("image55=" + this.image55);
			f.WriteLine("image56=" + this.image56);
			f.WriteLine("image57=" + this.image57);
			f.WriteLine("image58=" + this.image58);
			f.WriteLine("image59=" + this.image59);
			f.WriteLine("image60=" + this.image60);
			f.WriteLine("image61=" + this.image61);
			f.WriteLine("image62=" + this.image62);
			f.WriteLine("image63=" + this.image63);
			f.WriteLine("image64=" + this.image64);
			f.WriteLine("image65=" + this.image65);
			f.WriteLine("image66=" + this.image66);
			f.WriteLine("image67=" + this.image67);
			f.WriteLine("image68=" + this.image68);
			f.WriteLine("image69=" + this.image69);
			f.WriteLine("image70=" + this.image70);
			f.WriteLine("image71=" + this.image71);
			f.WriteLine("image72=" + this.image72);
			f.WriteLine("image73=" + this.image73);
			f.WriteLine("image74=" + this.image74);
			f.WriteLine("image75=" + this.image75);
			f.WriteLine("image76=" + this.image76);
			f.WriteLine("image77=" + this.image77);
			f.WriteLine("image78=" + this.image78);
			f.WriteLine("image79=" + this.image79);
			f.WriteLine("image80=" + this.image80);
			f.WriteLine("image81=" + this.image81);
			f.WriteLine("image82=" + this.image82);
			f.WriteLine("image83=" + this.image83);
			f.WriteLine("image84=" + this.image84);
			f.WriteLine("image85=" + this.image85);
			f.WriteLine("image86=" + this.image86);
			f.WriteLine("image87=" + this.image87);
			f.WriteLine("image88=" + this.image88);
			f.WriteLine("image89=" + this.image89);
			f.WriteLine("image90=" + this.image90);
			f.WriteLine("image91=" + this.image91);
			f.WriteLine("image92=" + this.image92);
			f.WriteLine("image93=" + this.image93);
			f.WriteLine("image94=" + this.image94);
			f.WriteLine("image95=" + this.image95);
			f.WriteLine("image96=" + this.image96);
			f.WriteLine("image97=" + this.image97);
			f.WriteLine("image98=" + this.image98);
			f.WriteLine("image99=" + this.image99);
			f.WriteLine("image100=" + this.image100);
			// The category labels, page count and IsCategorySame_string also come back through
			// str_v[1] in Load, not through GetValue.
			f.WriteLine("category_next_string=" + this.category_next_string);
			f.WriteLine("category_prev_string=" + this.category_prev_string);
			f.WriteLine("categoryPageNum=" + this.categoryPageNum);
			f.WriteLine("IsCategorySame_string=" + this.IsCategorySame_string);
			// テンプレートの戻し
			this.htmlTemp_About = this.htmlTemp_About.Replace("\r", "%%RN%%");
			this.htmlTemp_About = this.htmlTemp_About.Replace("\n", "");
			f.WriteLine("htmlTemp_About=" + this.htmlTemp_About);
			this.htmlTemp_FAQ = this.htmlTemp_FAQ.Replace("\r", "%%RN%%");
			this.htmlTemp_FAQ = this.htmlTemp_FAQ.Replace("\n", "");
			f.WriteLine("htmlTemp_FAQ=" + this.htmlTemp_FAQ);
			this.htmlTemp_PP = this.htmlTemp_PP.Replace("\r", "%%RN%%");
			this.htmlTemp_PP = this.htmlTemp_PP.Replace("\n", "");
			f.WriteLine("htmlTemp_PP=" + this.htmlTemp_PP);
			this.htmlTemp_s4_PP = this.htmlTemp_s4_PP.Replace("\r", "%%RN%%");
			this.htmlTemp_s4_PP = this.htmlTemp_s4_PP.Replace("\n", "");
			f.WriteLine("htmlTemp_s4_PP=" + this.htmlTemp_s4_PP);
			this.htmlTemp_s5_PP = this.htmlTemp_s5_PP.Replace("\r", "%%RN%%");
			this.htmlTemp_s5_PP = this.htmlTemp_s5_PP.Replace("\n", "");
			f.WriteLine("htmlTemp_s5_PP=" + this.htmlTemp_s5_PP);
			this.htmlTemp_detail = this.htmlTemp_detail.Replace("\r", "%%RN%%");
			this.htmlTemp_detail = this.htmlTemp_detail.Replace("\n", "");
			f.WriteLine("htmlTemp_detail=" + this.htmlTemp_detail);
			this.htmlTemp_top = this.htmlTemp_top.Replace("\r", "%%RN%%");
			this.htmlTemp_top = this.htmlTemp_top.Replace("\n", "");
			f.WriteLine("htmlTemp_top=" + this.htmlTemp_top);
			this.htmlTemp_auth = this.htmlTemp_auth.Replace("\r", "%%RN%%");
			this.htmlTemp_auth = this.htmlTemp_auth.Replace("\n", "");
			f.WriteLine("htmlTemp_auth=" + this.htmlTemp_auth);
			// temp_mode is written in the middle of the template block; its position has no effect
			// on Load.
			f.WriteLine("temp_mode=" + this.temp_mode);
			this.htmlTemp_category = this.htmlTemp_category.Replace("\r", "%%RN%%");
			this.htmlTemp_category = this.htmlTemp_category.Replace("\n", "");
			f.WriteLine("htmlTemp_category=" + this.htmlTemp_category);
			f.WriteLine("UseCategoryPage=" + this.UseCategoryPage);
			f.WriteLine("UseCategoryDisplay=" + this.UseCategoryDisplay);
			f.WriteLine("htaccess=" + this.htaccess);
			f.WriteLine("google_htmlfile=" + this.google_htmlfile);
			f.WriteLine("google_sitemap=" + this.google_sitemap);
			// The three file-name settings are the last lines written, and Load reads them with
			// str_v[1].
			f.WriteLine("subpageFileName=" + this.subpageFileName);
			f.WriteLine("categoryFileName=" + this.categoryFileName);
			f.WriteLine("contentsFileName=" + this.contentsFileName);
			// The writer has to be closed before encryption so its buffered text is flushed to the
			// file that EncryptFile reads.
			f.Close();
			// The plain file is encrypted and then deleted. Load and Replace only look for the
			// "_config.ini.enc" name. File.Exists and File.Delete take "param/", which Mono also
			// finds: it misses a relative path written with a backslash.
			Encrypt.EncryptFile("param\\" + DirName + "_config.ini", "ENCRYPTION_KEY_PLACEHOLDER");
			// File.Delete raises no error if the file is already gone.
			System.IO.File.Delete("param/" + DirName + "_config.ini");
		}

		/// <summary>
		/// 設定情報を読み込む。
		/// </summary>
		/// <param name="DirName"></param>
		public void Load(string DirName)
		{
			// Load first restores defaults: reset() for its subset of fields and the bases for the
			// nine templates. A template key missing from the file therefore yields the base text
			// rather than a previously loaded one. Fields outside reset() keep their current
			// values unless the file names them.
			this.reset();

			// テンプレートの初期化
			htmlTemp_About = htmlTemp_About_Base;
			htmlTemp_FAQ = htmlTemp_FAQ_Base;
			htmlTemp_PP = htmlTemp_PP_Base;
			htmlTemp_s4_PP = htmlTemp_s4_PP_Base;
			htmlTemp_s5_PP = htmlTemp_s5_PP_Base;
			htmlTemp_detail = htmlTemp_detail_Base;
			htmlTemp_top = htmlTemp_top_Base;
			htmlTemp_auth = htmlTemp_auth_Base;
			htmlTemp_category = htmlTemp_category_Base;

			// Only the encrypted file counts. A plain "_config.ini" left alone in param is
			// ignored, and the else branch runs.
			if (System.IO.File.Exists("param/" + DirName + "_config.ini.enc"))
			{
				// The reader below opens the plain "_config.ini" path, so the code relies on
				// DecryptFile leaving the decrypted text there. That file is deleted after
				// parsing.
				Encrypt.DecryptFile("param\\" + DirName + "_config.ini.enc", "ENCRYPTION_KEY_PLACEHOLDER");

				// 設定ファイルを開く
				System.IO.StreamReader f =
					new System.IO.StreamReader("param\\" + DirName + "_config.ini", System.Text.Encoding.GetEncoding(932));
				// 全確認キーを文字列に代入する
				string str = f.ReadToEnd();
				// ファイルを閉じる
				f.Close();
				// LFs are dropped and the text is split on CR, so CRLF and CR-only line ends both
				// separate lines, while a file with LF-only ends would become one line.
				// "title=A\r\nfontSize=12\r\n" becomes "title=A\rfontSize=12\r", giving "title=A",
				// "fontSize=12" and a final empty string.
				str = str.Replace("\n", "");
				foreach (string line in str.Split('\r'))
				{
					string s = line.Trim();
					// Keys contain no '=', so str_v[0] is the key and the remaining elements are
					// the value in pieces, split at every '='.
					string[] str_v = s.Split('=');
					// Lines without '=', such as the empty piece after the last CR, give a
					// one-element array and are skipped. "key=" gives two elements and sets the
					// field to "". Unknown keys pass through the chain with no effect.
					if (str_v.Length >= 2)
					{
						// Equals compares ordinally and case-sensitively, and the first matching
						// branch ends the chain. If a key appears twice, the later line wins,
						// because each match simply overwrites the field.
						if (str_v[0].Equals("loginname_off"))
						{
							// Ordinary string keys go through GetValue, which keeps any '=' inside
							// the value.
							this.loginname_off = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("password_off"))
						{
							this.password_off = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("window_width"))
						{
							this.window_width = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("window_height"))
						{
							this.window_height = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("zwindow_width"))
						{
							this.zwindow_width = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("zwindow_height"))
						{
							this.zwindow_height = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("free_version"))
						{
							this.free_version = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("homeurl"))
						{
							this.homeurl = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("textColor"))
						{
							// Colors take str_v[1] and pass it to ColorTranslator.FromHtml. Unlike
							// fontSize, no try/catch surrounds this, so a value FromHtml cannot
							// parse throws out of Load.
							this.textColor = System.Drawing.ColorTranslator.FromHtml(str_v[1]);
						}
						else if (str_v[0].Equals("bgColor"))
						{
							this.bgColor = System.Drawing.ColorTranslator.FromHtml(str_v[1]);
						}
						else if (str_v[0].Equals("hiTextColor"))
						{
							this.hiTextColor = System.Drawing.ColorTranslator.FromHtml(str_v[1]);
						}
						else if (str_v[0].Equals("hiBgColor"))
						{
							this.hiBgColor = System.Drawing.ColorTranslator.FromHtml(str_v[1]);
						}
						else if (str_v[0].Equals("henTextColor"))
						{
							this.henTextColor = System.Drawing.ColorTranslator.FromHtml(str_v[1]);
						}
						else if (str_v[0].Equals("henBgColor"))
						{
							this.henBgColor = System.Drawing.ColorTranslator.FromHtml(str_v[1]);
						}
						else if (str_v[0].Equals("fontName"))
						{
							this.fontName = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("ImageFormat"))
						{
							this.ImageFormat = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("app_path"))
						{
							this.app_path = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("template_path"))
						{
							this.template_path = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("afiID"))
						{
							this.afiID = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("devID"))
						{
							this.devID = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("ImageMode"))
						{
							this.ImageMode = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("aImageMode"))
						{
							this.aImageMode = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("IsComment"))
						{
							this.IsComment = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("Carrier"))
						{
							this.Carrier = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("accessID"))
						{
							this.accessID = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("assoID"))
						{
							this.assoID = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("DateStr"))
						{
							this.DateStr = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("ClickCount"))
						{
							this.ClickCount = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("fontSize"))
						{
							try
							{
								// Convert.ToInt32 throws for text like "12pt" or a number beyond
								// int range. The empty catch then keeps the value fontSize had
								// before Load, since reset() does not touch it.
								this.fontSize = Convert.ToInt32(str_v[1]);
							}
							catch (Exception)
							{

							}
						}
						else if (str_v[0].Equals("threadSleep"))
						{
							try
							{
								// Same pattern: a bad value leaves the previous threadSleep, which
								// is 100 on a fresh instance.
								this.threadSleep = Convert.ToInt32(str_v[1]);
							}
							catch (Exception)
							{

							}
						}
						else if (str_v[0].Equals("title"))
						{
							this.title = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("imagedir"))
						{
							this.imagedir = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("info"))
						{
							this.info = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("keywords"))
						{
							this.keywords = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("description"))
						{
							this.description = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("color_text"))
						{
							this.color_text = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("color_link"))
						{
							this.color_link = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("color_alink"))
						{
							this.color_alink = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("color_vlink"))
						{
							this.color_vlink = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("color_bgcolor"))
						{
							this.color_bgcolor = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("hr_size"))
						{
							this.hr_size = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("hr_width"))
						{
							this.hr_width = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("color_hr"))
						{
							this.color_hr = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("copyright"))
						{
							this.copyright = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("mailto"))
						{
							this.mailto = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("about_txt1"))
						{
							this.about_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("about_txt2"))
						{
							this.about_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("auth_txt1"))
						{
							this.auth_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("auth_txt2"))
						{
							this.auth_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("auth_txt3"))
						{
							this.auth_txt3 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("auth_txt4"))
						{
							this.auth_txt4 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("auth_txt5"))
						{
							this.auth_txt5 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("authTop_txt5"))
						{
							this.authTop_txt5 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("authPassMail_txt"))
						{
							this.authPassMail_txt = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("authPassURL_txt"))
						{
							this.authPassURL_txt = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("authIsPC_chk"))
						{
							this.authIsPC_chk = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("authTopIsPC_chk"))
						{
							this.authTopIsPC_chk = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("authPass_rdo"))
						{
							this.authPass_rdo = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("faq_txt1"))
						{
							this.faq_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("faq_txt2"))
						{
							this.faq_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pp_txt1"))
						{
							this.pp_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pp_txt2"))
						{
							this.pp_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pp_s4_txt1"))
						{
							this.pp_s4_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pp_s4_txt2"))
						{
							this.pp_s4_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pp_s5_txt1"))
						{
							this.pp_s5_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pp_s5_txt2"))
						{
							this.pp_s5_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt1"))
						{
							this.top_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt2"))
						{
							this.top_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt3"))
						{
							this.top_txt3 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt4"))
						{
							this.top_txt4 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt5"))
						{
							this.top_txt5 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt6"))
						{
							this.top_txt6 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt7"))
						{
							this.top_txt7 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt8"))
						{
							this.top_txt8 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_txt9"))
						{
							this.top_txt9 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("access_txt1"))
						{
							this.access_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("cm_txt1"))
						{
							this.cm_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("cm_txt2"))
						{
							this.cm_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("cm_txt3"))
						{
							this.cm_txt3 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("cm_txt4"))
						{
							this.cm_txt4 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("flink_txt1"))
						{
							this.flink_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("flink_txt2"))
						{
							this.flink_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("flink_txt3"))
						{
							this.flink_txt3 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("list_txt1"))
						{
							this.list_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("list_txt2"))
						{
							this.list_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("list_txt3"))
						{
							this.list_txt3 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("pchan_url"))
						{
							this.pchan_url = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("regist_txt1"))
						{
							this.regist_txt1 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("regist_txt2"))
						{
							this.regist_txt2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("regist_txt3"))
						{
							this.regist_txt3 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("user_mail"))
						{
							this.user_mail = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("adsense"))
						{
							this.adsense = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("adsense2"))
						{
							this.adsense2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("most_top"))
						{
							this.most_top = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("most_last"))
						{
							this.most_last = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_align"))
						{
							this.top_align = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_title_use"))
						{
							this.top_title_use = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_marq_txt"))
						{
							this.top_marq_txt = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_marq_speed"))
						{
							this.top_marq_speed = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_marq_txt_color"))
						{
							this.top_marq_txt_color = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_marq_bak_color"))
						{
							this.top_marq_bak_color = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("gaibu_url"))
						{
							this.gaibu_url = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("gaibu_url2"))
						{
							this.gaibu_url2 = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("contentsPageNum"))
						{
							this.contentsPageNum = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("next_string"))
						{
							this.next_string = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("prev_string"))
						{
							this.prev_string = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("content_next_string"))
						{
							this.content_next_string = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("content_prev_string"))
						{
							this.content_prev_string = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_About"))
						{
							// Template values come back still encoded: nothing here turns %%RN%%
							// back into line breaks, while GetValue restores every '=' in the
							// HTML.
							this.htmlTemp_About = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_FAQ"))
						{
							this.htmlTemp_FAQ = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_PP"))
						{
							this.htmlTemp_PP = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_s4_PP"))
						{
							this.htmlTemp_s4_PP = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_s5_PP"))
						{
							this.htmlTemp_s5_PP = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_detail"))
						{
							this.htmlTemp_detail = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_top"))
						{
							this.htmlTemp_top = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_auth"))
						{
							this.htmlTemp_auth = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htmlTemp_category"))
						{
							this.htmlTemp_category = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("otoiawase"))
						{
							this.otoiawase = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("rakuten_flg"))
						{
							this.rakuten_flg = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("rakuten_keyword"))
						{
							this.rakuten_keyword = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("amazon_keyword"))
						{
							this.amazon_keyword = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("font_size"))
						{
							this.font_size = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("home_url"))
						{
							this.home_url = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("top_pass"))
						{
							this.top_pass = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("temp_mode"))
						{
							this.temp_mode = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("UseCategoryPage"))
						{
							this.UseCategoryPage = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("UseCategoryDisplay"))
						{
							this.UseCategoryDisplay = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("htaccess"))
						{
							// htaccess takes str_v[1] directly, so only the text up to a second
							// '=' is kept: "htaccess=a=b" sets "a".
							this.htaccess = str_v[1];
						}
						else if (str_v[0].Equals("google_htmlfile"))
						{
							this.google_htmlfile = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("google_sitemap"))
						{
							this.google_sitemap = this.GetValue(str_v);
						}
						else if (str_v[0].Equals("image1"))
						{
							// Each image entry also takes str_v[1] directly, so a value is cut at
							// its second '=', just as for htaccess.
							this.image1 = str_v[1];
						}
						else if (str_v[0].Equals("image2"))
						{
							this.image2 = str_v[1];
						}
						else if (str_v[0].Equals("image3"))
						{
							this.image3 = str_v[1];
						}
						else if (str_v[0].Equals("image4"))
						{
							this.image4 = str_v[1];
						}
						else if (str_v[0].Equals("image5"))
						{
							this.image5 = str_v[1];
						}
						else if (str_v[0].Equals("image6"))
						{
							this.image6 = str_v[1];
						}
						else if (str_v[0].Equals("image7"))
						{
							this.image7 = str_v[1];
						}
						else if (str_v[0].Equals("image8"))
						{
							this.image8 = str_v[1];
						}
						else if (str_v[0].Equals("image9"))
						{
							this.image9 = str_v[1];
						}
						else if (str_v[0].Equals("image10"))
						{
							this.image10 = str_v[1];
						}
						else if (str_v[0].Equals("image11"))
						{
							this.image11 = str_v[1];
						}
						else if (str_v[0].Equals("image12"))
						{
							this.image12 = str_v[1];
						}
						else if (str_v[0].Equals("image13"))
						{
							this.image13 = str_v[1];
						}
						else if (str_v[0].Equals("image14"))
						{
							this.image14 = str_v[1];
						}
						else if (str_v[0].Equals("image15"))
						{
							this.image15 = str_v[1];
						}
						else if (str_v[0].Equals("image16"))
						{
							this.image16 = str_v[1];
						}
						else if (str_v[0].Equals("image17"))
						{
							this.image17 = str_v[1];
						}
						else if (str_v[0].Equals("image18"))
						{
							this.image18 = str_v[1];
						}
						else if (str_v[0].Equals("image19"))
						{
							this.image19 = str_v[1];
						}
						else if (str_v[0].Equals("image20"))
						{
							this.image20 = str_v[1];
						}
						else if (str_v[0].Equals("image21"))
						{
							this.image21 = str_v[1];
						}
						else if (str_v[0].Equals("image22"))
						{
							this.image22 = str_v[1];
						}
						else if (str_v[0].Equals("image23"))
						{
							this.image23 = str_v[1];
						}
						else if (str_v[0].Equals("image24"))
						{
							this.image24 = str_v[1];
						}
						else if (str_v[0].Equals("image25"))
						{
							this.image25 = str_v[1];
						}
						else if (str_v[0].Equals("image26"))
						{
							this.image26 = str_v[1];
						}
						else if (str_v[0].Equals("image27"))
						{
							this.image27 = str_v[1];
						}
						else if (str_v[0].Equals("image28"))
						{
							this.image28 = str_v[1];
						}
						else if (str_v[0].Equals("image29"))
						{
							this.image29 = str_v[1];
						}
						else if (str_v[0].Equals("image30"))
						{
							this.image30 = str_v[1];
						}
						else if (str_v[0].Equals("image31"))
						{
							this.image31 = str_v[1];
						}
						else if (str_v[0].Equals("image32"))
						{
							this.image32 = str_v[1];
						}
						else if (str_v[0].Equals("image33"))
						{
							this.image33 = str_v[1];
						}
						else if (str_v[0].Equals("image34"))
						{
							this.image34 = str_v[1];
						}
						else if (str_v[0].Equals("image35"))
						{
							this.image35 = str_v[1];
						}
						else if (str_v[0].Equals("image36"))
						{
							this.image36 = str_v[1];
						}
						else if (str_v[0].Equals("image37"))
						{
							this.image37 = str_v[1];
						}
						else if (str_v[0].Equals("image38"))
						{
							this.image38 = str_v[1];
						}
						else if (str_v[0].Equals("image39"))
						{
							this.image39 = str_v[1];
						}
						else if (str_v[0].Equals("image40"))
						{
							this.image40 = str_v[1];
						}
						else if (str_v[0].Equals("image41"))
						{
							this.image41 = str_v[1];
						}
						else if (str_v[0].Equals("image42"))
						{
							this.image42 = str_v[1];
						}
						else if (str_v[0].Equals("image43"))
						{
							this.image43 = str_v[1];
						}
						else if (str_v[0].Equals("image44"))
						{
							this.image44 = str_v[1];
						}
						else if (str_v[0].Equals("image45"))
						{
							this.image45 = str_v[1];
						}
						else if (str_v[0].Equals("image46"))
						{
							this.image46 = str_v[1];
						}
						else if (str_v[0].Equals("image47"))
						{
							this.image47 = str_v[1];
						}
						else if (str_v[0].Equals("image48"))
						{
							this.image48 = str_v[1];
						}
						else if (str_v[0].Equals("image49"))
						{
							this.image49 = str_v[1];
						}
						else if (str_v[0].Equals("image50"))
						{
							this.image50 = str_v[1];
						}
						else if (str_v[0].Equals("image51"))
						{
							this.image51 = str_v[1];
						}
						else if (str_v[0].Equals("image52"))
						{
							this.image52 = str_v[1];
						}
						else if (str_v[0].Equals("image53"))
						{
							this.image53 = str_v[1];
						}
						else if (str_v[0].Equals("image54"))
						{
							this.image54 = str_v[1];
						}
						else if (str_v[0].Equals("image55"))
						{
							this.image55 = str_v[1];
						}
						else if (str_v[0].Equals("image56"))
						{
							this.image56 = str_v[1];
						}
						else if (str_v[0].Equals("image57"))
						{
							this.image57 = str_v[1];
						}
						else if (str_v[0].Equals("image58"))
						{
							this.image58 = str_v[1];
						}
						else if (str_v[0].Equals("image59"))
						{
							this.image59 = str_v[1];
						}
						else if (str_v[0].Equals("image60"))
						{
							this.image60 = str_v[1];
						}
						else if (str_v[0].Equals("image61"))
						{
							this.image61 = str_v[1];
						}
						else if (str_v[0].Equals("image62"))
						{
							this.image62 = str_v[1];
						}
						else if (str_v[0].Equals("image63"))
						{
							this.image63 = str_v[1];
						}
						else if (str_v[0].Equals("image64"))
						{
							this.image64 = str_v[1];
						}
						else if (str_v[0].Equals("image65"))
						{
							this.image65 = str_v[1];
						}
						else if (str_v[0].Equals("image66"))
						{
							this.image66 = str_v[1];
						}
						else if (str_v[0].Equals("image67"))
						{
							this.image67 = str_v[1];
						}
						else if (str_v[0].Equals("image68"))
						{
							this.image68 = str_v[1];
						}
						else if (str_v[0].Equals("image69"))
						{
							this.image69 = str_v[1];
						}
						else if (str_v[0].Equals("image70"))
						{
							this.image70 = str_v[1];
						}
						else if (str_v[0].Equals("image71"))
						{
							this.image71 = str_v[1];
						}
						else if (str_v[0].Equals("image72"))
						{
							this.image72 = str_v[1];
						}
						else if (str_v[0].Equals("image73"))
						{
							this.image73 = str_v[1];
						}
						else if (str_v[0].Equals("image74"))
						{
							this.image74 = str_v[1];
						}
						else if (str_v[0].Equals("image75"))
						{
							this.image75 = str_v[1];
						}
						else if (str_v[0].Equals("image76"))
						{
							this.image76 = str_v[1];
						}
						else if (str_v[0].Equals("image77"))
						{
							this.image77 = str_v[1];
						}
						else if (str_v[0].Equals("image78"))
						{
							this.image78 = str_v[1];
						}
						else if (str_v[0].Equals("image79"))
						{
							this.image79 = str_v[1];
						}
						else if (str_v[0].Equals("image80"))
						{
							this.image80 = str_v[1];
						}
						else if (str_v[0].Equals("image81"))
						{
							this.image81 = str_v[1];
						}
						else if (str_v[0].Equals("image82"))
						{
							this.image82 = str_v[1];
						}
						else if (str_v[0].Equals("image83"))
						{
							this.image83 = str_v[1];
						}
						else if (str_v[0].Equals("image84"))
						{
							this.image84 = str_v[1];
						}
						else if (str_v[0].Equals("image85"))
						{
							this.image85 = str_v[1];
						}
						else if (str_v[0].Equals("image86"))
						{
							this.image86 = str_v[1];
						}
						else if (str_v[0].Equals("image87"))
						{
							this.image87 = str_v[1];
						}
						else if (str_v[0].Equals("image88"))
						{
							this.image88 = str_v[1];
						}
						else if (str_v[0].Equals("image89"))
						{
							this.image89 = str_v[1];
						}
						else if (str_v[0].Equals("image90"))
						{
							this.image90 = str_v[1];
						}
						else if (str_v[0].Equals("image91"))
						{
							this.image91 = str_v[1];
						}
						else if (str_v[0].Equals("image92"))
						{
							this.image92 = str_v[1];
						}
						else if (str_v[0].Equals("image93"))
						{
							this.image93 = str_v[1];
						}
						else if (str_v[0].Equals("image94"))
						{
							this.image94 = str_v[1];
						}
						else if (str_v[0].Equals("image95"))
						{
							this.image95 = str_v[1];
						}
						else if (str_v[0].Equals("image96"))
						{
							this.image96 = str_v[1];
						}
						else if (str_v[0].Equals("image97"))
						{
							this.image97 = str_v[1];
						}
						else if (str_v[0].Equals("image98"))
						{
							this.image98 = str_v[1];
						}
						else if (str_v[0].Equals("image99"))
						{
							this.image99 = str_v[1];
						}
						else if (str_v[0].Equals("image100"))
						{
							this.image100 = str_v[1];
						}
						else if (str_v[0].Equals("category_next_string"))
						{
							// The category labels and the page count are read the same way; a line
							// such as "categoryPageNum=" sets an empty string.
							this.category_next_string = str_v[1];
						}
						else if (str_v[0].Equals("category_prev_string"))
						{
							this.category_prev_string = str_v[1];
						}
						else if (str_v[0].Equals("categoryPageNum"))
						{
							this.categoryPageNum = str_v[1];
						}
						else if (str_v[0].Equals("IsCategorySame_string"))
						{
							this.IsCategorySame_string = str_v[1];
						}
						else if (str_v[0].Equals("subpageFileName"))
						{
							this.subpageFileName = str_v[1];
						}
						else if (str_v[0].Equals("categoryFileName"))
						{
							this.categoryFileName = str_v[1];
						}
						else if (str_v[0].Equals("contentsFileName"))
						{
							this.contentsFileName = str_v[1];
						}
					}
				}
				// The decrypted plain file is removed once parsing ends, leaving only the .enc
				// file in param.
				System.IO.File.Delete("param/" + DirName + "_config.ini");
			}
			else
			{
				// With no encrypted file, a new SiteConfig is assigned to the static field that
				// GetInstance returns. The instance Load was called on keeps the defaults restored
				// at the top of Load.
				config = new SiteConfig();
			}
		}

		/// <summary>
		/// 設定ファイルのコピーを作る.
		/// </summary>
		public void FileCopy(string BaseFile, string NewFile)
		{
			// Copies only the encrypted file, keeping the "_config.ini.enc" suffix. File.Copy
			// without an overwrite flag throws if the target already exists, and it also throws if
			// the source is missing.
			System.IO.File.Copy("param\\" + BaseFile + "_config.ini.enc", "param\\" + NewFile + "_config.ini.enc");
		}

		private void reset()
		{
			// Restores defaults for a fixed subset of fields; the constructor calls it last and
			// Load calls it first. Fields it does not list, such as title, homeurl, the colors and
			// the templates, keep their values.
			this.top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
			this.top_txt8 = "";
			this.top_txt9 = "";
			this.otoiawase = "広告掲載について・お問い合せ";
			this.adsense2 = "";
			this.font_size = "";
			this.home_url = "";
			this.top_pass = "";

			// サブページの表示
			this.auth_txt1 = "認証";
			this.auth_txt2 = "ﾊﾟｽﾜｰﾄﾞを入力して下さい。";
			this.auth_txt3 = "ﾊﾟｽﾜｰﾄﾞは下記から取得できます。";
			this.auth_txt4 = "ﾊﾟｽﾜｰﾄﾞ取得";
			this.auth_txt5 = "ﾊﾟｿｺﾝからは表示できません。携帯電話からｱｸｾｽして下さい。";
			this.authPassMail_txt = "ﾊﾟｽﾜｰﾄﾞ取得先の空ﾒｰﾙｱﾄﾞﾚｽ";
			this.authPassURL_txt = "http://www.yahoo.co.jp/";
			this.authIsPC_chk = "0";
			this.authTopIsPC_chk = "0";
			this.authPass_rdo = "";
			this.content_next_string = "次→";
			this.content_prev_string = "←前";
			this.UseCategoryPage = "0";
			this.UseCategoryDisplay = "0";
			this.htaccess = "";
			this.hr_size = "指定しない";
			this.hr_width = "指定しない";
			this.google_htmlfile = "";
			this.google_sitemap = "";
			// All hundred image names go back to empty, so a Load from a file that lacks some of
			// them leaves those empty rather than carrying over earlier values.
			this.image1 = "";
			this.image2 = "";
			this.image3 = "";
			this.image4 = "";
			this.image5 = "";
			this.image6 = "";
			this.image7 = "";
			this.image8 = "";
			this.image9 = "";
			this.image10 = "";
			this.image11 = "";
			this.image12 = "";
			this.image13 = "";
			this.image14 = "";
			this.image15 = "";
			this.image16 = "";
			this.image17 = "";
			this.image18 = "";
			this.image19 = "";
			this.image20 = "";
			this.image21 = "";
			this.image22 = "";
			this.image23 = "";
			this.image24 = "";
			this.image25 = "";
			this.image26 = "";
			this.image27 = "";
			this.image28 = "";
			this.image29 = "";
			this.image30 = "";
			this.image31 = "";
			this.image32 = "";
			this.image33 = "";
			this.image34 = "";
			this.image35 = "";
			this.image36 = "";
			this.image37 = "";
			this.image38 = "";
			this.image39 = "";
			this.image40 = "";
			this.image41 = "";
			this.image42 = "";
			this.image43 = "";
			this.image44 = "";
			this.image45 = "";
			this.image46 = "";
			this.image47 = "";
			this.image48 = "";
			this.image49 = "";
			this.image50 = "";
			this.image51 = "";
			this.image52 = "";
			this.image53 = "";
			this.image54 = "";
			this.image55 = "";
			this.image56 = "";
			this.image57 = "";
			this.image58 = "";
			this.image59 = "";
			this.image60 = "";
			this.image61 = "";
			this.image62 = "";
			this.image63 = "";
			this.image64 = "";
			this.image65 = "";
			this.image66 = "";
			this.image67 = "";
			this.image68 = "";
			this.image69 = "";
			this.image70 = "";
			this.image71 = "";
			this.image72 = "";
			this.image73 = "";
			this.image74 = "";
			this.image75 = "";
			this.image76 = "";
			this.image77 = "";
			this.image78 = "";
			this.image79 = "";
			this.image80 = "";
			this.image81 = "";
			this.image82 = "";
			this.image83 = "";
			this.image84 = "";
			this.image85 = "";
			this.image86 = "";
			this.image87 = "";
			this.image88 = "";
			this.image89 = "";
			this.image90 = "";
			this.image91 = "";
			this.image92 = "";
			this.image93 = "";
			this.image94 = "";
			this.image95 = "";
			this.image96 = "";
			this.image97 = "";
			this.image98 = "";
			this.image99 = "";
			this.image100 = "";
			this.category_next_string = "次→";
			this.category_prev_string = "←前";
			this.categoryPageNum = "10";
			this.IsCategorySame_string = "0";
			// These values repeat the field initializers. pp_txt2 below is the one field that
			// differs, getting a text its initializer leaves empty.
			this.subpageFileName = "subpage";
			this.categoryFileName = "category";
			this.contentsFileName = "contents";
			this.authTop_txt5 = "ﾊﾟｿｺﾝからは表示できません。携帯電話からｱｸｾｽして下さい。";
			this.access_txt1 = "";
			this.cm_txt1 = "";
			this.cm_txt2 = "";
			this.cm_txt3 = "";
			this.cm_txt4 = "";
			this.flink_txt1 = "友達に教える";
			this.flink_txt2 = "";
			this.flink_txt3 = "";
			this.pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
			// The default text is built with CRLF breaks and then encoded the way Save encodes
			// templates. pp_txt2 thus holds %%RN%% markers and is written by Save on a single
			// line.
			this.pp_txt2 = "【１】ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰについて\r\n\r\n当ｻｲﾄでは、個人情報保護法及びその他の関連法令並びに各ｶﾞｲﾄﾞﾗｲﾝを遵守し、\r\n業務上使用するご利用様の個人情報について、以下のようにその保護に厳重な注意を払ってまいります。\r\n尚、本規約の定めを基礎に置きながらも、各ｻｰﾋﾞｽの規約により、\r\n本ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰと相違する条項が定められている場合には、\r\n各ｻｰﾋﾞｽの規約が優先的に適用されるものといたします。 \r\n\r\n\r\n【２】個人情報保護の適用範囲\r\n\r\n当ｻｲﾄ上にあるｻｰﾋﾞｽを利用する上で、取得した個人情報は、当ｻｲﾄのﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰに従って管理されます。\r\n但し、当ｻｲﾄから広告や検索ｻｰﾋﾞｽをリンクして到達したｳｪﾌﾞｻｲﾄを利用した結果、\r\n残された個人情報については、直接管理することができない為、個人情報保護の適用範囲外といたします。\r\nなお、個人情報とは、以下のような内容を指します。\r\n\r\n・お名前、ﾒｰﾙｱﾄﾞﾚｽなど\r\n\r\n\r\n【３】個人情報の利用目的\r\n\r\n当ｻｲﾄが提供するWeb上の様々なｺﾝﾃﾝﾂやｻｰﾋﾞｽを通じて取得した個人情報は、次の目的の為に利用させていただきます。\r\n\r\n・当ｻｲﾄの利便性を向上させるｻｰﾋﾞｽおよびｼｽﾃﾑの運営\r\n・当ｻｲﾄの新商品・ｻｰﾋﾞｽ・ｷｬﾝﾍﾟｰﾝ・ご利用者様ﾌﾟﾚｾﾞﾝﾄなどのご紹介\r\n・公告、ﾒﾝﾃﾅﾝｽ、重要なお知らせなどのご案内\r\n・ご利用者様にとって有用と思われる当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽをご紹介するためのﾒｰﾙﾏｶﾞｼﾞﾝ・ﾀﾞｲﾚｸﾄﾒｰﾙ・FAXの配信・発送\r\n・当ｻｲﾄの商品・ｻｰﾋﾞｽをご利用・ご購入いただいた際の商品・ｻｰﾋﾞｽの提供および発送に関わる業務\r\n・当ｻｲﾄならびに当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽのためのﾏｰｹﾃｨﾝｸﾞ活動\r\n\r\nなお、ご利用者様からの申し出があった場合は、ご本人様であることを確認のうえ、ご利用者様の個人情報の修正・変更、利用停止を致します。\r\n\r\n\r\n【４】個人情報の取得方法\r\n\r\n当ｻｲﾄは、個人情報の入手を適法かつ公正な手段によって行い、\r\nご本人の意思に反する不正な方法により入手致しません。\r\nそのために、個人情報の収集、利用目的については、ご本人の同意を頂くか、\r\n提供するｻｲﾄ上に必要事項を告知いたします。\r\n\r\n\r\n【５】ご利用者様の個人情報の第三者提供\r\n\r\n当ｻｲﾄは、ご利用者様の事前承認なく、ご利用者様の個人情報を第三者に開示・提供することはありません。\r\n第三者との間での共同利用や業務委託先に個人情報を提供する場合は、\r\n別途、提供先について調査し、守秘義務契約など必要な契約を締結し、個人情報の適切な処理・管理を行います。\r\n\r\n\r\n【６】個人情報の開示\r\n\r\n当ｻｲﾄでは、下記の場合を除き個人情報を開示することはありません。\r\n\r\n・集計および分析等により得られたものを、個人を識別または特定できない態様にて提携先等第三者に開示または提供する場合\r\n・任意に「利用者」等の同意を得た上で個人情報を開示または利用する場合\r\n・裁判所の発する令状その他裁判所の決定、命令または法令に基づき開示する場合\r\n・検察・警察・監督官庁からの適法・適式な手順により情報の照会があった場合\r\n・ﾌﾟﾛﾊﾞｲﾀﾞｰ責任法（正称：特定電気通信役務提供者の損害賠償責任の制限及び発信者情報の開示に関する法律）第4条に該当する請求があった場合 ";
			this.pp_txt2 = this.pp_txt2.Replace("\r", "%%RN%%");
			this.pp_txt2 = this.pp_txt2.Replace("\n", "");
			this.pp_s4_txt1 = "";
			this.pp_s4_txt2 = this.pp_s4_txt2.Replace("\r", "%%RN%%");
			this.pp_s4_txt2 = this.pp_s4_txt2.Replace("\n", "");
			this.pp_s5_txt1 = "";
			this.pp_s5_txt2 = this.pp_s5_txt2.Replace("\r", "%%RN%%");
			this.pp_s5_txt2 = this.pp_s5_txt2.Replace("\n", "");

			this.pp_s5_txt2 = "";
			this.pp_s4_txt2 = "";
		}

		/// <summary>
		/// 指定した設定に対し、値の置き換えを行う。
		/// </summary>
		/// <param name="str1">元となる文字列</param>
		/// <param name="str2">新となる文字列</param>
		public void Replace(string DirName, string str1, string str2)
		{
			// Works on the raw decrypted text, not on the fields: every occurrence of str1 in keys
			// and values alike becomes str2, and this instance's fields are not reloaded.
			// Replacing "abc" with "xyz" turns "title=abc\r\ninfo=abcabc" into
			// "title=xyz\r\ninfo=xyzxyz".
			if (System.IO.File.Exists("param/" + DirName + "_config.ini.enc"))
			{
				Encrypt.DecryptFile("param\\" + DirName + "_config.ini.enc", "ENCRYPTION_KEY_PLACEHOLDER");
				// 設定ファイルを開く
				System.IO.StreamReader fr =
					new System.IO.StreamReader("param\\" + DirName + "_config.ini", System.Text.Encoding.GetEncoding(932));
				// 全確認キーを文字列に代入する
				string str = fr.ReadToEnd();
				// ファイルを閉じる
				fr.Close();
				// String.Replace throws ArgumentException when str1 is empty and
				// ArgumentNullException when it is null. A null str2 removes every match.
				str = str.Replace(str1, str2);

				System.IO.StreamWriter f =
					new System.IO.StreamWriter("param\\" + DirName + "_config.ini", false, System.Text.Encoding.GetEncoding(932));
				// WriteLine adds one more line terminator after the text. Load skips the resulting
				// empty piece, because it has no '='.
				f.WriteLine(str);
				f.Close();

				// The edited text is encrypted back under the same name and the plain copy is then
				// deleted, leaving param in the same state Save leaves it.
				Encrypt.EncryptFile("param\\" + DirName + "_config.ini", "ENCRYPTION_KEY_PLACEHOLDER");

				System.IO.File.Delete("param/" + DirName + "_config.ini");
			}
			else
			{
				// As in Load, a missing encrypted file only assigns a new SiteConfig to the static
				// field; nothing is written.
				config = new SiteConfig();
			}
		}

		/// <summary>
		/// 置換文字として利用可能かどうか。
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public bool IsReplaceOK(string str)
		{
			// The entries are the "=<%>" string plus key names used in the settings file. They are
			// compared as plain substrings, not as whole keys.
			string[] re_array = {
				"=<%>", 
				"loginname_off", 
				"password_off", 
				"window_width", 
				"window_height", 
				"zwindow_width", 
				"zwindow_height", 
				"free_version", 
				"homeurl", 
				"textColor", 
				"bgColor", 
				"hiTextColor", 
				"hiBgColor", 
				"henTextColor", 
				"henBgColor", 
				"fontName", 
				"ImageFormat", 
				"app_path", 
				"template_path", 
				"afiID", 
				"devID", 
				"ImageMode", 
				"aImageMode", 
				"IsComment", 
				"Carrier", 
				"accessID", 
				"assoID", 
				"DateStr", 
				"ClickCount", 
				"fontSize", 
				"threadSleep", 
				"title", 
				"imagedir", 
				"info", 
				"keywords", 
				"description", 
				"color_text", 
				"color_link", 
				"color_alink", 
				"color_vlink", 
				"color_bgcolor", 
				"color_hr", 
				"copyright", 
				"mailto", 
				"about_txt1", 
				"about_txt2", 
				"auth_txt1", 
				"auth_txt2", 
				"auth_txt3", 
				"auth_txt4", 
				"auth_txt5", 
				"authTop_txt5", 
				"authPassMail_txt", 
				"authPassURL_txt", 
				"authIsPC_chk", 
				"authTopIsPC_chk", 
				"authPass_rdo", 
				"faq_txt1", 
				"faq_txt2", 
				"pp_txt1", 
				"pp_txt2", 
				"top_txt1", 
				"top_txt2", 
				"top_txt3", 
				"top_txt4", 
				"top_txt5", 
				"top_txt6", 
				"top_txt7", 
				"list_txt1", 
				"list_txt2", 
				"list_txt3", 
				"pchan_url", 
				"regist_txt1", 
				"regist_txt2", 
				"regist_txt3", 
				"user_mail", 
				"adsense", 
				"adsense2", 
				"most_top", 
				"most_last", 
				"top_align", 
				"top_title_use", 
				"top_marq_txt", 
				"top_marq_speed", 
				"top_marq_txt_color", 
				"top_marq_bak_color", 
				"gaibu_url", 
				"gaibu_url2", 
				"contentsPageNum", 
				"next_string", 
				"prev_string", 
				"content_next_string", 
				"content_prev_string", 
				"htmlTemp_About", 
				"htmlTemp_FAQ", 
				"htmlTemp_PP", 
				"htmlTemp_detail", 
				"htmlTemp_top", 
				"htmlTemp_auth", 
				"htmlTemp_category", 
				"otoiawase", 
				"rakuten_flg", 
				"rakuten_keyword", 
				"amazon_keyword", 
				"font_size", 
				"home_url", 
				"top_pass", 
				"temp_mode", 
				"UseCategoryPage", 
				"UseCategoryDisplay", 
				"htaccess", 
				"google_htmlfile", 
				"google_sitemap"
			};
			// Each entry is tested in turn, and the first hit returns false; true means str
			// appears in no entry and contains no entry followed by '='. "txt" fails because it is
			// inside "about_txt1", "my_homeurl=1" fails the second test, and "hello" passes.
			// IndexOf is case-sensitive, so "TITLE" passes, and a null str makes IndexOf throw.
			foreach (string s in re_array)
			{
				// str is rejected when it occurs inside an entry: for example, "url" is inside
				// "homeurl", and "=" and "<%" are both inside "=<%>". An empty str is also rejected,
				// because IndexOf("") returns 0. It is rejected too when it holds a key followed by
				// the '=' separator, such as "title=", which would rename that key. A longer str
				// that only contains a key, such as "xtitle", passes.
				if (s.IndexOf(str) >= 0 || str.IndexOf(s + "=") >= 0)
				{
					return false;
				}
			}
			return true;
		}

		// インスタンス
		static SiteConfig config = new SiteConfig();
	}
}
