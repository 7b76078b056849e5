/*
 * Makes sure the favorites tree file data\param\tree.xml under config.configPath exists, or
 * deletes it, through one shared instance. FileCheck creates the folder and, only when the file is
 * absent, writes a minimal tree with a single top node. Remove deletes the file, so a later
 * FileCheck starts fresh. Failures in either method are shown in a message box rather than thrown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

// お気に入りのファイルリスト
// data/param/tree.xmlが無い場合はFileCheckで初期内容付きで作成する。

namespace WebBrowser
{
    public class TreeManager
    {
        public void FileCheck()
        {
            try
            {
                //ファイル存在チェック
                //フォルダ無い場合はnewする
                String configPath = config.configPath + "data\\param";
                if (System.IO.Directory.Exists(configPath) == false)
                {
                    System.IO.Directory.CreateDirectory(configPath);
                }
                //ファイルがない場合、フォーマット付き作成する
                String configFile = config.configPath + "data\\param\\tree.xml";
                if (System.IO.File.Exists(configFile) == false)
                {
                    //出力時のエンコードを指定する
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(
                        configFile,
                        false,
                        System.Text.Encoding.GetEncoding(932));
                    //ヘッダ
                    sw.Write("<?xml version=\"1.0\" encoding=\"shift_jis\"?>");
                    // The document is written with code page 932 so the bytes match the shift_jis
                    // encoding named in the header; its only node is "トップ" with image index 0 and
                    // tag "top".
                    sw.Write("<TreeView>");
                    sw.Write("<node text=\"トップ\" imageindex=\"0\" tag=\"top\">");
                    sw.Write("</node>");
                    sw.Write("</TreeView>");
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /**
         * Tree.xmlの削除
         * 
         */
        public void Remove()
        {
            try
            {
                //ファイル存在チェック
                //フォルダ無い場合はnewする
                String configPath = config.configPath + "data\\param";
                if (System.IO.Directory.Exists(configPath) == false)
                {
                    // The folder is created first because File.Delete throws when the directory is
                    // missing, while a missing file in an existing folder is not an error.
                    System.IO.Directory.CreateDirectory(configPath);
                }

                //ファイルがある場合、削除する
                String configFile = config.configPath + "data\\param\\tree.xml";
                System.IO.File.Delete(configFile);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        // 一件配列
        private Config config = Config.GetInstance();

        private static TreeManager manager = new TreeManager();
        private TreeManager() { }
        public static TreeManager GetInstance() { return manager; }
    }
}
