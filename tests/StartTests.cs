using System.Windows.Forms;
using RenbeNix;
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
                Application.DoEvents();
                var tabs = (TabControl)form.Controls.Find("tabControl1", true)[0];
                Assert.Equal("User Fonts", tabs.SelectedTab.Text);
                Assert.True(form.Controls.Find("dgvPictureList", true)[0].Visible);
                var port = (ToolStripComboBox)((ToolStrip)form.Controls.Find("toolStrip2", true)[0]).Items["cboSerialName"];
                Assert.Equal("Refresh", port.Items[0]);
                Assert.NotNull(form.Controls.Find("btnPictureUp", true)[0].BackgroundImage);
                Assert.NotNull(form.Controls.Find("btnPictureDown", true)[0].BackgroundImage);
                Assert.Contains("0x24", form.Controls.Find("label5", true)[0].Text);
                form.Close();
            }
        }

        [Fact]
        public void Crc16IsModbus()
        {
            Assert.Equal(0x4B37, new CRC16().CalculateCrc16(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
