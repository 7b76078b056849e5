/*
 * Keeps the program's settings in one shared instance and stores them in data\param\config.ini
 * under configPath, as key=value lines in code page 932. Save writes the plain file, has Encrypt
 * turn it into config.ini.enc beside it, then deletes the plain file. Load runs only when that
 * .enc file exists: it decrypts it back to config.ini, reads the known keys and deletes the plain
 * file again. Keys missing from the file leave their fields as they were.
 */
using System;
using System.Text;
using System.IO;

namespace WebBrowser
{
	/// <summary>
	/// アプリケーションの設定.
	/// </summary>
	public class Config
	{
		// 設定ファイルを置くフォルダ（プログラムのフォルダ、末尾は\）
		public string configPath = System.Windows.Forms.Application.StartupPath + "\\";

		// 効果音を使うかどうか（"0"で使わない）
		public string sound_flg = "1";

		// 無料版かどうか（"1"で無料版）
		public string free_version = "1";

		// 登録メールアドレス
		public string usermail = "";

		// インスタンス
		private static Config config = new Config();

		/// <summary>
		/// Private, so the object GetInstance returns is the only Config.
		/// </summary>
		private Config()
		{
		}

		/// <summary>
		/// インスタンスの取得.
		/// </summary>
		public static Config GetInstance()
		{
			return config;
		}

		/// <summary>
		/// 設定情報を保存する。SiteConfig.Saveと同じく暗号化し、平文のファイルは消す。
		/// </summary>
		public void Save()
		{
			string iniPath = configPath + "data\\param\\config.ini";
			if (!System.IO.Directory.Exists(configPath + "data\\param"))
			{
				System.IO.Directory.CreateDirectory(configPath + "data\\param");
			}

			// 設定ファイルへ記入
			System.IO.StreamWriter f =
				new System.IO.StreamWriter(iniPath, false, System.Text.Encoding.GetEncoding(932));
			// Load drops '\n' and splits on '\r', so CRLF endings give one key per line.
			f.NewLine = "\r\n";
			f.WriteLine("sound_flg=" + this.sound_flg);
			f.WriteLine("free_version=" + this.free_version);
			f.WriteLine("usermail=" + this.usermail);
			f.Close();
			Encrypt.EncryptFile(iniPath, "ENCRYPTION_KEY_PLACEHOLDER");
			System.IO.File.Delete(iniPath);
		}

		/// <summary>
		/// 設定情報を読み込む。ファイルが無い場合は今の値のまま。
		/// </summary>
		public void Load()
		{
			string iniPath = configPath + "data\\param\\config.ini";
			// A plain config.ini with no .enc beside it is ignored.
			if (System.IO.File.Exists(iniPath + ".enc"))
			{
				Encrypt.DecryptFile(iniPath + ".enc", "ENCRYPTION_KEY_PLACEHOLDER");

				// 設定ファイルを開く
				System.IO.StreamReader f =
					new System.IO.StreamReader(iniPath, System.Text.Encoding.GetEncoding(932));
				string str = f.ReadToEnd();
				f.Close();
				str = str.Replace("\n", "");
				foreach (string line in str.Split('\r'))
				{
					string[] str_v = line.Trim().Split('=');
					if (str_v.Length >= 2)
					{
						// Rejoins the rest so a value may hold '=': "usermail=a=b" splits into
						// three parts and gives "a=b".
						string value = String.Join("=", str_v, 1, str_v.Length - 1);
						if (str_v[0].Equals("sound_flg"))
						{
							this.sound_flg = value;
						}
						else if (str_v[0].Equals("free_version"))
						{
							this.free_version = value;
						}
						else if (str_v[0].Equals("usermail"))
						{
							this.usermail = value;
						}
					}
				}
				// 平文のファイルを消す
				System.IO.File.Delete(iniPath);
			}
		}
	}
}
