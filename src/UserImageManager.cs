/*
 * Keeps the user-registered icon list in three parallel collections that share one index per
 * entry: names in list, file names in list2 and loaded images in imageList. Load fills them from
 * data\icn\icn.txt and the image files beside it, and Save writes list and list2 back in the same
 * comma-separated form. A separate UserImage object is stored and restored whole in
 * data\icn\icn.obj with BinaryFormatter. Every method first creates data\icn if it is missing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

// ユーザ登録用のイメージリスト

namespace WebBrowser
{
    public class UserImageManager
    {
        private Config config = Config.GetInstance();

        public ArrayList list = new ArrayList();
        public ArrayList list2 = new ArrayList();

        public ImageList imageList = new ImageList();

        private static UserImageManager manager = new UserImageManager();
        /// <summary>
        /// GetInstance returns the one static instance; the public constructor still lets callers
        /// build separate managers with their own lists.
        /// </summary>
        public UserImageManager() { }
        public static UserImageManager GetInstance() { return manager; }

        public void Load()
        {
            // All three collections are emptied first so a repeated Load replaces the entries
            // instead of appending duplicates.
            list.Clear();
            list2.Clear();
            this.imageList.Images.Clear();
            //フォルダが無い場合は、newする
            if (System.IO.Directory.Exists(config.configPath + "data\\icn\\") == false)
            {
                System.IO.Directory.CreateDirectory(config.configPath + "data\\icn\\");
            }
            String configPath = config.configPath + "data\\icn\\icn.txt";

            System.IO.StreamReader textFile = null;
            try
            {
                //ファイルがあったら
                String textData = "";
                if (System.IO.File.Exists(configPath))
                {
                    textFile = new System.IO.StreamReader(configPath, System.Text.Encoding.GetEncoding(932));
                    while ((textData = textFile.ReadLine()) != null)
                    {
                        String[] MyArray = textData.Split(new Char[] { ',' });
                        // Only lines with exactly one comma count: "Home,home.png" gives name
                        // "Home" and file data\icn\home.png, while "a,b,c" or a line without a
                        // comma is skipped, as is any line whose file does not exist.
                        if (MyArray.Length == 2)
                        {
                            if (File.Exists(config.configPath + "data\\icn\\" + MyArray[1]))
                            {
                                using (FileStream fs =
                                  new FileStream(config.configPath + "data\\icn\\" + MyArray[1],
                                  System.IO.FileMode.Open))
                                {
                                    System.Drawing.Image img = System.Drawing.Image.FromStream(fs);
                                    imageList.Images.Add(img);
                                }

                                // The names are added once the image has loaded, so the three lists stay aligned.
                                list.Add(MyArray[0]);
                                list2.Add(MyArray[1]);
                            }
                        }
                    }

                    textFile.Close();
                }
            }
            catch (Exception e)
            {
                // An exception, such as an unreadable image, ends the whole Load; entries read
                // before it stay in the lists, the reader is closed and the message is shown.
                if (textFile != null)
                {
                    textFile.Close();
                }
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        public void Save()
        {
            String save = "";
            int x;
            try
            {
                for (x = 0; x < list.Count; x++)
                {
                    // Each entry becomes name, comma, file name and CRLF, the form Load splits; a
                    // name containing a comma would produce three fields and be skipped on the
                    // next Load.
                    save = save + list[x].ToString() + "," + list2[x].ToString() + "\r\n";
                }
            }
            catch (Exception e)
            {
            }

            //フォルダが無い場合は、newする
            if (System.IO.Directory.Exists(config.configPath + "data\\icn\\") == false)
            {
                System.IO.Directory.CreateDirectory(config.configPath + "data\\icn\\");
            }
            String configPath = config.configPath + "data\\icn\\icn.txt";

            // icn.txt is overwritten, not appended, in code page 932, the same encoding Load reads
            // with.
            try
            {
                //出力時のエンコードを指定する
                System.IO.StreamWriter sw = new System.IO.StreamWriter(
                    configPath,
                    false,
                    System.Text.Encoding.GetEncoding(932));
                //テキストボックスの内容を書き込む
                sw.Write(save);
                //閉じる
                sw.Close();
            }
            catch (Exception e)
            {
            }
        }

        /**
         * ユーザ画像指定のインスタンスを返す
         */
        public UserImage GetUserImage()
        {
            //フォルダが無い場合は、newする
            if (System.IO.Directory.Exists(config.configPath + "data\\icn\\") == false)
            {
                System.IO.Directory.CreateDirectory(config.configPath + "data\\icn\\");
            }
            String bukPath = config.configPath + "data\\icn\\icn.obj";

            // A new empty UserImage is the result when icn.obj is absent or cannot be read back.
            UserImage ui = new UserImage();
            //ファイルがあったら
            if (System.IO.File.Exists(bukPath))
            {
                try
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(bukPath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        BinaryFormatter bformatter = new BinaryFormatter();
                        ui = (UserImage)bformatter.Deserialize(fs);
                    }
                }
                catch (Exception e)
                {
                }
            }
            return ui;
        }

        /**
         * ユーザ画像を保存する
         */
        public void SetUserImage(UserImage ui)
        {
            //フォルダが無い場合は、newする
            if (System.IO.Directory.Exists(config.configPath + "data\\icn\\") == false)
            {
                System.IO.Directory.CreateDirectory(config.configPath + "data\\icn\\");
            }
            String bukPath = config.configPath + "data\\icn\\icn.obj";

            try
            {
                // FileMode.Create replaces any earlier icn.obj, so each call replaces what an
                // earlier call stored.
                using (System.IO.FileStream fs = new System.IO.FileStream(bukPath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    BinaryFormatter bformatter = new BinaryFormatter();
                    bformatter.Serialize(fs, ui);
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
