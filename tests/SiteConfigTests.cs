using System.IO;
using System.Text;
using Xunit;

namespace WebBrowser.Tests
{
    public class SiteConfigTests
    {
        [Fact]
        public void Save_ThenLoad_GivesBackTheSettings()
        {
            using (TempFolder folder = new TempFolder())
            {
                SiteConfig saved = SiteConfig.GetInstance();
                saved.title = "サイト=名前";
                saved.textColor = System.Drawing.Color.FromArgb(255, 128, 192);
                saved.Save("site1");

                SiteConfig loaded = new SiteConfig();
                loaded.Load("site1");
                Assert.Equal("サイト=名前", loaded.title);
                Assert.Equal("#FF80C0", System.Drawing.ColorTranslator.ToHtml(loaded.textColor));
            }
        }
    }
}
