/*
 * Runs the program's real entry point in a temp folder: settings saved beforehand are loaded, the
 * tree file is made when the window loads, and closing the window saves the settings again.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WebBrowser.Tests
{
    public class StartTests
    {
        [Fact]
        public void Main_LoadsSettings_CreatesTree_AndSavesOnClosing()
        {
            using (TempFolder folder = new TempFolder())
            using (Timer closer = new Timer())
            {
                Config config = Config.GetInstance();
                config.sound_flg = "0";
                config.Save();
                config.sound_flg = "1";

                // Once the main window is up, close it as its user would.
                closer.Interval = 200;
                // The timer ticks on the UI thread every 200 ms and closes any Form1, which ends
                // Application.Run so the Invoke below returns.
                closer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.OfType<Form1>().ToList())
                    {
                        form.Close();
                    }
                };
                closer.Start();
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

                // The field was set to "1" after saving, so "0" here came from Main's Load.
                Assert.Equal("0", config.sound_flg);
                Assert.True(File.Exists(folder.File("data/param/tree.xml")));
                config.sound_flg = "1";
                config.Load();
                Assert.Equal("0", config.sound_flg);
            }
        }
    }
}
