/*
 * Drives the serial toolbar against the stub module: the port list, opening and closing the port
 * at chosen baud rates, the handshake and clear screen. The stub creates LcdModule.Link while it
 * runs, so the port exists only inside its using block.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenbeNix.Tests
{
    public class SerialTests
    {
        [Fact]
        public void RefreshListsTheModulesPort()
        {
            using (var form = new frmText())
            {
                form.Show();
                var ports = (ToolStripComboBox)Ui.Item(form, "cboSerialName");
                // The stub is not running yet, so its link is not listed.
                Assert.DoesNotContain(LcdModule.Link, ports.Items.Cast<string>());
                using (new LcdModule())
                {
                    // Index 0 is the Refresh entry (checked in StartTests), and selecting it
                    // rescans the ports, so the stub's link now shows up.
                    ports.SelectedIndex = 0;
                    Assert.Contains(LcdModule.Link, ports.Items.Cast<string>());
                }
            }
        }

        [Fact]
        public void OpenPortOpensAndClosesOnlyWithABaudRate()
        {
            using (new LcdModule())
            {
                using (var form = Ui.OpenPort("115200"))
                {
                    Assert.True(form.spMain.IsOpen);
                    Assert.Equal("Close Port", Ui.Item(form, "comBTN").Text);
                    // The name and baud boxes stay locked while the port is open, and closing it
                    // unlocks them again.
                    Assert.False(Ui.Item(form, "cboSerialName").Enabled);
                    Assert.False(Ui.Item(form, "cboSerialBaud").Enabled);
                    Ui.Item(form, "comBTN").PerformClick();
                    Assert.False(form.spMain.IsOpen);
                    Assert.Equal("Open Port", Ui.Item(form, "comBTN").Text);
                    Assert.True(Ui.Item(form, "cboSerialName").Enabled);
                }
                using (var form = Ui.OpenPort("921600"))
                {
                    Assert.True(form.spMain.IsOpen);
                    // Picking 921600 opens the port at 900000, not at the rate shown.
                    Assert.Equal(900000, form.spMain.BaudRate);
                }
                // With no baud rate picked, the click leaves the port closed and the button text
                // unchanged.
                using (var form = Ui.OpenPort(null))
                {
                    Assert.False(form.spMain.IsOpen);
                    Assert.Equal("Open Port", Ui.Item(form, "comBTN").Text);
                }
            }
        }

        [Fact]
        public void HandshakeShowsTheModulesAnswer()
        {
            using (var module = new LcdModule())
            using (var form = Ui.OpenPort("115200"))
            using (var box = new BoxWatch("Communicate SUCCESSFUL!"))
            {
                module.Signal("USR1");
                Ui.WaitFor(() => false, 200);
                Ui.Item(form, "toolStripButton2").PerformClick();
                // Success is shown by exactly one box with this caption, and the stub logged the
                // handshake frame.
                Assert.True(Ui.WaitFor(() => box.Count == 1));
                Assert.Contains("AA 00 CC 33 C3 3C", module.Frames);
            }
        }

        [Fact]
        public void ClearScreenSendsItsFrame()
        {
            using (var module = new LcdModule())
            using (var form = Ui.OpenPort("115200"))
            {
                Ui.Item(form, "toolStripButton3").PerformClick();
                Assert.True(Ui.WaitFor(() => module.Frames.Contains("AA 52 CC 33 C3 3C")));
            }
        }
    }
}
