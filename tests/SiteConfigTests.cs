/*
 * Checks SiteConfig storage in a temp working folder: settings saved under a site name live only
 * in an encrypted param file, come back through Load on a fresh instance, and FileCopy, Replace
 * and IsReplaceOK decide what may be copied and rewritten.
 */
using System.IO;
using System.Text;
using Xunit;

namespace WebBrowser.Tests
{
    public class SiteConfigTests
    {
        [Fact]
        public void Save_ThenLoad_GivesBackTheSettings_FromAnEncryptedFileOnly()
        {
            using (TempFolder folder = new TempFolder())
            {
                // The shared instance; its fields are set and then saved under the name "site1".
                SiteConfig saved = SiteConfig.GetInstance();
                // An '=' inside the value checks that the key=value parsing keeps it.
                saved.title = "サイト=名前";
                saved.textColor = System.Drawing.Color.FromArgb(255, 128, 192);
                saved.Save("site1");

                Assert.False(File.Exists(folder.File("param/site1_config.ini")));
                // Decoded as code page 932 to check that no plain key text is left in the stored
                // bytes.
                string stored = Encoding.GetEncoding(932).GetString(File.ReadAllBytes(folder.File("param/site1_config.ini.enc")));
                Assert.DoesNotContain("title=", stored);

                // A fresh instance proves the values come from the file and not from the shared
                // object.
                SiteConfig loaded = new SiteConfig();
                loaded.Load("site1");
                Assert.Equal("サイト=名前", loaded.title);
                // RGB 255, 128, 192 in hex is FF, 80, C0.
                Assert.Equal("#FF80C0", System.Drawing.ColorTranslator.ToHtml(loaded.textColor));
                Assert.False(File.Exists(folder.File("param/site1_config.ini")));
            }
        }

        [Fact]
        public void FileCopy_AndReplace_ChangeWhatLoadReads()
        {
            using (TempFolder folder = new TempFolder())
            {
                SiteConfig config = SiteConfig.GetInstance();
                config.keywords = "古い";
                config.Save("base");

                config.FileCopy("base", "copy");
                // Copying to a name that already has a file throws, so FileCopy never overwrites.
                Assert.Throws<IOException>(() => config.FileCopy("base", "copy"));
                config.Replace("copy", "古い", "新しい");

                SiteConfig loaded = new SiteConfig();
                loaded.Load("copy");
                Assert.Equal("新しい", loaded.keywords);
                // Replacing text in the copy leaves the base site's file unchanged.
                loaded.Load("base");
                Assert.Equal("古い", loaded.keywords);
                Assert.False(File.Exists(folder.File("param/copy_config.ini")));

                // A site with no file leaves nothing behind and gives a new shared instance.
                config.Replace("none", "古い", "新しい");
                Assert.False(File.Exists(folder.File("param/none_config.ini.enc")));
                Assert.NotSame(config, SiteConfig.GetInstance());
            }
        }

        [Fact]
        public void IsReplaceOK_RefusesKeyNamesSeparatorsAndEmptyText()
        {
            SiteConfig config = SiteConfig.GetInstance();
            // Key names, the separators "=" and "<%", and empty text are all refused; ordinary
            // text passes.
            Assert.False(config.IsReplaceOK("IsComment"));
            Assert.False(config.IsReplaceOK("url"));
            Assert.False(config.IsReplaceOK("="));
            Assert.False(config.IsReplaceOK("<%"));
            Assert.False(config.IsReplaceOK(""));
            Assert.True(config.IsReplaceOK("新しい"));
        }
    }
}
