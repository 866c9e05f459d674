/*
 * Drives an LCD module over the serial port spMain by building byte frames that start with 0xAA
 * and end with the trailer CC 33 C3 3C, and by downloading font files listed in dgvPictureList.
 * Text, text-box limit, handshake and clear-screen commands are written straight from the UI
 * thread through spMainSend. Font upload runs in bwFontSend_DoWork on a worker thread, while
 * spMain_DataReceived parses device replies on the serial thread. The two threads coordinate
 * through the shared flags SendFont and fontcheck, the received buffer and the text of
 * lblTextCNote. FontLock disables the send controls when a download starts, and
 * bwFontSend_RunWorkerCompleted re-enables them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using RenbeNix.Properties;

namespace RenbeNix
{
    public partial class frmText : Form
    {
        /// <summary>
        /// Delegate types that let SetNote and SetHint re-invoke themselves on the UI thread when
        /// called from the worker or serial threads.
        /// </summary>
        delegate void DisLabText(string value);
        delegate void DisLab_FontText(string value);
        /// <summary>
        /// Set by brnPictureChoose_Click from the Yes/No prompt; when true, ofdTextFont_FileOk adds
        /// every font file in the chosen file's folder instead of just the picked files.
        /// </summary>
        internal bool fileselAll = false;
        /// <summary>
        /// Raised before a 0x7C check frame is sent and lowered by spMain_DataReceived when a frame
        /// whose second byte is 0x7C arrives; button1_Click polls it to detect the reply.
        /// </summary>
        internal bool fontcheck = false; //字库校验中
        internal bool fontsend = false;//字模发送中
        /// <summary>
        /// Bytes collected by spMain_DataReceived until a frame end (0x3C) or, during a font
        /// upload, a line end (0x0A) is seen; it is cleared after each handled reply.
        /// </summary>
        internal List<byte> received = new List<byte>(3200);//缓存，用于字库下载时候的CRC校验返回接收
        /// <summary>
        /// True while bwFontSend is waiting on the device; the worker sets it, and
        /// spMain_DataReceived clears it only when a reply line starting with "**" arrives. The
        /// worker's timed waits also clear it.
        /// </summary>
        bool SendFont = false;//字库下载标记
        /// <summary>
        /// Rate actually applied to spMain; comBTN_Click maps the 921600 menu entry to 900000 and
        /// uses every other entry as shown.
        /// </summary>
        int CurrBaudRate = 900000; //900000

        public frmText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Accepts digits, backspace (8) and commas only, so coordinate boxes can hold only text
        /// like "100,20"; every other key is swallowed by setting Handled.
        /// </summary>
        private void txtKeyPressNumberComma(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8 || e.KeyChar == ','))
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// The two radio buttons share a container, so this single handler flips both group boxes:
        /// exactly one of the standard and extended font settings is editable at a time.
        /// </summary>
        private void rbtTextStandard_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtTextStandard.Checked)
            {
                gbTextStandard.Enabled = true;
                gbTextExtend.Enabled = false;
            }
            else
            {
                gbTextStandard.Enabled = false;
                gbTextExtend.Enabled = true;
            }
        }

        /// <summary>
        /// Checks a coordinate box when it loses focus. An empty box is allowed; otherwise it needs
        /// exactly two comma-separated parts with a numeric y and a numeric x no larger than
        /// 0xFFFF. If the check fails, it reports the problem and puts focus back in the box.
        /// </summary>
        private void txtTextCoordinate_Leave(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            string strText = t.Text;
            if (strText == "")
                return;
            string[] pos = strText.Split(',');
            int x, y;
            // TryParse on pos[1] both validates y and fills the out variable; y itself is not
            // range-checked here.
            if (pos.Length == 2 && pos[0] != "" && int.TryParse(pos[1], out y))
            {
                if (int.TryParse(pos[0], out x) && x <= 0xFFFF)//帧中横坐标占两字节
                    return;
                MessageBox.Show("横坐标越界");
                t.Focus();
                return;
            }
            else
            {
                MessageBox.Show("错误的坐标格式");
                t.Focus();
                return;
            }
        }

        /// <summary>
        /// Builds one text display frame from txtTextSend and writes it to the port. The bytes come
        /// from the system default encoding. Standard mode sends command byte, two big-endian
        /// coordinates and the raw text. Extended mode adds a font slot, an encoding/display
        /// parameter, a lattice index and two RGB565 colors.
        /// </summary>
        private void btnTextSend_Click(object sender, EventArgs e)
        {

            byte[] arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
            byte[] data;
            if (rbtTextStandard.Checked)
            {
                // 244 text bytes plus the 10 framing bytes caps the standard frame at 254 bytes.
                if (arrText.Length > 244)
                {
                    MessageBox.Show("字符数过多");
                    return;
                }
                else
                {
                    if (txtTextSCoordinate.Text == "")
                    {
                        MessageBox.Show("坐标设置为空");
                    }
                    else if (txtTextSCoordinate.Text.Split(',').Length != 2)
                        MessageBox.Show("错误的坐标格式");
                    else
                    {
                        // Layout: [0]=0xAA, [1]=command, [2..5]=x and y high byte first, [6..]
                        // text, then the four trailer bytes; total length is text length + 10.
                        data = new byte[arrText.Length + 10];
                        data[0] = 0xAA;
                        // The command byte is chosen by the combo's display text, so the case
                        // labels must match the Items strings in cboTextSFont exactly or the user
                        // is asked to pick a font.
                        switch (cboTextSFont.Text)
                        {
                            case "8X8点阵ASCII字符串":
                                data[1] = 0x53;
                                break;
                            case "16X16点阵汉字串":
                                data[1] = 0x54;
                                break;
                            case "32X32点阵汉字串（GB2312）":
                                data[1] = 0x55;
                                break;
                            case "12X12点阵汉字串（GBK）":
                                data[1] = 0x6E;
                                break;
                            case "24X24点阵汉字串（GB2312）":
                                data[1] = 0x6F;
                                break;
                            default:
                                MessageBox.Show("请选择字库类型！");
                                return;
                        }
                        string[] pos = txtTextSCoordinate.Text.Split(',');
                        int xPos = int.Parse(pos[0]);
                        // Big-endian split of the x coordinate, e.g. x=300 (0x012C) gives
                        // data[2]=0x01 and data[3]=0x2C.
                        data[2] = (byte)(xPos >> 8);
                        data[3] = (byte)xPos;
                        int yPos = int.Parse(pos[1]);
                        data[4] = (byte)(yPos >> 8);
                        data[5] = (byte)yPos;
                        arrText.CopyTo(data, 6);
                        data[arrText.Length + 6] = 0xcc;
                        data[arrText.Length + 7] = 0x33;
                        data[arrText.Length + 8] = 0xc3;
                        data[arrText.Length + 9] = 0x3c;
                        spMainSend(data, "Send Text", true);

                    }
                }
            }
            else
            {
                byte cmutPara = 0;
                // 239 bytes plus 17 framing bytes caps the extended frame at 256 bytes; the check
                // uses the default-encoding length before any conversion below.
                if (arrText.Length > 239)
                {
                    MessageBox.Show("字符数过多");
                    return;
                }
                else
                {
                    if (txtTextECoordinate.Text == "")
                    {
                        MessageBox.Show("坐标设置为空");
                    }
                    else if (txtTextECoordinate.Text.Split(',').Length != 2)
                        MessageBox.Show("错误的坐标格式");
                    else
                    {
                        // The selected encoding index becomes the low bits of cmutPara and decides
                        // the byte form of the text. Indexes 0–2 keep the default bytes. Indexes 3
                        // and 4 re-encode from GBK to BIG5 or Shift-JIS. Index 5 re-encodes to
                        // UTF-16.
                        switch (cboTextECode.SelectedIndex)
                        {
                            case 0:
                                arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
                                cmutPara = 0x00;
                                break;
                            case 1:
                                arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
                                cmutPara = 0x01;
                                break;
                            case 2:
                                arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
                                cmutPara = 0x02;
                                break;
                            case 3:
                                arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
                                arrText = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("gbk"), System.Text.Encoding.GetEncoding("big5"), arrText);
                                cmutPara = 0x03;
                                break;
                            case 4:
                                arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
                                arrText = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("gbk"), System.Text.Encoding.GetEncoding("sjis"), arrText);
                                cmutPara = 0x04;
                                break;
                            case 5:
                                arrText = System.Text.Encoding.Default.GetBytes(txtTextSend.Text);
                                arrText = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("gbk"), System.Text.Encoding.GetEncoding("unicode"), arrText);
                                // .NET's "unicode" encoding is little-endian UTF-16, so each byte
                                // pair is swapped to send big-endian code units, e.g. '中' goes
                                // from 2D 4E to 4E 2D.
                                for (int i = 0; i < arrText.Length / 2; i++)
                                {
                                    byte tempItem = arrText[2 * i];
                                    arrText[2 * i] = arrText[2 * i + 1];
                                    arrText[2 * i + 1] = tempItem;
                                }
                                cmutPara = 0x05;
                                break;
                            default:
                                break;
                        }

                        // Display mode occupies the top two bits: index 0 adds 0xC0, 1 adds 0x80,
                        // 2 adds 0x40. For example, GB2312 (index 1) with display index 1 gives
                        // 0x81.
                        switch (cboTextEDisplay.SelectedIndex)
                        {
                            case 0:
                                cmutPara = (byte)(0xC0 + cmutPara);
                                break;
                            case 1:
                                cmutPara = (byte)(0x80 + cmutPara);
                                break;
                            case 2:
                                cmutPara = (byte)(0x40 + cmutPara);
                                break;
                            default:
                                break;
                        }


                        // Layout: [0]=0xAA, [1]=0x98, [2..5]=coordinates, [6]=font slot,
                        // [7]=cmutPara, [8]=lattice index, [9..10]=text color, [11..12]=background
                        // color, [13..] text, then the trailer; length is text + 17.
                        data = new byte[arrText.LongLength + 17]; 
                        data[0] = 0xAA;
                        data[1] = 0x98;
                        string[] pos = txtTextECoordinate.Text.Split(',');
                        int xPos = int.Parse(pos[0]);
                        data[2] = (byte)(xPos >> 8);
                        data[3] = (byte)xPos;
                        int yPos = int.Parse(pos[1]);
                        data[4] = (byte)(yPos >> 8);
                        data[5] = (byte)yPos;
                        data[6] = (byte)nudTextEFont.Value;
                        data[7] = cmutPara;
                        data[8] = (byte)cboTextELattice.SelectedIndex;
                        byte R, G, B;
                        R = 0x00;
                        G = 0x00;
                        B = 0x00;
                        // Packs the label color into RGB565: keep the top 5 bits of red, 6 of
                        // green, 5 of blue. White gives 0xFF 0xFF; the default blue background
                        // (0,0,255) gives 0x00 0x1F.
                        R = (byte)((txtTextEColorF.BackColor.R) & 0xF8);
                        G = (byte)((txtTextEColorF.BackColor.G) & 0xFC);
                        B = (byte)((txtTextEColorF.BackColor.B) & 0xF8);
                        // High byte is the 5 red bits plus the top 3 green bits; the byte cast on
                        // the next line drops the green bits shifted above bit 7, leaving the low
                        // 3 green bits and 5 blue bits.
                        data[9] = (byte)(R + (G >> 5));
                        data[10] = (byte)((G << 3) + (B >> 3));
                        R = (byte)((txtTextEColorB.BackColor.R) & 0xF8);
                        G = (byte)((txtTextEColorB.BackColor.G) & 0xFC);
                        B = (byte)((txtTextEColorB.BackColor.B) & 0xF8);
                        data[11] = (byte)(R + (G >> 5));
                        data[12] = (byte)((G << 3) + (B >> 3));
                        for (int i = 0; i < arrText.Length; i++)
                        {
                            data[i + 13] = arrText[i];
                        }
                        data[arrText.Length + 13] = 0xcc;
                        data[arrText.Length + 14] = 0x33;
                        data[arrText.Length + 15] = 0xc3;
                        data[arrText.Length + 16] = 0x3c;
                        spMainSend(data, "Send Text", true);
                    }

                }
            }
        }

        /// <summary>
        /// Setting cboTextECode.SelectedIndex raises cboTextECode_SelectedIndexChanged, which fills
        /// the lattice list, so that must happen before any extended frame is built. The port list
        /// is filled next. Detaching tabPage1 leaves only the font download page visible.
        /// </summary>
        private void frmText_Load(object sender, EventArgs e)
        {
            cboTextECode.SelectedIndex = 0;
            cboTextEDisplay.SelectedIndex = 0;
            cboTextSFont.SelectedIndex = 0;
            SerialInital();
            tabControl1.SelectedTab = tabPage2;
            tabPage1.Parent = null;
        }

        private void cboTextECode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lattice choices depend on the encoding. 8-bit and Unicode get a list of single
            // sizes, while the double-byte encodings get half-width/full-width pairs. The selected
            // index, not the text, is what goes into frame byte 8.
            if (cboTextECode.SelectedIndex == 0 || cboTextECode.SelectedIndex == 5)
            {
                string[] s = 
                { "8*8", "6*12", "8*16", "12*24", "16*32", "20*40", "24*48", "28*58", "32*64",
                "12*12", "16*16",  "24*24", "32*32", "40*40", "48*48", "56*56", "64*64",
                "40*80", "48*96", "56*112", "64*128", "80*80", "96*96", "112*112", "128*128",
                "6*8", "8*10", "8*12", "100*200", "200*200","64*48"};
                cboTextELattice.Items.Clear();
                cboTextELattice.Items.AddRange(s);
                cboTextELattice.SelectedIndex = 0;
            }
            else
            {
                string[] s = { "6*12 & 12*12", "8*16 & 16*16", "12*24 & 24*24", "16*32 & 32*32", "20*40 & 40*40", "24*48 & 48*48", "28*56 & 56*56", "32*64 & 64*64", };
                cboTextELattice.Items.Clear();
                cboTextELattice.Items.AddRange(s);
                cboTextELattice.SelectedIndex = 0;
            }
        }

        private void txtTextEColorF_Click(object sender, EventArgs e)
        {
            FontColor(txtTextEColorF);
        }

        private void txtTextEColorB_Click(object sender, EventArgs e)
        {
            FontColor(txtTextEColorB);
        }

        /// <summary>
        /// Shared by both color swatches: the dialog opens on the label's current color, and its
        /// Color is written back to the label regardless of which button closed it.
        /// </summary>
        private void FontColor(Label lblColor)
        {
            ColorDialog ColorForm = new ColorDialog();
            ColorForm.Color = lblColor.BackColor;
            ColorForm.FullOpen = true;
            ColorForm.ShowDialog();
            lblColor.BackColor = ColorForm.Color;
        }

        private void btnTextCChoose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills dgvPictureList with slot number (column 0) and path (column 1). Each added file
        /// takes the current nudTextCFont value and then increments it. With the default 0x24,
        /// three picked files get slots 0x24, 0x25 and 0x26, and the next pick continues from 0x27.
        /// </summary>
        private void ofdTextFont_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OpenFileDialog t = sender as OpenFileDialog;
            string strPath = Path.GetDirectoryName(t.FileName);
            if (!fileselAll)
            {
                // New rows are appended after the existing ones, so index is the first new row's
                // position.
                int index = dgvPictureList.RowCount;
                dgvPictureList.Rows.Add(t.FileNames.Length);
                for (int i = 0; i < t.FileNames.Length; i++)
                {
                    dgvPictureList.Rows[index + i].Cells[0].Value = nudTextCFont.Value;
                    dgvPictureList.Rows[index + i].Cells[1].Value = t.FileNames[i];
                    nudTextCFont.Value++;
                }
            }
            else
            {//多选
                //首先获取文件夹下的 所有文件名
                string[] strfilename = Directory.GetFiles(strPath);
                // Batch mode ignores which files were picked and scans the whole folder of the
                // first one. Directory.GetFiles order decides the slot order.
                foreach (string StrFile in strfilename)
                {
                    int num = StrFile.LastIndexOf(Path.DirectorySeparatorChar);
                    string str_name = StrFile.Substring(num + 1);//把文件名赋值给这个变量，但不带路径

                    string str_file = "*.hzk;*.dzk";
                    string str_current = Path.GetExtension(str_name);
                    // The lowercased extension is searched inside the filter string, so ".HZK" and
                    // ".hzk" are both accepted; files with no extension are skipped by the empty
                    // check.
                    if (str_file.IndexOf(str_current.ToLower()) != -1 && str_current != "")
                    {
                        dgvPictureList.Rows.Add(1);
                        dgvPictureList.Rows[dgvPictureList.RowCount - 1].Cells[1].Value = strPath + Path.DirectorySeparatorChar + str_name;
                        dgvPictureList.Rows[dgvPictureList.RowCount - 1].Cells[0].Value = nudTextCFont.Value++;
                    }
                }

            }
            dgvPictureList.RefreshEdit();
            // Row 0 is selected so the up/down/delete buttons have a target; this assumes at least
            // one row exists after the additions.
            dgvPictureList.Rows[0].Selected = true;
        }

        /// <summary>
        /// Starts the background upload only when the port is open. The note label is reset to
        /// "Response Waiting" first because bwFontSend_DoWork only proceeds while the label holds
        /// that text or starts with "**".
        /// </summary>
        private void btnTextCSend_Click(object sender, EventArgs e)
        {
            if (!spMain.IsOpen)
            {
                MessageBox.Show("Please establish connection with LCD module first!");
                return;
            }
            else
            {
                lblTextCNote.Text = "Response Waiting";
                bwFontSend.RunWorkerAsync();
                FontLock(false);
            }
        }
        /// <summary>
        /// Passing false disables the font slot, library, choose and send controls together with
        /// the text send and CRC buttons; bwFontSend_RunWorkerCompleted passes true to restore
        /// them.
        /// </summary>
        internal void FontLock(bool blnlock)
        {
            nudTextCFont.Enabled = blnlock;
            rbtTextCLibaryB.Enabled = blnlock;
            rbtTextCLibaryS.Enabled = blnlock;
            btnTextCChoose.Enabled = blnlock;
            btnTextCSend.Enabled = blnlock;
            btnTextSend.Enabled = blnlock;
            button1.Enabled = blnlock;
        }

        private void rbtTextCLibaryB_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void nudTextCFont_ValueChanged(object sender, EventArgs e)
        {
        }

        private void frmText_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Closing is refused while bwFontSend is busy, so the worker never touches controls of a
        /// closed form.
        /// </summary>
        private void frmText_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bwFontSend.IsBusy)
            {
                e.Cancel = true;
                return;
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void checkjyh()
        {

        }

        /// <summary>
        /// Writes the whole array only when the port is open. When the port is closed, or the write
        /// throws, nothing is sent and the caller is not told. The string and flag arguments are
        /// not read here.
        /// </summary>
        public void spMainSend(byte[] data, string LX, bool dispaly)
        {
            try
            {
                if (spMain.IsOpen)
                    this.spMain.Write(data, 0, data.Length);
                else
                {

                }
            }
            catch
            {
            }
        }
        #region  字库
        //全部checked
        private void button1_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, row by row. It sends a 0x7C check frame for each file's slot,
            // waits for the device's 0x7C reply through fontcheck, and then writes a block that
            // starts with the file's CRC16 followed by 0xFF fill. Because it sleeps on the UI
            // thread, the form stays unresponsive until it finishes.
            int index = 0;
            int waitCount = 0;
            for (int i = 0; i < dgvPictureList.RowCount; i++)
            {
                string path = dgvPictureList.Rows[i].Cells[1].Value.ToString();
                // The row's slot number drives both nudTextCFont (used in the frame) and index
                // (used for the size rules below).
                nudTextCFont.Value = int.Parse(dgvPictureList.Rows[i].Cells[0].Value.ToString());
                index = System.Convert.ToInt16(dgvPictureList.Rows[i].Cells[0].Value.ToString());
                if (!spMain.IsOpen)
                {
                    MessageBox.Show("The serial is unopene");
                    return;
                }
                else
                {
                    button1.Enabled = false;
                    btnTextCSend.Enabled = false;
                    btnTextSend.Enabled = false;
                }
                if (path == "")
                {
                    MessageBox.Show("Please choice font");
                    button1.Enabled = true;
                    btnTextCSend.Enabled = true;
                    btnTextSend.Enabled = true;
                    continue;
                }
                FileStream myFileStream = File.OpenRead(path);     //加载文件
                byte[] buffer = new byte[myFileStream.Length];
                int cchunk = 0;
                long len = buffer.LongLength;
                List<byte[]> datalist = new List<byte[]>();
                datalist.Capacity = 28;
                while (len > 0)
                {
                    int cwant = myFileStream.Read(buffer, cchunk, (int)len);
                    if (cwant <= 0) throw new EndOfStreamException("Read comes to" + cwant.ToString() + "then failed!");
                    len -= cwant; cchunk += cwant;
                }
                myFileStream.Close();
                // Files up to 0x100000 bytes (1 MiB) are checked in one step; larger files are cut
                // into 1 MiB pieces in the else branch.
                if (buffer.Length <= 0x100000) //1M
                {
                    byte[] data = { 0xaa, 0x7c, (byte)nudTextCFont.Value, 0xcc, 0x33, 0xc3, 0x3c };
                    fontcheck = true;
                    spMainSend(data, "", true);
                    // Slots 0–31 hold at most 0x20000 bytes (128 KiB); a file that size or larger
                    // in such a slot stops the whole check.
                    if (index <= 31 && buffer.Length >= 0x200000 / 16)
                    {
                        button1.Enabled = true;
                        btnTextCSend.Enabled = true;
                        btnTextSend.Enabled = true;
                        MessageBox.Show("small fonts only  sustaim space of  less than 128k");
                        return;
                    }
                    // Padding block size is the slot capacity minus the file size, e.g. a
                    // 0x18000-byte file in slot 5 gives 0x8000 bytes. Bytes 0 and 1 are kept for
                    // the CRC and the rest are filled with 0xFF.
                    byte[] data2 = new byte[(index <= 31 ? 0x20000 : 0x100000) - buffer.Length];
                    if (index <= 31 && buffer.Length < 0x200000 / 16)
                    {
                        for (int k = 2; k < 0x200000 / 16 - buffer.Length; k++)
                        {
                            data2[k] = 0xff;
                        }
                    }
                    else
                    {
                        for (int k = 2; k < 0x100000 - buffer.Length; k++)
                        {
                            data2[k] = 0xff;
                        }
                    }
                    CRC16 c = new CRC16();
                    ushort crc = c.CalculateCrc16(buffer);
                    // After an initial 500 ms, it polls fontcheck every 200 ms up to 56 more times
                    // (about 11.7 s in total). waitCount is not reset between rows, so later rows
                    // get whatever budget remains.
                    Thread.Sleep(500);
                    while (fontcheck)
                    {
                        Thread.Sleep(200);
                        if (waitCount > 55)
                        {
                            break;
                        }
                        waitCount++;
                    }
                    // No 0x7C reply arrived in time: the row is marked "Error" in the hidden
                    // result column, the buttons are re-enabled and the row loop is left.
                    if (fontcheck == true)
                    {
                        dgvPictureList.Rows[i].Cells[2].Value = "Error";
                        button1.Enabled = true;
                        btnTextCSend.Enabled = true;
                        btnTextSend.Enabled = true;
                        i = dgvPictureList.RowCount - 1;//停止循环
                        break;
                    }
                    // CRC is stored high byte first in the first two bytes of the padding block
                    // before it is written.
                    data2[0] = (byte)(crc >> 8);
                    data2[1] = (byte)(crc & 0xff);
                    spMainSend(data2, "", false);
                }
                else
                {
                    int newlen = buffer.Length;
                    // Piece count is (length − 1) / 0x100000 + 1. For example, a 0x280000-byte
                    // file gives 3 pieces of 0x100000, 0x100000 and 0x80000 bytes. Newlen tracks
                    // how much is left for the final, shorter piece.
                    for (short n = 0; n <= (buffer.Length - 1) / 0x100000; n++)
                    {
                        byte[] tempdata = new byte[Math.Min(newlen, 0x100000)];
                        for (int j = 0; j < Math.Min(newlen, 0x100000); j++)//判断最后一包的数据量，不应超过总数据-n*0x100000
                        {
                            tempdata[j] = buffer[n * 0x100000 + j];
                        }
                        newlen -= 0x100000;
                        datalist.Add(tempdata);
                    }
                    for (short n = 0; n < datalist.Count; n++)
                    {
                        // Piece n is checked in slot nudTextCFont.Value + n, so a multi-piece file
                        // uses consecutive slots.
                        byte[] data = { 0xaa, 0x7c, (byte)(nudTextCFont.Value + n), 0xcc, 0x33, 0xc3, 0x3c };
                        fontcheck = true;
                        spMainSend(data, "", true);
                        Thread.Sleep(2500);
                        // Only a piece shorter than 1 MiB gets a CRC and padding block; full
                        // pieces instead wait for the 0x7C reply.
                        if (datalist[n].Length < 0x100000)//总数据满足整数倍发送后会跳出执行，说明此时的列表达到了长度
                        {
                            byte[] data2 = new byte[0x100000 - datalist[n].Length];
                            for (int k = 2; k < 0x100000 - datalist[n].Length; k++)
                            {
                                data2[k] = 0xff;
                            }
                            CRC16 c = new CRC16();
                            ushort crc = c.CalculateCrc16(datalist[n]);
                            Thread.Sleep(2500);
                            data2[0] = (byte)(crc >> 8);
                            data2[1] = (byte)(crc & 0xff);
                            spMainSend(data2, "", false);
                        }
                        else
                        {
                            while (fontcheck)
                            {
                                Thread.Sleep(200);
                                if (waitCount > 55)
                                {
                                    break;
                                }
                                waitCount++;
                            }
                            if (fontcheck == true)
                            {
                                dgvPictureList.Rows[i].Cells[2].Value = "Error";
                                button1.Enabled = true;
                                btnTextCSend.Enabled = true;
                                btnTextSend.Enabled = true;
                                break;
                            }
                        }
                    }
                }
                button1.Enabled = true;
                btnTextCSend.Enabled = true;
                btnTextSend.Enabled = true;
            }
            // Reached after the row loop ends, including after an "Error" break.
            MessageBox.Show("Check fineshed ，Please view log file!");
        }
        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            button1.Enabled = true;
            btnTextCSend.Enabled = true;
            btnTextSend.Enabled = true;
            FontLock(true);
        }

        #endregion
        /// <summary>
        /// Yes switches ofdTextFont_FileOk into whole-folder mode and No into picked-files mode.
        /// The dialog is built here and its FileOk handler fills the grid before the dialog closes.
        /// </summary>
        private void brnPictureChoose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Notice: \r\nIf you click YES, all the font files within the folder will be selected; to choose single font file, please click NO.", "Notice: Batch process", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                fileselAll = true;

            }
            else
                fileselAll = false;

            OpenFileDialog ofdTextFont = new OpenFileDialog();//选取文件路径
            ofdTextFont.Multiselect = true;  //是否可以多选
            ofdTextFont.Filter = "image（*.hzk;*.dzk）|*.hzk;*.dzk";
            ofdTextFont.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdTextFont_FileOk);
            ofdTextFont.ShowDialog();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Swaps only the path cells of the selected row and the row above and then moves the
        /// selection up. Slot numbers stay with row positions, so moving a file changes the slot it
        /// will be sent to.
        /// </summary>
        private void btnPictureUp_Click(object sender, EventArgs e)
        {
            if (dgvPictureList.SelectedRows.Count <= 0)
                return;

            string tempFront, tempBack;
            int selindex = dgvPictureList.SelectedRows[0].Index;
            if (selindex == 0)//第一行没有上一行
            {
                MessageBox.Show("Come to first line");
            }
            else
            {
                tempFront = dgvPictureList.Rows[selindex].Cells[1].Value.ToString();
                tempBack = dgvPictureList.Rows[selindex - 1].Cells[1].Value.ToString();
                dgvPictureList.Rows[selindex].Cells[1].Value = tempBack;
                dgvPictureList.Rows[selindex - 1].Cells[1].Value = tempFront;
                dgvPictureList.Rows[selindex].Selected = false;
                dgvPictureList.Rows[selindex - 1].Selected = true;

            }
        }

        /// <summary>
        /// Mirror of btnPictureUp_Click: swaps path cells with the row below, keeping slot numbers
        /// in place, and refuses on the last row.
        /// </summary>
        private void btnPictureDown_Click(object sender, EventArgs e)
        {
            if (dgvPictureList.SelectedRows.Count <= 0)
                return;

            string tempFront, tempBack;
            int selindex = dgvPictureList.SelectedRows[0].Index;
            if (selindex == dgvPictureList.RowCount - 1)//最后一行没有下一行
            {
                MessageBox.Show("Come to last line");
            }
            else
            {

                tempFront = dgvPictureList.Rows[selindex].Cells[1].Value.ToString();
                tempBack = dgvPictureList.Rows[selindex + 1].Cells[1].Value.ToString();
                dgvPictureList.Rows[selindex].Cells[1].Value = tempBack;
                dgvPictureList.Rows[selindex + 1].Cells[1].Value = tempFront;
                dgvPictureList.Rows[selindex].Selected = false;
                dgvPictureList.Rows[selindex + 1].Selected = true;

            }
        }

        /// <summary>
        /// Removes the selected row and reselects the row that becomes current; with no selection
        /// or no rows, the exception is swallowed and nothing changes.
        /// </summary>
        private void btnPictureDelOne_Click(object sender, EventArgs e)
        {
            try
            {
                dgvPictureList.Rows.RemoveAt(dgvPictureList.SelectedRows[0].Index);
                dgvPictureList.CurrentRow.Selected = true;
            }
            catch
            {
            }
        }

        private void btnPictureDelAll_Click(object sender, EventArgs e)
        {
            dgvPictureList.Rows.Clear();

        }


        /// <summary>
        /// Keeps a whole row selected whenever any cell gains focus, since the up/down/delete
        /// buttons read SelectedRows[0]; a missing current row is ignored.
        /// </summary>
        private void dgvPictureList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvPictureList.CurrentRow.Selected = true;
            }
            catch
            {
            }

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void dgvPictureList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtTextECoordinate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the 0x45 text-box limit frame. It is 14 bytes: two big-endian corner points
        /// (textBox1 then textBox2), each as x then y, followed by the trailer. Both boxes must
        /// hold exactly one comma.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            #region
            if (textBox1.Text == "" || textBox2.Text == "")
            {
                MessageBox.Show("Coordinate is null");
            }
            else if (textBox1.Text.Split(',').Length != 2 || textBox2.Text.Split(',').Length != 2)
                MessageBox.Show("Coordinate format is x,y");
            else
            {
                byte[] data = new byte[14];
                data[0] = 0xAA;
                data[1] = 0x45;
                string[] pos = textBox1.Text.Split(',');
                int xPos = int.Parse(pos[0]);
                data[2] = (byte)(xPos >> 8);
                data[3] = (byte)xPos;
                int yPos = int.Parse(pos[1]);
                data[4] = (byte)(yPos >> 8);
                data[5] = (byte)yPos;
                string[] pos1 = textBox2.Text.Split(',');
                int xPos1 = int.Parse(pos1[0]);
                data[6] = (byte)(xPos1 >> 8);
                data[7] = (byte)xPos1;
                int yPos1 = int.Parse(pos1[1]);
                data[8] = (byte)(yPos1 >> 8);
                data[9] = (byte)yPos1;
                data[10] = 0xcc;
                data[11] = 0x33;
                data[12] = 0xc3;
                data[13] = 0x3c;
                spMainSend(data, "Set TextBox", true);
            }
            #endregion
        }

        private void button3_Click(object sender, EventArgs e)
        {
            #region
            // The 0x45 command with a single 0x00 argument in place of the two corners.
            byte[] data = { 0xAA, 0x45, 0x00, 0xCC, 0x33, 0xC3, 0x3C };
            spMainSend(data, "Cancel TextBox", true);
            #endregion
        }

        private void rbtTextCLibaryS_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbtTextExtend_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the serial thread, or on the Mono polling thread with a null event argument,
        /// which is never read. Each incoming byte is appended to received and checked for two
        /// kinds of endings: a 0x3C frame end or, during a font upload, a 0x0A line end.
        /// </summary>
        private void spMain_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int receiveNumber = spMain.BytesToRead;
            byte[] buf = new byte[receiveNumber];
            spMain.Read(buf, 0, receiveNumber);
            int[] dataar = new int[buf.Length];
            for (int n = 0; n < buf.Length; n++)
            {
                received.Add(buf[n]);
                dataar[n] = buf[n]; //方便Switch调试
                //以<结尾根据固定格式读取   
                if (buf[n] == 0x3c)
                {
                    // A 0x3C byte closes a binary reply; its second byte selects the handler, and
                    // received is cleared after dispatch whatever the outcome.
                    if (dataar[n] == 0x3c)
                    {
                        byte[] getData;
                        switch (received.Count > 1 ? received[1] : -1)
                        {
                            // Handshake reply: needs at least 12 bytes. Bytes 5–8 are shown as the
                            // version text, byte 9 as the display mode and byte 11 as the touch
                            // mode.
                            case 0x00:
                                if (received.Count < 12)
                                    break;
                                getData = new byte[4];
                                getData[0] = received[5];
                                getData[1] = received[6];
                                getData[2] = received[7];
                                getData[3] = received[8];
                                byte mode1 = received[9];
                                byte mode2 = received[10];
                                byte mode3 = received[11];
                                MessageBox.Show("Terminal software version:" + System.Text.Encoding.Default.GetString(getData)
                                    + "\nDisplay screen config mode:0x" + mode1.ToString("X2")
                                    + "\nTouchscreen config mode:0x" + mode3.ToString("X2"), "Communicate SUCCESSFUL!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            // Reply to the 0x7C check frame sent by button1_Click; clearing
                            // fontcheck ends its wait loop.
                            case 0x7c://字库校验返回
                                fontcheck = false;
                                break;
                            default:
                                break;
                        }
                        received.Clear();
                    }
                }
                // Text line ending in 0x0A while an upload is active. The n > 3 test counts only
                // bytes from this read, not the whole buffer.
                if (dataar[n] == 0x0a && n > 3 && SendFont)
                {
                    // 0x50 0x6C are ASCII "Pl". The line, minus its last two bytes, goes to
                    // lblTextCNote, where bwFontSend_DoWork reads the "Pl" prefix as permission to
                    // send data. SendFont stays set here.
                    if (received[0] == 0x50 && received[1] == 0x6c)
                    {
                        byte[] newdata = new byte[received.Count];
                        for (int i = 0; i < received.Count - 2; i++)
                        {
                            newdata[i] = received[i];
                        }
                        SetNote(System.Text.Encoding.Default.GetString(newdata) + "\n");
                        received.Clear();
                    }
                    else if (received[0] == 0x2a && received[1] == 0x2a)
                    {
                        byte[] newdata = new byte[received.Count];
                        SendFont = false;
                        for (int i = 0; i < received.Count; i++)
                        {
                            newdata[i] = received[i];
                        }
                        SetNote(System.Text.Encoding.Default.GetString(newdata) + "\n");
                        received.Clear();
                    }

                    // Any other line is discarded too. Returning drops the remaining bytes of this
                    // read.
                    received.Clear();
                    return;
                }

            }
        }

        /// <summary>
        /// Index 0 is always the "Refresh" entry, so real ports start at index 1; the first port is
        /// preselected when one exists.
        /// </summary>
        private void SerialInital()
        {
            this.cboSerialName.Items.Clear();
            this.cboSerialName.Items.Add("Refresh");
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                this.cboSerialName.Items.Add(port);
            }
            if (this.cboSerialName.Items.Count > 1)
                this.cboSerialName.SelectedIndex = 1;
        }
        /// <summary>
        /// Updates the status label on the UI thread, marshaling with Invoke when called from the
        /// worker or serial thread. A text containing "Please" disables the send button, and one
        /// containing "Saved OK" re-enables it.
        /// </summary>
        private void SetNote(string value)
        {
            if (this.InvokeRequired)
            {
                DisLabText c = new DisLabText(SetNote);
                this.Invoke(c, new object[] { value });
            }
            else
            {
                this.lblTextCNote.Text = value;
                if (value.Contains("Please"))
                {
                    btnTextCSend.Enabled = false;
                }
                else if (value.Contains("Saved OK"))
                {
                    btnTextCSend.Enabled = true;
                }
                else { }
            }
        }

        /// <summary>
        /// Picking the "Refresh" entry at index 0 rebuilds the port list, which also reselects the
        /// first real port.
        /// </summary>
        private void cboSerialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSerialName.SelectedIndex == 0)
            {
                SerialInital();
            }
        }

        /// <summary>
        /// Toggles the port by the button's caption. Opening applies the selected name and rate,
        /// then locks both combos; closing unlocks them. Nothing happens while "Refresh" or no
        /// entry is selected.
        /// </summary>
        private void comBTN_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.cboSerialName.SelectedIndex < 1)
                    return;

                if ((comBTN.Text == "打开串口") || (comBTN.Text == "Open Port"))
                {
                    this.comBTN.Text = "Close Port";
                    try
                    {
                        if (!spMain.IsOpen)
                        {
                            this.spMain.PortName = this.cboSerialName.Text;
                            if (Convert.ToInt32(cboSerialBaud.Text) == 921600)
                            {
                                CurrBaudRate = 900000;
                            }
                            else
                                CurrBaudRate = Convert.ToInt32(this.cboSerialBaud.Text);
                            this.spMain.BaudRate = CurrBaudRate;
                            this.spMain.Open();
                            // Under Mono a background thread polls BytesToRead every 10 ms and
                            // calls the receive handler directly; it exits once the port is
                            // closed.
                            if (Type.GetType("Mono.Runtime") != null) //Mono 不触发 DataReceived，轮询接收
                                new Thread(delegate()
                                {
                                    while (spMain.IsOpen)
                                    {
                                        try { if (spMain.BytesToRead > 0) spMain_DataReceived(spMain, null); }
                                        catch { }
                                        Thread.Sleep(10);
                                    }
                                }) { IsBackground = true }.Start();

                        }
                    }
                    catch
                    {
                        // A failed open rebuilds the port list and restores the "Open Port"
                        // caption so the next click tries again.
                        this.SerialInital();
                        this.comBTN.Text = "Open Port";
                        return;
                    }
                    this.cboSerialName.Enabled = false;
                    this.cboSerialBaud.Enabled = false;
                }
                else
                {
                    if (this.spMain.IsOpen)
                    {
                        this.spMain.Close();
                    }
                    this.comBTN.Text = "Open Port";
                    this.cboSerialName.Enabled = true;
                    this.cboSerialBaud.Enabled = true;
                }
            }
            catch
            {

            }
        }

        #region                                  //字体发送 特殊方式 用FontNumberSend字库位置信号。之后发送实际字库数据
        /// <summary>
        /// Tells the device which slot the following raw data is for, using frame AA F2 F2 F2 5A A5
        /// followed by the slot number and the trailer.
        /// </summary>
        private void FontNumberSend(byte num)//AA F2 F2 F2 5A A5 00 CC 33 C3 3C  发送字体编号
        {
            byte[] data = { 0xAA, 0xf2, 0xf2, 0xf2, 0x5a, 0xa5, num, 0xcc, 0x33, 0xc3, 0x3c };
            spMainSend(data, "", true);
        }
        /// <summary>
        /// Sends each row's font file in order. It announces the slot with FontNumberSend, then
        /// waits up to 30×100 ms for SendFont to be cleared by a "**" line. After that it writes
        /// the file data only if lblTextCNote now starts with "Pl"; otherwise it warns and stops
        /// the whole upload.
        /// </summary>
        private void bwFontSend_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int bytesSent = 0;
            for (int i = 0; i <= dgvPictureList.RowCount - 1; i++)
            {//多选字体
                SendFont = true;
                string path = dgvPictureList.Rows[i].Cells[1].Value.ToString();
                int index = System.Convert.ToInt16(dgvPictureList.Rows[i].Cells[0].Value.ToString());
                // The slot from the grid is pushed into nudTextCFont on the UI thread, because
                // FontNumberSend reads the slot from that control.
                this.Invoke(new MethodInvoker(delegate { nudTextCFont.Value = index; }));
                SetNote("Response Waiting");
                SetHint("Hint : Send file which is position:[" + index.ToString() + "]");
                FileStream myFileStream = File.OpenRead(path);     //加载文件
                byte[] buffer = new byte[myFileStream.Length]; //创建字符串给字符串赋文件的值
                int num = 0;
                int cchunk = 0;
                long len = buffer.LongLength;
                List<byte[]> datalist = new List<byte[]>();
                datalist.Capacity = 28;
                while (len > 0)           //读取文件
                {
                    // Read may return fewer bytes than requested, so the loop advances the offset
                    // until the whole file is in buffer.
                    int cwant = myFileStream.Read(buffer, cchunk, (int)len);
                    if (cwant <= 0) throw new EndOfStreamException("Read comes to" + cwant.ToString() + "then failed!");
                    len -= cwant; cchunk += cwant;
                }
                myFileStream.Close();//文件单次流式传输（1M）
                if (buffer.Length <= 0x100000) //1M
                {
                    // Proceeds only if the previous reply left the label at "Response Waiting" or
                    // at a "**" line; any other label text skips this file silently.
                    if (lblTextCNote.Text == "Response Waiting" || lblTextCNote.Text.Substring(0, 2) == "**")
                    {
                        System.Threading.Thread.Sleep(1000);
                        FontNumberSend((byte)nudTextCFont.Value);
                        num = 0;
                        while (SendFont && (num < 30))
                        {
                            System.Threading.Thread.Sleep(100);
                            num++;
                        }
                        if (lblTextCNote.Text.Substring(0, 2) == "Pl")
                        {
                            spMainSend(buffer, "", false);//发送文件 数据
                        }
                        else
                        {
                            SendFont = false;
                            MessageBox.Show("Font file delivery\r\n " + path + "\r\n Terminal is unresponse,please try downloading again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    int newlen = buffer.Length;

                    // Same 1 MiB splitting as button1_Click, e.g. a 0x180000-byte file becomes
                    // pieces of 0x100000 and 0x80000 bytes.
                    for (short n = 0; n <= (buffer.Length - 1) / 0x100000; n++)
                    {
                        byte[] tempdata = new byte[Math.Min(newlen, 0x100000)];
                        for (int j = 0; j < Math.Min(newlen, 0x100000); j++)//判断最后一包的数据量，不应超过总数据-n*0x100000
                        {
                            tempdata[j] = buffer[n * 0x100000 + j];
                        }
                        newlen -= 0x100000;
                        datalist.Add(tempdata);
                    }


                    if (lblTextCNote.Text == "Response Waiting" || lblTextCNote.Text.Substring(0, 2) == "**")
                    {
                        num = 0;
                        for (short n = 0; n < datalist.Count; n++)
                        {
                            SendFont = true;
                            System.Threading.Thread.Sleep(1000);
                            // Each piece is announced in its own slot. nudTextCFont is incremented
                            // after each piece is sent, so piece n goes to the row's slot + n.
                            FontNumberSend((byte)nudTextCFont.Value);
                            num = 0;
                            while (SendFont && (num < 30))
                            {
                                System.Threading.Thread.Sleep(100);
                                num++;
                            }
                            if (lblTextCNote.Text.Substring(0, 2) == "Pl")
                            {
                                spMainSend(datalist[n], "", false);
                                bytesSent += datalist[n].Length;
                                this.Invoke(new MethodInvoker(delegate { nudTextCFont.Value++; })); //反馈后自增 下一字体编号  
                                num = 0;
                                // After a piece, this loop waits for SendFont to be cleared or for
                                // about 21×20 ms, then forces it false before the next piece sets
                                // it again.
                                while (SendFont)
                                {
                                    System.Threading.Thread.Sleep(20);
                                    if (num > 20 || !SendFont)
                                    {
                                        SendFont = false;
                                    }
                                    num++;
                                }

                            }
                            else
                            {
                                SendFont = false;
                                SetNote("Response Waiting");
                                SetHint("Hint :");
                                MessageBox.Show("Terminal is unresponse,please try downloading again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }
                        }
                    }
                }
                // Pause between files before the next row sets SendFont and announces its slot.
                System.Threading.Thread.Sleep(1500);
            }
            // Resets the flag and both labels and reports success. Early returns above skip this
            // step but still raise RunWorkerCompleted, which unlocks the controls.
            SendFont = false;
            SetNote("Response Waiting");
            SetHint("Hint :");
            MessageBox.Show("Font file delivery finished", "congratulations", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Shows worker progress in label6, marshaling to the UI thread like SetNote.
        /// </summary>
        private void SetHint(string value)//线程带参数
        {
            if (this.InvokeRequired)
            {
                DisLab_FontText c = new DisLab_FontText(SetHint);
                this.Invoke(c, new object[] { value });
            }
            else
            {
                this.label6.Text = value;
            }
        }
        #endregion

        private void bwFontSend_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            FontLock(true);

        }

        /// <summary>
        /// Handshake frame AA 00 plus trailer; the device's reply is decoded in the 0x00 case of
        /// spMain_DataReceived.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            byte[] data = { 0xAA, 0x00, 0xcc, 0x33, 0xc3, 0x3c };
            spMainSend(data, "Handshake", true);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Clear-screen command 0x52 framed with 0xAA and the trailer; no reply is handled for
            // it.
            byte[] data = { 0xAA, 0x52, 0xcc, 0x33, 0xc3, 0x3c };
            spMainSend(data, "Clear Screen", true);
        }




    }
}
