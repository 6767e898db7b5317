/*
 * Adds two empty files through the real file dialog and checks that each gets one row with its
 * path, its extension and an empty progress cell. It then checks that deleting the selected first
 * row leaves only the second. The files only have to exist, so they are written with no content.
 */
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Valbefen.MediaConverter.Tests
{
    [TestFixture]
    public class FileListTests : FormTestBase
    {
        [Test]
        public void AddedFilesGetOneRowEachAndSelectedRowsCanBeRemoved()
        {
            string strA = Path.Combine(strDir, "a.avi");
            string strB = Path.Combine(strDir, "b.wav");
            File.WriteAllText(strA, "");
            File.WriteAllText(strB, "");
            NewForm();
            AddFiles(strA, strB);
            ListView lv = Get<ListView>("listView1");
            Assert.AreEqual(2, lv.Items.Count);
            Assert.AreEqual(strA, Cell(0, "filePath"));
            Assert.AreEqual(".avi", Cell(0, "OldFileFormat"));
            Assert.AreEqual(".wav", Cell(1, "OldFileFormat"));
            Assert.AreEqual("", Cell(1, "JinDu"));

            lv.Items[0].Selected = true;
            Click("btnDeleteFile");
            Assert.AreEqual(1, lv.Items.Count);
            Assert.AreEqual(strB, Cell(0, "filePath"));
        }
    }
}
