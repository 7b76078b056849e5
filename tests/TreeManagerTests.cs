/*
 * Checks TreeManager: FileCheck writes a starting Shift_JIS tree with one top node only when
 * data/param/tree.xml is missing, and Remove deletes it, with a second Remove on the missing file
 * showing no message box.
 */
using System.IO;
using System.Text;
using Xunit;

namespace WebBrowser.Tests
{
    public class TreeManagerTests
    {
        [Fact]
        public void FileCheck_WritesTheStartingTreeOnlyWhereMissing_AndRemoveDeletesIt()
        {
            using (TempFolder folder = new TempFolder())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                TreeManager manager = TreeManager.GetInstance();
                string path = folder.File("data/param/tree.xml");

                manager.FileCheck();
                byte[] tree = Encoding.GetEncoding(932).GetBytes(
                    "<?xml version=\"1.0\" encoding=\"shift_jis\"?><TreeView><node text=\"トップ\" imageindex=\"0\" tag=\"top\"></node></TreeView>");
                Assert.Equal(tree, File.ReadAllBytes(path));

                // Different content shows that a second FileCheck leaves an existing file alone.
                File.WriteAllText(path, "kept");
                manager.FileCheck();
                Assert.Equal("kept", File.ReadAllText(path));

                manager.Remove();
                Assert.False(File.Exists(path));
                // Removing a file that is already gone must not raise an error box.
                manager.Remove();
                Assert.Empty(boxes.Captions);
            }
        }
    }
}
