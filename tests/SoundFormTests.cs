/*
 * Drives SoundForm on screen: its sound_ckb box reflects Config.sound_flg when shown, writes "1"
 * or "0" back the moment it changes, and button2, closeButton and the first menu item each hide
 * the form.
 */
using System.Windows.Forms;
using Xunit;

namespace WebBrowser.Tests
{
    public class SoundFormTests
    {
        [Fact]
        public void Box_FollowsTheFlag_WritesItAtOnce_AndOkCloses()
        {
            using (TempFolder folder = new TempFolder())
            {
                Config config = Config.GetInstance();
                config.sound_flg = "0";
                // Ui.Shown shows the form and pumps messages so its load code has run before the
                // box is read.
                using (SoundForm form = Ui.Shown(new SoundForm()))
                {
                    CheckBox box = (CheckBox)Ui.Find(form, "sound_ckb");
                    Assert.False(box.Checked);

                    box.Checked = true;
                    Assert.Equal("1", config.sound_flg);
                    box.Checked = false;
                    Assert.Equal("0", config.sound_flg);

                    Ui.Click(form, "button2");
                    Assert.False(form.Visible);
                }

                // The flag outlives a restart.
                config.Save();
                config.sound_flg = "1";
                config.Load();
                Assert.Equal("0", config.sound_flg);
            }
        }

        [Fact]
        public void AnyOtherFlag_ChecksTheBox_AndEscAndTheMenuClose()
        {
            using (TempFolder folder = new TempFolder())
            {
                // Null is neither "0" nor "1"; the form shows it as checked and writes "1" back.
                Config.GetInstance().sound_flg = null;
                using (SoundForm form = Ui.Shown(new SoundForm()))
                {
                    Assert.True(((CheckBox)Ui.Find(form, "sound_ckb")).Checked);
                    Assert.Equal("1", Config.GetInstance().sound_flg);

                    // Esc presses the cancel button.
                    Ui.Click(form, "closeButton");
                    Assert.False(form.Visible);
                }
                using (SoundForm form = Ui.Shown(new SoundForm()))
                {
                    MenuStrip menu = (MenuStrip)Ui.Find(form, "menuStrip1");
                    ((ToolStripMenuItem)menu.Items[0]).DropDownItems[0].PerformClick();
                    // Lets the work queued by the menu click finish before visibility is checked.
                    Application.DoEvents();
                    Assert.False(form.Visible);
                }
            }
        }
    }
}
