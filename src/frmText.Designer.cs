namespace RenbeNix
{
    partial class frmText
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmText));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnTextSend = new System.Windows.Forms.Button();
            this.txtTextSend = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.rbtTextExtend = new System.Windows.Forms.RadioButton();
            this.rbtTextStandard = new System.Windows.Forms.RadioButton();
            this.gbTextExtend = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTextECoordinate = new System.Windows.Forms.TextBox();
            this.nudTextEFont = new System.Windows.Forms.NumericUpDown();
            this.txtTextEColorB = new System.Windows.Forms.Label();
            this.txtTextEColorF = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cboTextELattice = new System.Windows.Forms.ComboBox();
            this.cboTextECode = new System.Windows.Forms.ComboBox();
            this.cboTextEDisplay = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.gbTextStandard = new System.Windows.Forms.GroupBox();
            this.txtTextSCoordinate = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cboTextSFont = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnPictureDown = new System.Windows.Forms.Button();
            this.txtTextCPath = new System.Windows.Forms.TextBox();
            this.btnPictureDelAll = new System.Windows.Forms.Button();
            this.btnPictureUp = new System.Windows.Forms.Button();
            this.btnPictureDelOne = new System.Windows.Forms.Button();
            this.brnPictureChoose = new System.Windows.Forms.Button();
            this.dgvPictureList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.nudTextCFont = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.lblTextCNote = new System.Windows.Forms.Label();
            this.btnTextCSend = new System.Windows.Forms.Button();
            this.btnTextCChoose = new System.Windows.Forms.Button();
            this.rbtTextCLibaryB = new System.Windows.Forms.RadioButton();
            this.rbtTextCLibaryS = new System.Windows.Forms.RadioButton();
            this.spMain = new System.IO.Ports.SerialPort(this.components);
            this.bwFontSend = new System.ComponentModel.BackgroundWorker();
            this.bwFileSend = new System.ComponentModel.BackgroundWorker();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboSerialName = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboSerialBaud = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.comBTN = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbTextExtend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTextEFont)).BeginInit();
            this.gbTextStandard.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPictureList)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTextCFont)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(14, 35);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(748, 532);
            this.tabControl1.TabIndex = 49;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.btnTextSend);
            this.tabPage1.Controls.Add(this.txtTextSend);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.rbtTextExtend);
            this.tabPage1.Controls.Add(this.rbtTextStandard);
            this.tabPage1.Controls.Add(this.gbTextExtend);
            this.tabPage1.Controls.Add(this.gbTextStandard);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(740, 504);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "显示文本";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(34, 258);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox2.Size = new System.Drawing.Size(584, 72);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置取消文本框限制 (0x45)";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(469, 26);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(87, 29);
            this.button3.TabIndex = 43;
            this.button3.Text = "取 消";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(374, 25);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(87, 29);
            this.button2.TabIndex = 42;
            this.button2.Text = "设 置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(233, 30);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(56, 21);
            this.textBox2.TabIndex = 41;
            this.textBox2.Text = "100,100";
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(177, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 15);
            this.label4.TabIndex = 40;
            this.label4.Text = "坐标：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(98, 30);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(56, 21);
            this.textBox1.TabIndex = 39;
            this.textBox1.Text = "0,0";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(43, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = "坐标：";
            // 
            // btnTextSend
            // 
            this.btnTextSend.Location = new System.Drawing.Point(533, 459);
            this.btnTextSend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTextSend.Name = "btnTextSend";
            this.btnTextSend.Size = new System.Drawing.Size(87, 29);
            this.btnTextSend.TabIndex = 55;
            this.btnTextSend.Text = "发送";
            this.btnTextSend.UseVisualStyleBackColor = true;
            this.btnTextSend.Click += new System.EventHandler(this.btnTextSend_Click);
            // 
            // txtTextSend
            // 
            this.txtTextSend.Location = new System.Drawing.Point(47, 352);
            this.txtTextSend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTextSend.Multiline = true;
            this.txtTextSend.Name = "txtTextSend";
            this.txtTextSend.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTextSend.Size = new System.Drawing.Size(573, 98);
            this.txtTextSend.TabIndex = 54;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(22, 334);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 15);
            this.label20.TabIndex = 53;
            this.label20.Text = "要发送的文本：";
            // 
            // rbtTextExtend
            // 
            this.rbtTextExtend.AutoSize = true;
            this.rbtTextExtend.Location = new System.Drawing.Point(10, 172);
            this.rbtTextExtend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbtTextExtend.Name = "rbtTextExtend";
            this.rbtTextExtend.Size = new System.Drawing.Size(14, 13);
            this.rbtTextExtend.TabIndex = 52;
            this.rbtTextExtend.UseVisualStyleBackColor = true;
            this.rbtTextExtend.CheckedChanged += new System.EventHandler(this.rbtTextExtend_CheckedChanged);
            // 
            // rbtTextStandard
            // 
            this.rbtTextStandard.AutoSize = true;
            this.rbtTextStandard.Checked = true;
            this.rbtTextStandard.Location = new System.Drawing.Point(12, 54);
            this.rbtTextStandard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbtTextStandard.Name = "rbtTextStandard";
            this.rbtTextStandard.Size = new System.Drawing.Size(14, 13);
            this.rbtTextStandard.TabIndex = 51;
            this.rbtTextStandard.TabStop = true;
            this.rbtTextStandard.UseVisualStyleBackColor = true;
            this.rbtTextStandard.CheckedChanged += new System.EventHandler(this.rbtTextStandard_CheckedChanged);
            // 
            // gbTextExtend
            // 
            this.gbTextExtend.Controls.Add(this.label1);
            this.gbTextExtend.Controls.Add(this.txtTextECoordinate);
            this.gbTextExtend.Controls.Add(this.nudTextEFont);
            this.gbTextExtend.Controls.Add(this.txtTextEColorB);
            this.gbTextExtend.Controls.Add(this.txtTextEColorF);
            this.gbTextExtend.Controls.Add(this.label13);
            this.gbTextExtend.Controls.Add(this.label15);
            this.gbTextExtend.Controls.Add(this.label16);
            this.gbTextExtend.Controls.Add(this.label17);
            this.gbTextExtend.Controls.Add(this.cboTextELattice);
            this.gbTextExtend.Controls.Add(this.cboTextECode);
            this.gbTextExtend.Controls.Add(this.cboTextEDisplay);
            this.gbTextExtend.Controls.Add(this.label12);
            this.gbTextExtend.Controls.Add(this.label10);
            this.gbTextExtend.Controls.Add(this.label21);
            this.gbTextExtend.Enabled = false;
            this.gbTextExtend.Location = new System.Drawing.Point(34, 102);
            this.gbTextExtend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbTextExtend.Name = "gbTextExtend";
            this.gbTextExtend.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbTextExtend.Size = new System.Drawing.Size(586, 146);
            this.gbTextExtend.TabIndex = 50;
            this.gbTextExtend.TabStop = false;
            this.gbTextExtend.Text = "扩展字库";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(97, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 15);
            this.label1.TabIndex = 47;
            this.label1.Text = "0x";
            // 
            // txtTextECoordinate
            // 
            this.txtTextECoordinate.Location = new System.Drawing.Point(414, 28);
            this.txtTextECoordinate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTextECoordinate.Name = "txtTextECoordinate";
            this.txtTextECoordinate.Size = new System.Drawing.Size(56, 21);
            this.txtTextECoordinate.TabIndex = 37;
            this.txtTextECoordinate.Text = "0,0";
            this.txtTextECoordinate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTextECoordinate.TextChanged += new System.EventHandler(this.txtTextECoordinate_TextChanged);
            // 
            // nudTextEFont
            // 
            this.nudTextEFont.Hexadecimal = true;
            this.nudTextEFont.Location = new System.Drawing.Point(120, 29);
            this.nudTextEFont.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudTextEFont.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudTextEFont.Name = "nudTextEFont";
            this.nudTextEFont.Size = new System.Drawing.Size(47, 21);
            this.nudTextEFont.TabIndex = 36;
            // 
            // txtTextEColorB
            // 
            this.txtTextEColorB.BackColor = System.Drawing.Color.Blue;
            this.txtTextEColorB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextEColorB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTextEColorB.Location = new System.Drawing.Point(537, 106);
            this.txtTextEColorB.Name = "txtTextEColorB";
            this.txtTextEColorB.Size = new System.Drawing.Size(30, 27);
            this.txtTextEColorB.TabIndex = 34;
            this.txtTextEColorB.Click += new System.EventHandler(this.txtTextEColorB_Click);
            // 
            // txtTextEColorF
            // 
            this.txtTextEColorF.BackColor = System.Drawing.Color.White;
            this.txtTextEColorF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextEColorF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTextEColorF.Location = new System.Drawing.Point(414, 106);
            this.txtTextEColorF.Name = "txtTextEColorF";
            this.txtTextEColorF.Size = new System.Drawing.Size(30, 27);
            this.txtTextEColorF.TabIndex = 35;
            this.txtTextEColorF.Click += new System.EventHandler(this.txtTextEColorF_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(16, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 31;
            this.label13.Text = "字符显示：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(336, 75);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 15);
            this.label15.TabIndex = 33;
            this.label15.Text = "点阵大小：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(468, 112);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 15);
            this.label16.TabIndex = 29;
            this.label16.Text = "背景色：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(336, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 15);
            this.label17.TabIndex = 30;
            this.label17.Text = "文本色：";
            // 
            // cboTextELattice
            // 
            this.cboTextELattice.FormattingEnabled = true;
            this.cboTextELattice.Location = new System.Drawing.Point(414, 70);
            this.cboTextELattice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTextELattice.Name = "cboTextELattice";
            this.cboTextELattice.Size = new System.Drawing.Size(152, 23);
            this.cboTextELattice.TabIndex = 26;
            // 
            // cboTextECode
            // 
            this.cboTextECode.FormattingEnabled = true;
            this.cboTextECode.Items.AddRange(new object[] {
            "8bits编码",
            "GB2312内码",
            "GBK内码或HANGUL",
            "BIG5(繁体中文)",
            "SJIS(日文)",
            "UNICODE"});
            this.cboTextECode.Location = new System.Drawing.Point(99, 108);
            this.cboTextECode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTextECode.Name = "cboTextECode";
            this.cboTextECode.Size = new System.Drawing.Size(191, 23);
            this.cboTextECode.TabIndex = 27;
            this.cboTextECode.SelectedIndexChanged += new System.EventHandler(this.cboTextECode_SelectedIndexChanged);
            // 
            // cboTextEDisplay
            // 
            this.cboTextEDisplay.FormattingEnabled = true;
            this.cboTextEDisplay.Items.AddRange(new object[] {
            "前景色改变背景色改变",
            "前景色改变背景色不变",
            "前景色不变背景色改变"});
            this.cboTextEDisplay.Location = new System.Drawing.Point(99, 70);
            this.cboTextEDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTextEDisplay.Name = "cboTextEDisplay";
            this.cboTextEDisplay.Size = new System.Drawing.Size(191, 23);
            this.cboTextEDisplay.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(16, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 15);
            this.label12.TabIndex = 22;
            this.label12.Text = "字库序号：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(336, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 15);
            this.label10.TabIndex = 21;
            this.label10.Text = "坐标：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(16, 112);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 15);
            this.label21.TabIndex = 32;
            this.label21.Text = "字库编码：";
            // 
            // gbTextStandard
            // 
            this.gbTextStandard.Controls.Add(this.txtTextSCoordinate);
            this.gbTextStandard.Controls.Add(this.label18);
            this.gbTextStandard.Controls.Add(this.cboTextSFont);
            this.gbTextStandard.Controls.Add(this.label19);
            this.gbTextStandard.Location = new System.Drawing.Point(35, 22);
            this.gbTextStandard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbTextStandard.Name = "gbTextStandard";
            this.gbTextStandard.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbTextStandard.Size = new System.Drawing.Size(586, 71);
            this.gbTextStandard.TabIndex = 49;
            this.gbTextStandard.TabStop = false;
            this.gbTextStandard.Text = "标准字库";
            // 
            // txtTextSCoordinate
            // 
            this.txtTextSCoordinate.Location = new System.Drawing.Point(414, 40);
            this.txtTextSCoordinate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTextSCoordinate.Name = "txtTextSCoordinate";
            this.txtTextSCoordinate.Size = new System.Drawing.Size(56, 21);
            this.txtTextSCoordinate.TabIndex = 15;
            this.txtTextSCoordinate.Text = "0,0";
            this.txtTextSCoordinate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(336, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(43, 15);
            this.label18.TabIndex = 14;
            this.label18.Text = "坐标：";
            // 
            // cboTextSFont
            // 
            this.cboTextSFont.FormattingEnabled = true;
            this.cboTextSFont.Items.AddRange(new object[] {
            "8X8点阵ASCII字符串",
            "16X16点阵汉字串",
            "32X32点阵汉字串（GB2312）",
            "12X12点阵汉字串（GBK）",
            "24X24点阵汉字串（GB2312）"});
            this.cboTextSFont.Location = new System.Drawing.Point(99, 34);
            this.cboTextSFont.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTextSFont.Name = "cboTextSFont";
            this.cboTextSFont.Size = new System.Drawing.Size(191, 23);
            this.cboTextSFont.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(16, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 15);
            this.label19.TabIndex = 11;
            this.label19.Text = "字库：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnPictureDown);
            this.tabPage2.Controls.Add(this.txtTextCPath);
            this.tabPage2.Controls.Add(this.btnPictureDelAll);
            this.tabPage2.Controls.Add(this.btnPictureUp);
            this.tabPage2.Controls.Add(this.btnPictureDelOne);
            this.tabPage2.Controls.Add(this.brnPictureChoose);
            this.tabPage2.Controls.Add(this.dgvPictureList);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(740, 504);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "User Fonts";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnPictureDown
            // 
            this.btnPictureDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPictureDown.AutoSize = true;
            this.btnPictureDown.BackgroundImage = global::RenbeNix.Properties.Resources.Arrow_Down;
            this.btnPictureDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPictureDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPictureDown.Location = new System.Drawing.Point(672, 54);
            this.btnPictureDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPictureDown.Name = "btnPictureDown";
            this.btnPictureDown.Size = new System.Drawing.Size(37, 40);
            this.btnPictureDown.TabIndex = 57;
            this.btnPictureDown.UseVisualStyleBackColor = true;
            this.btnPictureDown.Click += new System.EventHandler(this.btnPictureDown_Click);
            // 
            // txtTextCPath
            // 
            this.txtTextCPath.Location = new System.Drawing.Point(246, 334);
            this.txtTextCPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTextCPath.Name = "txtTextCPath";
            this.txtTextCPath.Size = new System.Drawing.Size(345, 21);
            this.txtTextCPath.TabIndex = 57;
            this.txtTextCPath.Visible = false;
            // 
            // btnPictureDelAll
            // 
            this.btnPictureDelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPictureDelAll.AutoSize = true;
            this.btnPictureDelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPictureDelAll.Location = new System.Drawing.Point(629, 156);
            this.btnPictureDelAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPictureDelAll.Name = "btnPictureDelAll";
            this.btnPictureDelAll.Size = new System.Drawing.Size(105, 28);
            this.btnPictureDelAll.TabIndex = 59;
            this.btnPictureDelAll.Text = "Delete All";
            this.btnPictureDelAll.UseVisualStyleBackColor = true;
            this.btnPictureDelAll.Click += new System.EventHandler(this.btnPictureDelAll_Click);
            // 
            // btnPictureUp
            // 
            this.btnPictureUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPictureUp.AutoSize = true;
            this.btnPictureUp.BackgroundImage = global::RenbeNix.Properties.Resources.Arrow_Up;
            this.btnPictureUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPictureUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPictureUp.Location = new System.Drawing.Point(629, 54);
            this.btnPictureUp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPictureUp.Name = "btnPictureUp";
            this.btnPictureUp.Size = new System.Drawing.Size(36, 40);
            this.btnPictureUp.TabIndex = 58;
            this.btnPictureUp.UseVisualStyleBackColor = true;
            this.btnPictureUp.Click += new System.EventHandler(this.btnPictureUp_Click);
            // 
            // btnPictureDelOne
            // 
            this.btnPictureDelOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPictureDelOne.AutoSize = true;
            this.btnPictureDelOne.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPictureDelOne.Location = new System.Drawing.Point(628, 128);
            this.btnPictureDelOne.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPictureDelOne.Name = "btnPictureDelOne";
            this.btnPictureDelOne.Size = new System.Drawing.Size(107, 28);
            this.btnPictureDelOne.TabIndex = 60;
            this.btnPictureDelOne.Text = "Delete Selected";
            this.btnPictureDelOne.UseVisualStyleBackColor = true;
            this.btnPictureDelOne.Click += new System.EventHandler(this.btnPictureDelOne_Click);
            // 
            // brnPictureChoose
            // 
            this.brnPictureChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.brnPictureChoose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.brnPictureChoose.Location = new System.Drawing.Point(629, 101);
            this.brnPictureChoose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.brnPictureChoose.Name = "brnPictureChoose";
            this.brnPictureChoose.Size = new System.Drawing.Size(105, 28);
            this.brnPictureChoose.TabIndex = 56;
            this.brnPictureChoose.Text = "Choose Font";
            this.brnPictureChoose.UseVisualStyleBackColor = true;
            this.brnPictureChoose.Click += new System.EventHandler(this.brnPictureChoose_Click);
            // 
            // dgvPictureList
            // 
            this.dgvPictureList.AllowUserToAddRows = false;
            this.dgvPictureList.AllowUserToDeleteRows = false;
            this.dgvPictureList.AllowUserToOrderColumns = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvPictureList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPictureList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPictureList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPictureList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPictureList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.JY});
            this.dgvPictureList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPictureList.Location = new System.Drawing.Point(7, 18);
            this.dgvPictureList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvPictureList.MultiSelect = false;
            this.dgvPictureList.Name = "dgvPictureList";
            this.dgvPictureList.RowHeadersVisible = false;
            this.dgvPictureList.RowTemplate.Height = 23;
            this.dgvPictureList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPictureList.Size = new System.Drawing.Size(615, 306);
            this.dgvPictureList.TabIndex = 55;
            this.dgvPictureList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPictureList_CellEnter);
            this.dgvPictureList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPictureList_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Position";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Path";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // JY
            // 
            this.JY.HeaderText = "校验结果";
            this.JY.Name = "JY";
            this.JY.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.nudTextCFont);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.lblTextCNote);
            this.groupBox1.Controls.Add(this.btnTextCSend);
            this.groupBox1.Controls.Add(this.btnTextCChoose);
            this.groupBox1.Controls.Add(this.rbtTextCLibaryB);
            this.groupBox1.Controls.Add(this.rbtTextCLibaryS);
            this.groupBox1.Location = new System.Drawing.Point(8, 351);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(703, 101);
            this.groupBox1.TabIndex = 54;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Font Download";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(19, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 15);
            this.label6.TabIndex = 59;
            this.label6.Text = "Tips:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(316, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(381, 75);
            this.label5.TabIndex = 58;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 15);
            this.label2.TabIndex = 56;
            this.label2.Text = "0x";
            this.label2.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(216, 66);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(91, 15);
            this.label40.TabIndex = 54;
            this.label40.Text = "字库存储位置：";
            this.label40.Visible = false;
            // 
            // nudTextCFont
            // 
            this.nudTextCFont.Hexadecimal = true;
            this.nudTextCFont.Location = new System.Drawing.Point(339, 61);
            this.nudTextCFont.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudTextCFont.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nudTextCFont.Name = "nudTextCFont";
            this.nudTextCFont.Size = new System.Drawing.Size(47, 21);
            this.nudTextCFont.TabIndex = 55;
            this.nudTextCFont.Value = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.nudTextCFont.Visible = false;
            this.nudTextCFont.ValueChanged += new System.EventHandler(this.nudTextCFont_ValueChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(622, 61);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 28);
            this.button1.TabIndex = 53;
            this.button1.Text = "CRC校验";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblTextCNote
            // 
            this.lblTextCNote.AutoSize = true;
            this.lblTextCNote.ForeColor = System.Drawing.Color.Blue;
            this.lblTextCNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTextCNote.Location = new System.Drawing.Point(19, 68);
            this.lblTextCNote.Name = "lblTextCNote";
            this.lblTextCNote.Size = new System.Drawing.Size(109, 15);
            this.lblTextCNote.TabIndex = 40;
            this.lblTextCNote.Text = "Response Waiting";
            // 
            // btnTextCSend
            // 
            this.btnTextCSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTextCSend.Location = new System.Drawing.Point(622, 21);
            this.btnTextCSend.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTextCSend.Name = "btnTextCSend";
            this.btnTextCSend.Size = new System.Drawing.Size(71, 29);
            this.btnTextCSend.TabIndex = 41;
            this.btnTextCSend.Text = "Send";
            this.btnTextCSend.UseVisualStyleBackColor = true;
            this.btnTextCSend.Click += new System.EventHandler(this.btnTextCSend_Click);
            // 
            // btnTextCChoose
            // 
            this.btnTextCChoose.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnTextCChoose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTextCChoose.Location = new System.Drawing.Point(433, 65);
            this.btnTextCChoose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTextCChoose.Name = "btnTextCChoose";
            this.btnTextCChoose.Size = new System.Drawing.Size(71, 29);
            this.btnTextCChoose.TabIndex = 42;
            this.btnTextCChoose.Text = "...";
            this.btnTextCChoose.UseVisualStyleBackColor = true;
            this.btnTextCChoose.Visible = false;
            // 
            // rbtTextCLibaryB
            // 
            this.rbtTextCLibaryB.AutoSize = true;
            this.rbtTextCLibaryB.Checked = true;
            this.rbtTextCLibaryB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtTextCLibaryB.Location = new System.Drawing.Point(21, 25);
            this.rbtTextCLibaryB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbtTextCLibaryB.Name = "rbtTextCLibaryB";
            this.rbtTextCLibaryB.Size = new System.Drawing.Size(61, 19);
            this.rbtTextCLibaryB.TabIndex = 45;
            this.rbtTextCLibaryB.TabStop = true;
            this.rbtTextCLibaryB.Text = "大字库";
            this.rbtTextCLibaryB.UseVisualStyleBackColor = true;
            this.rbtTextCLibaryB.Visible = false;
            this.rbtTextCLibaryB.CheckedChanged += new System.EventHandler(this.rbtTextCLibaryB_CheckedChanged);
            // 
            // rbtTextCLibaryS
            // 
            this.rbtTextCLibaryS.AutoSize = true;
            this.rbtTextCLibaryS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbtTextCLibaryS.Location = new System.Drawing.Point(97, 25);
            this.rbtTextCLibaryS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbtTextCLibaryS.Name = "rbtTextCLibaryS";
            this.rbtTextCLibaryS.Size = new System.Drawing.Size(61, 19);
            this.rbtTextCLibaryS.TabIndex = 44;
            this.rbtTextCLibaryS.Text = "小字库";
            this.rbtTextCLibaryS.UseVisualStyleBackColor = true;
            this.rbtTextCLibaryS.Visible = false;
            this.rbtTextCLibaryS.CheckedChanged += new System.EventHandler(this.rbtTextCLibaryS_CheckedChanged);
            // 
            // spMain
            // 
            this.spMain.WriteBufferSize = 20480;
            this.spMain.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.spMain_DataReceived);
            // 
            // bwFontSend
            // 
            this.bwFontSend.WorkerReportsProgress = true;
            this.bwFontSend.WorkerSupportsCancellation = true;
            this.bwFontSend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFontSend_DoWork);
            this.bwFontSend.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFontSend_RunWorkerCompleted);
            // 
            // bwFileSend
            // 
            this.bwFileSend.WorkerReportsProgress = true;
            this.bwFileSend.WorkerSupportsCancellation = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cboSerialName,
            this.toolStripLabel2,
            this.cboSerialBaud,
            this.toolStripSeparator2,
            this.comBTN,
            this.toolStripSeparator13,
            this.toolStripButton2,
            this.toolStripSeparator14,
            this.toolStripButton3});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(766, 25);
            this.toolStrip2.TabIndex = 50;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(29, 22);
            this.toolStripLabel1.Text = "Port";
            // 
            // cboSerialName
            // 
            this.cboSerialName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSerialName.Name = "cboSerialName";
            this.cboSerialName.Size = new System.Drawing.Size(140, 25);
            this.cboSerialName.SelectedIndexChanged += new System.EventHandler(this.cboSerialName_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(57, 22);
            this.toolStripLabel2.Text = "Baudrate";
            // 
            // cboSerialBaud
            // 
            this.cboSerialBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSerialBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "921600"});
            this.cboSerialBaud.Name = "cboSerialBaud";
            this.cboSerialBaud.Size = new System.Drawing.Size(140, 25);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // comBTN
            // 
            this.comBTN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.comBTN.Font = new System.Drawing.Font("Arial", 9F);
            this.comBTN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.comBTN.Name = "comBTN";
            this.comBTN.Size = new System.Drawing.Size(66, 22);
            this.comBTN.Text = "Open Port";
            this.comBTN.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.comBTN.Click += new System.EventHandler(this.comBTN_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(75, 22);
            this.toolStripButton2.Text = "Handshake";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(83, 22);
            this.toolStripButton3.Text = "Clear Screen";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // frmText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 519);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmText";
            this.Text = "FENTAVIO Font Download";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmText_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmText_FormClosing);
            this.Load += new System.EventHandler(this.frmText_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbTextExtend.ResumeLayout(false);
            this.gbTextExtend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTextEFont)).EndInit();
            this.gbTextStandard.ResumeLayout(false);
            this.gbTextStandard.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPictureList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTextCFont)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnTextSend;
        private System.Windows.Forms.TextBox txtTextSend;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton rbtTextExtend;
        private System.Windows.Forms.GroupBox gbTextExtend;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtTextECoordinate;
        private System.Windows.Forms.NumericUpDown nudTextEFont;
        private System.Windows.Forms.Label txtTextEColorB;
        private System.Windows.Forms.Label txtTextEColorF;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboTextELattice;
        private System.Windows.Forms.ComboBox cboTextECode;
        private System.Windows.Forms.ComboBox cboTextEDisplay;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox gbTextStandard;
        internal System.Windows.Forms.TextBox txtTextSCoordinate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cboTextSFont;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label40;
        internal System.Windows.Forms.NumericUpDown nudTextCFont;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label lblTextCNote;
        private System.Windows.Forms.Button btnTextCChoose;
        private System.Windows.Forms.RadioButton rbtTextCLibaryB;
        private System.Windows.Forms.RadioButton rbtTextCLibaryS;
        internal System.Windows.Forms.TextBox txtTextCPath;
        private System.Windows.Forms.Button btnPictureDown;
        private System.Windows.Forms.Button btnPictureDelAll;
        private System.Windows.Forms.Button btnPictureUp;
        private System.Windows.Forms.Button btnPictureDelOne;
        private System.Windows.Forms.Button brnPictureChoose;
        internal System.Windows.Forms.DataGridView dgvPictureList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Button btnTextCSend;
        internal System.Windows.Forms.RadioButton rbtTextStandard;
        public System.IO.Ports.SerialPort spMain;
        internal System.Windows.Forms.Label label6;
        internal System.ComponentModel.BackgroundWorker bwFontSend;
        internal System.ComponentModel.BackgroundWorker bwFileSend;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cboSerialName;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox cboSerialBaud;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton comBTN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn JY;
    }
}
