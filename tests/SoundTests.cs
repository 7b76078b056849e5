using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

namespace WebBrowser.Tests
{
    public class SoundTests
    {
        private static object Field(string name)
        {
            return typeof(Sound).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Sound.GetInstance());
        }

        [Fact]
        public void Play_StartsASound_UnlessTheFlagIsZero()
        {
            using (TempFolder folder = new TempFolder())
            {
                Sound sound = Sound.GetInstance();
                // In the program the entry assembly is WebBrowser.exe; under the test host it
                // is not, so point the sound at the program's own resources.
                typeof(Sound).GetField("assembly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sound, typeof(Sound).Assembly);
                typeof(Sound).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sound, null);

                Config.GetInstance().sound_flg = "0";
                sound.Play(1);
                Assert.Null(Field("thread"));

                Config.GetInstance().sound_flg = "1";
                sound.Play(205);
                Assert.NotNull(Field("thread"));
            }
        }

        [Fact]
        public void EverySoundName_IsEmbeddedAsAWave()
        {
            string[] names = {
                "s01", "s03", "end", "matane", "byby", "login", "oha", "konni", "iei", "reset",
                "clear", "cancel", "sakusei", "arigatou", "copy", "osirasegaarimasu", "hixyouzi",
                "okiniiri", "ok", "bubu", "modoru", "tugie", "sakuzixyo" };
            foreach (string name in names)
            {
                using (Stream stream = typeof(Sound).Assembly.GetManifestResourceStream("WebBrowser." + name + ".wav"))
                {
                    Assert.True(stream != null, name);
                    byte[] head = new byte[12];
                    stream.Read(head, 0, 12);
                    Assert.Equal("RIFF", Encoding.ASCII.GetString(head, 0, 4));
                    Assert.Equal("WAVE", Encoding.ASCII.GetString(head, 8, 4));
                }
            }
        }
    }
}
