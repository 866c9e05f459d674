using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenbeNix.Tests
{
    // Runs stubs/lcdmodule as the LCD module on a port name Mono lists, storing fonts in Dir.
    sealed class LcdModule : IDisposable
    {
        /// <summary>
        /// A fixed path allows only one module at a time.
        /// </summary>
        public const string Link = "/dev/ttyUSB8";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly StringBuilder frames = new StringBuilder();
        readonly Process process;

        public LcdModule()
        {
            Directory.CreateDirectory(Dir);
            // The stubs folder sits four levels above the test output folder.
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            process = Process.Start(new ProcessStartInfo(Path.Combine(stubs, "lcdmodule"), Link + " " + Dir)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Output arrives on another thread, hence the lock around frames.
            process.OutputDataReceived += (s, e) => { lock (frames) frames.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            // Opening the port before the stub makes the link would fail.
            Assert.True(Ui.WaitFor(() => File.Exists(Link)));
        }

        public string Frames { get { lock (frames) return frames.ToString(); } }

        /// <summary>
        /// Waits for kill to exit so the signal has been sent before the call returns.
        /// </summary>
        public void Signal(string name) => Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();

        public void Dispose()
        {
            // A test may leave the stub stopped; CONT lets it act on TERM.
            Signal("CONT");
            Signal("TERM");
            // The stub must have exited before its folder is removed, or it could write into it.
            process.WaitForExit();
            Directory.Delete(Dir, true);
        }
    }

    // Closes each message box with this caption as soon as it shows, on whichever thread opened it.
    sealed class BoxWatch : IDisposable
    {
        /// <summary>
        /// A Forms timer ticks on this thread's message loop, modal loops included.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public BoxWatch(string caption)
        {
            timer.Tick += delegate
            {
                // Copied first because closing a box changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                    if (box.Text == caption && box.Visible && seen.Add(box))
                        box.BeginInvoke(new Action(box.Close));
            };
            timer.Start();
        }

        public int Count => seen.Count;

        public void Dispose() => timer.Dispose();
    }

    static class Ui
    {
        /// <summary>
        /// Searches all nested controls; throws if none has this name.
        /// </summary>
        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static ToolStripItem Item(Form form, string name) => Find<ToolStrip>(form, "toolStrip2").Items[name];

        // Pumps messages (the program's threads Invoke onto this one) until done() or the time is up.
        public static bool WaitFor(Func<bool> done, int ms = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checked once more so a condition met at the deadline still counts.
            return done();
        }

        // What the Choose Font dialog hands on: the file picked, and the YES (all in its folder) answer.
        public static void Choose(frmText form, string file, bool all)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Set before the handler runs, since the handler reads it.
            typeof(frmText).GetField("fileselAll", flags).SetValue(form, all);
            typeof(frmText).GetMethod("ofdTextFont_FileOk", flags)
                .Invoke(form, new object[] { new OpenFileDialog { FileName = file }, new CancelEventArgs() });
        }

        public static string[] Column(frmText form, int cell) =>
            Find<DataGridView>(form, "dgvPictureList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value.ToString()).ToArray();

        // Shows the window and clicks Open Port on the module's port at this baud rate.
        public static frmText OpenPort(string baud)
        {
            var form = new frmText();
            form.Show();
            ((ToolStripComboBox)Item(form, "cboSerialName")).SelectedItem = LcdModule.Link;
            ((ToolStripComboBox)Item(form, "cboSerialBaud")).SelectedItem = baud;
            Item(form, "comBTN").PerformClick();
            return form;
        }
    }
}
