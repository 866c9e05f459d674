/*
 * Exercises the frmText window's font list and its sending of fonts to an LCD module. Each test
 * gets its own temporary folder: the constructor creates it, Font fills it with files of random
 * bytes, and Dispose deletes it. Ui.Choose feeds in what the file dialog would return. LcdModule
 * stands in for the module and stores each received part as a numbered .bin file. BoxWatch closes
 * and counts message boxes so that modal boxes do not stall a test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RenbeNix.Tests
{
    public class FontTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so no two tests share this random folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FontTests() => Directory.CreateDirectory(folder);

        /// <summary>
        /// The delete is recursive, so every file written by Font goes with the folder.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        string Font(string name, int size)
        {
            var bytes = new byte[size];
            // The seed is the size, so a given size always gives the same bytes, and random
            // content lets byte comparisons catch misplaced data.
            new Random(size).NextBytes(bytes);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void FontListTakesFontsFrom0x24AndMovesAndDeletesThem()
        {
            string a = Font("a.hzk", 10), b = Font("b.DZK", 20);
            Font("c.txt", 30);
            Font("readme", 40);
            using (var form = new frmText())
            {
                form.Show();
                // The first pick adds a alone, and the second adds every font in its folder, so a
                // appears twice.
                Ui.Choose(form, a, false);
                Ui.Choose(form, a, true);
                // Positions run on from 0x24 and are shown in decimal, so 36, 37 and 38 are 0x24,
                // 0x25 and 0x26.
                Assert.Equal(new[] { "36", "37", "38" }, Ui.Column(form, 0));
                string[] paths = Ui.Column(form, 1);
                Assert.Equal(a, paths[0]);
                // The folder listing's order is not fixed, so the rows after the first are sorted
                // before they are compared.
                Assert.Equal(new[] { a, b }, paths.Skip(1).OrderBy(p => p, StringComparer.Ordinal));
                Assert.All(paths, p => Assert.True(File.Exists(p)));

                var list = Ui.Find<DataGridView>(form, "dgvPictureList");
                // With row 2 selected, Up swaps rows 1 and 2 and the selection follows to index 1,
                // and Down swaps them back.
                Click(list, 2);
                Ui.Find<Button>(form, "btnPictureUp").PerformClick();
                Assert.Equal(new[] { paths[0], paths[2], paths[1] }, Ui.Column(form, 1));
                Assert.Equal(1, list.SelectedRows[0].Index);
                Ui.Find<Button>(form, "btnPictureDown").PerformClick();
                Assert.Equal(paths, Ui.Column(form, 1));

                Click(list, 0);
                Ui.Find<Button>(form, "btnPictureDelOne").PerformClick();
                Assert.Equal(new[] { paths[1], paths[2] }, Ui.Column(form, 1));
                Ui.Find<Button>(form, "btnPictureDelAll").PerformClick();
                Assert.Empty(Ui.Column(form, 1));
            }
        }

        // A left click on the row's Path cell, as the mouse gives it.
        static void Click(DataGridView list, int row)
        {
            // Column 1 holds the path, and the click lands in the centre of that cell.
            var cell = list.GetCellDisplayRectangle(1, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // DataGridView has no public way to raise these events, so the protected handlers are
            // called by reflection in the order a real click gives them.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { e });
            Assert.Equal(new[] { row }, list.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }

        [Fact]
        public void SendStoresEachFileAtItsPositionsInParts()
        {
            // 5000 bytes fits in one part. 0x180000 splits at 0x100000 into two parts at 0x25 and
            // 0x26. 0x200000 gives two full parts.
            string small = Font("small.hzk", 5000), big = Font("big.dzk", 0x180000), even = Font("even.hzk", 0x200000);
            using (var module = new LcdModule())
            using (var form = Ui.OpenPort("115200"))
            using (var box = new BoxWatch("congratulations"))
            {
                Ui.Choose(form, small, false);
                Ui.Choose(form, big, false);
                Ui.Choose(form, even, false);
                // The third row would default to 0x26 and clash with big.dzk's second part, so it
                // is moved to 0x30, and its second part becomes 31.bin.
                Ui.Find<DataGridView>(form, "dgvPictureList").Rows[2].Cells[0].Value = (decimal)0x30; // clear of big.dzk's 0x26
                Ui.Find<Button>(form, "btnTextCSend").PerformClick();
                form.Close();
                // Closing while a send is running leaves the window open.
                Assert.True(form.Visible && !form.IsDisposed);
                Assert.True(Ui.WaitFor(() => box.Count == 1, 60000));
                byte[] bigBytes = File.ReadAllBytes(big);
                // The stored file names are the positions in hex.
                Assert.Equal(File.ReadAllBytes(small), File.ReadAllBytes(Path.Combine(module.Dir, "24.bin")));
                Assert.Equal(bigBytes.Take(0x100000), File.ReadAllBytes(Path.Combine(module.Dir, "25.bin")));
                Assert.Equal(bigBytes.Skip(0x100000), File.ReadAllBytes(Path.Combine(module.Dir, "26.bin")));
                Assert.Equal(File.ReadAllBytes(even).Skip(0x100000), File.ReadAllBytes(Path.Combine(module.Dir, "31.bin")));
                Assert.DoesNotContain("AA F2 F2 F2 5A A5 32", module.Frames);
            }
        }

        [Fact]
        public void SendWithThePortClosedSaysSoAndStartsNothing()
        {
            using (var form = new frmText())
            using (var box = new BoxWatch(""))
            {
                form.Show();
                Ui.Choose(form, Font("a.hzk", 10), false);
                Ui.Find<Button>(form, "btnTextCSend").PerformClick();
                // The count is already 1 when PerformClick returns, so the box is modal, and
                // BoxWatch's timer closes it from inside the box's message loop.
                Assert.Equal(1, box.Count);
                Assert.True(Ui.Find<Button>(form, "btnTextCSend").Enabled);
            }
        }

        [Theory]
        [InlineData(5000)]
        [InlineData(0x180000)]
        public void SilentModuleBringsUpTheAlertAndGetsNoFont(int size)
        {
            // Theory cases cover a one-part font and a two-part font.
            using (var module = new LcdModule())
            using (var form = Ui.OpenPort("115200"))
            using (var box = new BoxWatch("Alert"))
            {
                Ui.Choose(form, Font("a.hzk", size), false);
                // STOP suspends the stub so that it never answers the send.
                module.Signal("STOP");
                Ui.Find<Button>(form, "btnTextCSend").PerformClick();
                Assert.True(Ui.WaitFor(() => box.Count == 1));
                Assert.True(Ui.WaitFor(() => Ui.Find<Button>(form, "btnTextCSend").Enabled));
                module.Signal("CONT");
                Assert.True(Ui.WaitFor(() => module.Frames.Contains("AA F2 F2 F2 5A A5 24 CC 33 C3 3C")));
                // This always pumps messages for the full 500 ms, which gives the program's
                // threads time to send anything else before the folder is checked.
                Ui.WaitFor(() => false, 500);
                Assert.Empty(Directory.GetFiles(module.Dir));
            }
        }
    }
}
