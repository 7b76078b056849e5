/*
 * Lets the user turn sound effects on or off by mirroring the shared Config's sound_flg in one
 * checkbox. Load reads the flag into the box, and each change of the box writes "1" or "0"
 * straight back, so there is no separate apply step. The OK button and the hidden Cancel-bound
 * close button both play sound 1 and close the form.
 */
using System;
using System.Windows.Forms;


namespace WebBrowser
{
    public partial class SoundForm : Form
    {
        private Config config = Config.GetInstance();
        private MySite mySite = MySite.GetInstance();
        private SiteConfig siteConfig = SiteConfig.GetInstance();
        private Sound sound = Sound.GetInstance();

        // index位置保存
        private int index;
        // 他フォームへの遷移
        private ConfigForm form;

        public SoundForm()
        {
            InitializeComponent();
        }

        // 終了メニュー
        private void 終了ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /**
         * フォーム表示時の読み込み
         */
        private void SoundForm_Load(object sender, EventArgs e)
        {
            try
            {
                //音チェック読み込み
                if ("0".Equals(config.sound_flg))
                {
                    this.sound_ckb.Checked = false;
                }
                else
                {
                    // Setting Checked to true fires CheckedChanged, so any flag other than "0",
                    // such as "2", is rewritten as "1" when the form loads.
                    this.sound_ckb.Checked = true;
                }

            }
            catch (Exception ex)
            { 
            }
        }

        /**
         * 閉じる
         */
        private void button2_Click(object sender, EventArgs e)
        {
            this.sound.Play(1);
            this.Close();
        }

        private void sound_ckb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.sound_ckb.Checked == true)
            {
                config.sound_flg = "1";
            }
            else
            {
                config.sound_flg = "0";
            }
        }
    }
}
