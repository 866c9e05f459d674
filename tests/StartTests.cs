/*
 * Checks the window's state at start-up and the CRC routine.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenbeNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensOnUserFontsWithListButtonsAndTips()
        {
            using (var form = new frmText())
            {
                form.Show();
                // Pumping messages once lets the shown window finish its start-up work before
                // anything is checked.
                Application.DoEvents();
                Assert.Equal("User Fonts", Ui.Find<TabControl>(form, "tabControl1").SelectedTab.Text);
                Assert.True(Ui.Find<DataGridView>(form, "dgvPictureList").Visible);
                Assert.Equal("Refresh", ((ToolStripComboBox)Ui.Item(form, "cboSerialName")).Items[0]);
                Assert.NotNull(Ui.Find<Button>(form, "btnPictureUp").BackgroundImage);
                Assert.NotNull(Ui.Find<Button>(form, "btnPictureDown").BackgroundImage);
                Assert.Contains("0x24", Ui.Find<Label>(form, "label5").Text);
                form.Close();
            }
        }

        [Fact]
        public void Crc16IsModbus()
        {
            // "123456789" is the standard check input, and 0x4B37 is the published CRC-16/MODBUS
            // check value for it.
            Assert.Equal(0x4B37, new CRC16().CalculateCrc16(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
