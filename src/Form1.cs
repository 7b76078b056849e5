/*
 * Builds the main window in code: a menu whose sound item and version item each open a modal
 * dialog owned by this window. Loading the window makes sure the tree file exists through
 * TreeManager, and closing it saves the shared Config, so settings changed in the dialogs reach
 * disk at exit.
 */
using System;
using System.Windows.Forms;

namespace WebBrowser
{
    /// <summary>
    /// メイン画面. Its menu opens the sound settings and the version dialog.
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            MenuStrip menuStrip1 = new MenuStrip();
            ToolStripMenuItem 設定ToolStripMenuItem = new ToolStripMenuItem("設定");
            設定ToolStripMenuItem.DropDownItems.Add("音設定", null, new EventHandler(this.音設定ToolStripMenuItem_Click));
            ToolStripMenuItem ヘルプToolStripMenuItem = new ToolStripMenuItem("ヘルプ");
            ヘルプToolStripMenuItem.DropDownItems.Add("バージョン情報", null, new EventHandler(this.バージョン情報ToolStripMenuItem_Click));
            menuStrip1.Items.AddRange(new ToolStripItem[] { 設定ToolStripMenuItem, ヘルプToolStripMenuItem });
            this.Controls.Add(menuStrip1);
            this.MainMenuStrip = menuStrip1;
            this.Text = "WebBrowser";
            this.Load += new EventHandler(this.Form1_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
        }

        // お気に入りのファイルが無ければ作る
        private void Form1_Load(object sender, EventArgs e)
        {
            TreeManager.GetInstance().FileCheck();
        }

        // 音設定
        private void 音設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is hidden, not disposed, when it closes, so the using
            // block disposes it.
            using (SoundForm form = new SoundForm())
            {
                form.ShowDialog(this);
            }
        }

        // バージョン情報
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (VersionForm form = new VersionForm())
            {
                // The version dialog gets this window before it is shown.
                form.setForm1(this);
                form.ShowDialog(this);
            }
        }

        // 設定の保存
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on each close of the main window, so values read by Main at start and changed
            // since are written back.
            Config.GetInstance().Save();
        }
    }
}
