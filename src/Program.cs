/*
 * Entry point: loads the saved settings into the shared Config before the main window runs, so
 * every dialog sees them.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
{
    static class Program
    {
        /// <summary>
        /// 保存された設定を読み込み、メイン画面を開く。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Config.GetInstance().Load();
            Application.Run(new Form1());
        }
    }
}
