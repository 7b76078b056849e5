/*
 * Checks UserImageManager: Save writes the parallel name and file lists to data/icn/icn.txt, Load
 * keeps only two-field lines whose image exists under data/icn and adds those images to imageList,
 * and the UserImage in data/icn/icn.obj round trips while a corrupt file yields a new one.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Xunit;

namespace WebBrowser.Tests
{
    public class UserImageManagerTests
    {
        [Fact]
        public void Save_ThenLoad_KeepsTheEntriesWhoseImageExists()
        {
            using (TempFolder folder = new TempFolder())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                UserImageManager manager = UserImageManager.GetInstance();
                Directory.CreateDirectory(folder.File("data/icn"));
                using (Bitmap image = new Bitmap(2, 2))
                {
                    image.Save(folder.File("data/icn/a.png"), ImageFormat.Png);
                }
                // The manager is shared, so entries from other tests are cleared first.
                manager.list.Clear();
                manager.list2.Clear();
                manager.list.Add("アイコン");
                manager.list2.Add("a.png");
                // gone.png is never created, so Load drops this pair.
                manager.list.Add("消えた");
                manager.list2.Add("gone.png");
                manager.Save();
                // Lines whose field count is not two are skipped too.
                File.AppendAllText(folder.File("data/icn/icn.txt"), "x,a.png,z\r\na.png\r\n", Encoding.GetEncoding(932));

                manager.Load();

                Assert.Equal(new object[] { "アイコン" }, manager.list.ToArray());
                Assert.Equal(new object[] { "a.png" }, manager.list2.ToArray());
                // Only a.png survives, so exactly one image is loaded.
                Assert.Single(manager.imageList.Images);
                Assert.Empty(boxes.Captions);
            }
        }

        [Fact]
        public void UserImage_IsKept_AndABrokenFileGivesANewOne()
        {
            using (TempFolder folder = new TempFolder())
            {
                UserImageManager manager = UserImageManager.GetInstance();
                string path = folder.File("data/icn/icn.obj");

                manager.SetUserImage(new UserImage());
                // SetUserImage writes the object to icn.obj straight away.
                Assert.True(new FileInfo(path).Length > 0);
                Assert.IsType<UserImage>(manager.GetUserImage());

                // Plain text cannot be read back as the stored object; GetUserImage still returns
                // a UserImage.
                File.WriteAllText(path, "broken");
                Assert.IsType<UserImage>(manager.GetUserImage());
            }
        }
    }
}
