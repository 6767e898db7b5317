using System.ComponentModel;
using System.Windows.Forms;
using System;
namespace Valbefen.MediaConverter
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtSSPosition = new System.Windows.Forms.TextBox();
            this.txtTDuration = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFilePath = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderOldFileFormat = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTargetType = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKaiShiShiJian = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderJieshuShiJian = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderJinDu = new System.Windows.Forms.ColumnHeader();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnZhuanHuanSuoYouWeiWanCheng = new System.Windows.Forms.Button();
            this.comboBoxUserSchemes = new System.Windows.Forms.ComboBox();
            this.btnFileConvert = new System.Windows.Forms.Button();
            this.btnAllFileConvert = new System.Windows.Forms.Button();
            this.btnSelectDir = new System.Windows.Forms.Button();
            this.txtDir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSaveOldDir = new System.Windows.Forms.CheckBox();
            this.btnDeleteFile = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.userControlComboBoxBBitrate = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxRFps = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxSSize = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxAspect = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxBtTolerance = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxMaxrateBitrate = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxMinrateBitreate = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxBufsizeSize = new Valbefen.MediaConverter.UserControlComboBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.userControlComboBoxVcodecCodec = new Valbefen.MediaConverter.UserControlComboBox();
            this.chkSameq = new System.Windows.Forms.CheckBox();
            this.chkVn = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.userControlComboBoxAbBitrate = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxArFreq = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxAcChannels = new Valbefen.MediaConverter.UserControlComboBox();
            this.userControlComboBoxAcodecCodec = new Valbefen.MediaConverter.UserControlComboBox();
            this.chkAn = new System.Windows.Forms.CheckBox();
            this.btnDeleteUserSchemes = new System.Windows.Forms.Button();
            this.btnSaveUserSchemes = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxAllFiletoFileFormat = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCaiJian = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 100;
            // 
            // txtSSPosition
            // 
            this.txtSSPosition.Location = new System.Drawing.Point(77, 41);
            this.txtSSPosition.Name = "txtSSPosition";
            this.txtSSPosition.ReadOnly = true;
            this.txtSSPosition.Size = new System.Drawing.Size(108, 21);
            this.txtSSPosition.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtSSPosition, "这个时间可以用“ 11：22：33”的格式\r\n也可以按秒算起");
            // 
            // txtTDuration
            // 
            this.txtTDuration.Location = new System.Drawing.Point(77, 68);
            this.txtTDuration.Name = "txtTDuration";
            this.txtTDuration.ReadOnly = true;
            this.txtTDuration.Size = new System.Drawing.Size(108, 21);
            this.txtTDuration.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtTDuration, "这个时间可以用“ 11：22：33”的格式\r\n也可以按秒算起");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.listView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.Controls.Add(this.btnZhuanHuanSuoYouWeiWanCheng);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxUserSchemes);
            this.splitContainer1.Panel2.Controls.Add(this.btnFileConvert);
            this.splitContainer1.Panel2.Controls.Add(this.btnAllFileConvert);
            this.splitContainer1.Panel2.Controls.Add(this.btnSelectDir);
            this.splitContainer1.Panel2.Controls.Add(this.txtDir);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.chkSaveOldDir);
            this.splitContainer1.Panel2.Controls.Add(this.btnDeleteFile);
            this.splitContainer1.Panel2.Controls.Add(this.btnAddFile);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.btnDeleteUserSchemes);
            this.splitContainer1.Panel2.Controls.Add(this.btnSaveUserSchemes);
            this.splitContainer1.Panel2.Controls.Add(this.label15);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxAllFiletoFileFormat);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1184, 566);
            this.splitContainer1.SplitterDistance = 195;
            this.splitContainer1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeaderFilePath,
            this.columnHeaderOldFileFormat,
            this.columnHeaderTargetType,
            this.columnHeaderKaiShiShiJian,
            this.columnHeaderJieshuShiJian,
            this.columnHeaderJinDu});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1184, 195);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 1;
            // 
            // columnHeaderFilePath
            // 
            this.columnHeaderFilePath.Text = "路径";
            this.columnHeaderFilePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderFilePath.Width = 299;
            // 
            // columnHeaderOldFileFormat
            // 
            this.columnHeaderOldFileFormat.Text = "原格式";
            // 
            // columnHeaderTargetType
            // 
            this.columnHeaderTargetType.Text = "转换成格式";
            this.columnHeaderTargetType.Width = 81;
            // 
            // columnHeaderKaiShiShiJian
            // 
            this.columnHeaderKaiShiShiJian.Text = "开始时间";
            this.columnHeaderKaiShiShiJian.Width = 76;
            // 
            // columnHeaderJieshuShiJian
            // 
            this.columnHeaderJieshuShiJian.Text = "录制时间";
            this.columnHeaderJieshuShiJian.Width = 78;
            // 
            // columnHeaderJinDu
            // 
            this.columnHeaderJinDu.Text = "已转换时间";
            this.columnHeaderJinDu.Width = 81;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(674, 11);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(507, 348);
            this.webBrowser1.TabIndex = 25;
            this.webBrowser1.Url = new System.Uri("http://www.site.example/tuijian.html", System.UriKind.Absolute);
            // 
            // btnZhuanHuanSuoYouWeiWanCheng
            // 
            this.btnZhuanHuanSuoYouWeiWanCheng.Location = new System.Drawing.Point(388, 73);
            this.btnZhuanHuanSuoYouWeiWanCheng.Name = "btnZhuanHuanSuoYouWeiWanCheng";
            this.btnZhuanHuanSuoYouWeiWanCheng.Size = new System.Drawing.Size(139, 23);
            this.btnZhuanHuanSuoYouWeiWanCheng.TabIndex = 24;
            this.btnZhuanHuanSuoYouWeiWanCheng.Text = "转换所有未转换文件";
            this.btnZhuanHuanSuoYouWeiWanCheng.UseVisualStyleBackColor = true;
            this.btnZhuanHuanSuoYouWeiWanCheng.Click += new System.EventHandler(this.btnZhuanHuanSuoYouWeiWanCheng_Click);
            // 
            // comboBoxUserSchemes
            // 
            this.comboBoxUserSchemes.FormattingEnabled = true;
            this.comboBoxUserSchemes.Location = new System.Drawing.Point(284, 47);
            this.comboBoxUserSchemes.Name = "comboBoxUserSchemes";
            this.comboBoxUserSchemes.Size = new System.Drawing.Size(381, 20);
            this.comboBoxUserSchemes.TabIndex = 23;
            this.comboBoxUserSchemes.SelectionChangeCommitted += new System.EventHandler(this.comboBoxUserSchemes_SelectionChangeCommitted);
            // 
            // btnFileConvert
            // 
            this.btnFileConvert.Location = new System.Drawing.Point(284, 73);
            this.btnFileConvert.Name = "btnFileConvert";
            this.btnFileConvert.Size = new System.Drawing.Size(98, 23);
            this.btnFileConvert.TabIndex = 20;
            this.btnFileConvert.Text = "转换指定文件";
            this.btnFileConvert.UseVisualStyleBackColor = true;
            this.btnFileConvert.Click += new System.EventHandler(this.btnFileConvert_Click);
            // 
            // btnAllFileConvert
            // 
            this.btnAllFileConvert.Location = new System.Drawing.Point(213, 73);
            this.btnAllFileConvert.Name = "btnAllFileConvert";
            this.btnAllFileConvert.Size = new System.Drawing.Size(66, 23);
            this.btnAllFileConvert.TabIndex = 19;
            this.btnAllFileConvert.Text = "全部转换";
            this.btnAllFileConvert.UseVisualStyleBackColor = true;
            this.btnAllFileConvert.Click += new System.EventHandler(this.btnAllFileConvert_Click);
            // 
            // btnSelectDir
            // 
            this.btnSelectDir.Enabled = false;
            this.btnSelectDir.Location = new System.Drawing.Point(603, 13);
            this.btnSelectDir.Name = "btnSelectDir";
            this.btnSelectDir.Size = new System.Drawing.Size(62, 23);
            this.btnSelectDir.TabIndex = 18;
            this.btnSelectDir.Text = "选择目录";
            this.btnSelectDir.UseVisualStyleBackColor = true;
            this.btnSelectDir.Click += new System.EventHandler(this.btnSelectDir_Click);
            // 
            // txtDir
            // 
            this.txtDir.Enabled = false;
            this.txtDir.Location = new System.Drawing.Point(362, 15);
            this.txtDir.Name = "txtDir";
            this.txtDir.Size = new System.Drawing.Size(235, 21);
            this.txtDir.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(291, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "另存为目录";
            // 
            // chkSaveOldDir
            // 
            this.chkSaveOldDir.AutoSize = true;
            this.chkSaveOldDir.Checked = true;
            this.chkSaveOldDir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSaveOldDir.Location = new System.Drawing.Point(177, 19);
            this.chkSaveOldDir.Name = "chkSaveOldDir";
            this.chkSaveOldDir.Size = new System.Drawing.Size(108, 16);
            this.chkSaveOldDir.TabIndex = 15;
            this.chkSaveOldDir.Text = "保存到原先目录";
            this.chkSaveOldDir.UseVisualStyleBackColor = true;
            this.chkSaveOldDir.CheckedChanged += new System.EventHandler(this.chkSaveOldDir_CheckedChanged);
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Location = new System.Drawing.Point(96, 13);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteFile.TabIndex = 14;
            this.btnDeleteFile.Text = "删除文件";
            this.btnDeleteFile.UseVisualStyleBackColor = true;
            this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new System.Drawing.Point(15, 13);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(75, 23);
            this.btnAddFile.TabIndex = 13;
            this.btnAddFile.Text = "添加文件";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer2);
            this.groupBox2.Location = new System.Drawing.Point(210, 102);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 257);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "视频选项";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 17);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.flowLayoutPanel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.flowLayoutPanel3);
            this.splitContainer2.Size = new System.Drawing.Size(452, 237);
            this.splitContainer2.SplitterDistance = 220;
            this.splitContainer2.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxBBitrate);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxRFps);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxSSize);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxAspect);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxBtTolerance);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxMaxrateBitrate);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxMinrateBitreate);
            this.flowLayoutPanel2.Controls.Add(this.userControlComboBoxBufsizeSize);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(220, 237);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // userControlComboBoxBBitrate
            // 
            this.userControlComboBoxBBitrate.DataName = "比特率：";
            this.userControlComboBoxBBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxBBitrate.Location = new System.Drawing.Point(3, 3);
            this.userControlComboBoxBBitrate.Name = "userControlComboBoxBBitrate";
            this.userControlComboBoxBBitrate.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxBBitrate.Sorted = false;
            this.userControlComboBoxBBitrate.TabIndex = 0;
            this.userControlComboBoxBBitrate.Tag = " -b ";
            // 
            // userControlComboBoxRFps
            // 
            this.userControlComboBoxRFps.DataName = "帧频：  ";
            this.userControlComboBoxRFps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxRFps.Location = new System.Drawing.Point(3, 32);
            this.userControlComboBoxRFps.Name = "userControlComboBoxRFps";
            this.userControlComboBoxRFps.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxRFps.Sorted = false;
            this.userControlComboBoxRFps.TabIndex = 1;
            this.userControlComboBoxRFps.Tag = " -r ";
            // 
            // userControlComboBoxSSize
            // 
            this.userControlComboBoxSSize.DataName = "分辨率：";
            this.userControlComboBoxSSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxSSize.Location = new System.Drawing.Point(3, 61);
            this.userControlComboBoxSSize.Name = "userControlComboBoxSSize";
            this.userControlComboBoxSSize.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxSSize.Sorted = false;
            this.userControlComboBoxSSize.TabIndex = 2;
            this.userControlComboBoxSSize.Tag = " -s ";
            // 
            // userControlComboBoxAspect
            // 
            this.userControlComboBoxAspect.DataName = "横纵比：";
            this.userControlComboBoxAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxAspect.Location = new System.Drawing.Point(3, 90);
            this.userControlComboBoxAspect.Name = "userControlComboBoxAspect";
            this.userControlComboBoxAspect.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxAspect.Sorted = false;
            this.userControlComboBoxAspect.TabIndex = 3;
            this.userControlComboBoxAspect.Tag = " -aspect ";
            // 
            // userControlComboBoxBtTolerance
            // 
            this.userControlComboBoxBtTolerance.DataName = "视频码率容忍度：";
            this.userControlComboBoxBtTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxBtTolerance.Location = new System.Drawing.Point(3, 119);
            this.userControlComboBoxBtTolerance.Name = "userControlComboBoxBtTolerance";
            this.userControlComboBoxBtTolerance.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxBtTolerance.Sorted = false;
            this.userControlComboBoxBtTolerance.TabIndex = 4;
            this.userControlComboBoxBtTolerance.Tag = "-bt";
            // 
            // userControlComboBoxMaxrateBitrate
            // 
            this.userControlComboBoxMaxrateBitrate.DataName = "最大视频码率容忍度：";
            this.userControlComboBoxMaxrateBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxMaxrateBitrate.Location = new System.Drawing.Point(3, 148);
            this.userControlComboBoxMaxrateBitrate.Name = "userControlComboBoxMaxrateBitrate";
            this.userControlComboBoxMaxrateBitrate.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxMaxrateBitrate.Sorted = false;
            this.userControlComboBoxMaxrateBitrate.TabIndex = 5;
            this.userControlComboBoxMaxrateBitrate.Tag = "-maxrate";
            // 
            // userControlComboBoxMinrateBitreate
            // 
            this.userControlComboBoxMinrateBitreate.DataName = "最小视频码率容忍度：";
            this.userControlComboBoxMinrateBitreate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxMinrateBitreate.Location = new System.Drawing.Point(3, 177);
            this.userControlComboBoxMinrateBitreate.Name = "userControlComboBoxMinrateBitreate";
            this.userControlComboBoxMinrateBitreate.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxMinrateBitreate.Sorted = false;
            this.userControlComboBoxMinrateBitreate.TabIndex = 6;
            this.userControlComboBoxMinrateBitreate.Tag = "-minrate";
            // 
            // userControlComboBoxBufsizeSize
            // 
            this.userControlComboBoxBufsizeSize.DataName = "码率控制缓冲区大小：";
            this.userControlComboBoxBufsizeSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxBufsizeSize.Location = new System.Drawing.Point(3, 206);
            this.userControlComboBoxBufsizeSize.Name = "userControlComboBoxBufsizeSize";
            this.userControlComboBoxBufsizeSize.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxBufsizeSize.Sorted = false;
            this.userControlComboBoxBufsizeSize.TabIndex = 7;
            this.userControlComboBoxBufsizeSize.Tag = "-bufsize";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.userControlComboBoxVcodecCodec);
            this.flowLayoutPanel3.Controls.Add(this.chkSameq);
            this.flowLayoutPanel3.Controls.Add(this.chkVn);
            this.flowLayoutPanel3.Controls.Add(this.label6);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(228, 237);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // userControlComboBoxVcodecCodec
            // 
            this.userControlComboBoxVcodecCodec.DataName = "编解码方式：";
            this.userControlComboBoxVcodecCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxVcodecCodec.Location = new System.Drawing.Point(3, 3);
            this.userControlComboBoxVcodecCodec.Name = "userControlComboBoxVcodecCodec";
            this.userControlComboBoxVcodecCodec.Size = new System.Drawing.Size(214, 23);
            this.userControlComboBoxVcodecCodec.Sorted = false;
            this.userControlComboBoxVcodecCodec.TabIndex = 8;
            this.userControlComboBoxVcodecCodec.Tag = "-vcodec";
            // 
            // chkSameq
            // 
            this.chkSameq.AutoSize = true;
            this.chkSameq.Location = new System.Drawing.Point(3, 32);
            this.chkSameq.Name = "chkSameq";
            this.chkSameq.Size = new System.Drawing.Size(156, 16);
            this.chkSameq.TabIndex = 0;
            this.chkSameq.Text = "使用同样视频质量作为源";
            this.chkSameq.UseVisualStyleBackColor = true;
            this.chkSameq.CheckedChanged += new System.EventHandler(this.chkSameq_CheckedChanged);
            // 
            // chkVn
            // 
            this.chkVn.AutoSize = true;
            this.chkVn.Location = new System.Drawing.Point(3, 54);
            this.chkVn.Name = "chkVn";
            this.chkVn.Size = new System.Drawing.Size(96, 16);
            this.chkVn.TabIndex = 1;
            this.chkVn.Text = "不做视频记录";
            this.chkVn.UseVisualStyleBackColor = true;
            this.chkVn.CheckedChanged += new System.EventHandler(this.chkVn_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(214, 127);
            this.label6.TabIndex = 9;
            this.label6.Text = "比特率、音频码率、视频码率：单位：bits/s\r\n音频采集率：单位：hz\r\n如果您绝对本软件不错，欢迎支持作者继续开发别的好用的软件，不限金额。\r\n本软件没有任何限制。\r\n作者：张三\r\n支付宝：author@mail.example \r\n\r\n如有企业需要开发软件，请联系我。";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel1);
            this.groupBox4.Location = new System.Drawing.Point(12, 193);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(192, 166);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "音频选项";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.userControlComboBoxAbBitrate);
            this.flowLayoutPanel1.Controls.Add(this.userControlComboBoxArFreq);
            this.flowLayoutPanel1.Controls.Add(this.userControlComboBoxAcChannels);
            this.flowLayoutPanel1.Controls.Add(this.userControlComboBoxAcodecCodec);
            this.flowLayoutPanel1.Controls.Add(this.chkAn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(186, 146);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // userControlComboBoxAbBitrate
            // 
            this.userControlComboBoxAbBitrate.DataName = "音频码率： ";
            this.userControlComboBoxAbBitrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxAbBitrate.Location = new System.Drawing.Point(3, 3);
            this.userControlComboBoxAbBitrate.Name = "userControlComboBoxAbBitrate";
            this.userControlComboBoxAbBitrate.Size = new System.Drawing.Size(180, 23);
            this.userControlComboBoxAbBitrate.Sorted = false;
            this.userControlComboBoxAbBitrate.TabIndex = 0;
            this.userControlComboBoxAbBitrate.Tag = " -ab ";
            // 
            // userControlComboBoxArFreq
            // 
            this.userControlComboBoxArFreq.DataName = "音频采集率:";
            this.userControlComboBoxArFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxArFreq.Location = new System.Drawing.Point(3, 32);
            this.userControlComboBoxArFreq.Name = "userControlComboBoxArFreq";
            this.userControlComboBoxArFreq.Size = new System.Drawing.Size(180, 23);
            this.userControlComboBoxArFreq.Sorted = false;
            this.userControlComboBoxArFreq.TabIndex = 1;
            this.userControlComboBoxArFreq.Tag = " -ar ";
            // 
            // userControlComboBoxAcChannels
            // 
            this.userControlComboBoxAcChannels.DataName = "通道：     ";
            this.userControlComboBoxAcChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxAcChannels.Location = new System.Drawing.Point(3, 61);
            this.userControlComboBoxAcChannels.Name = "userControlComboBoxAcChannels";
            this.userControlComboBoxAcChannels.Size = new System.Drawing.Size(180, 23);
            this.userControlComboBoxAcChannels.Sorted = false;
            this.userControlComboBoxAcChannels.TabIndex = 2;
            this.userControlComboBoxAcChannels.Tag = " -ac ";
            // 
            // userControlComboBoxAcodecCodec
            // 
            this.userControlComboBoxAcodecCodec.DataName = "编解码方式：";
            this.userControlComboBoxAcodecCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.userControlComboBoxAcodecCodec.Location = new System.Drawing.Point(3, 90);
            this.userControlComboBoxAcodecCodec.Name = "userControlComboBoxAcodecCodec";
            this.userControlComboBoxAcodecCodec.Size = new System.Drawing.Size(180, 23);
            this.userControlComboBoxAcodecCodec.Sorted = false;
            this.userControlComboBoxAcodecCodec.TabIndex = 3;
            this.userControlComboBoxAcodecCodec.Tag = " -acodec ";
            // 
            // chkAn
            // 
            this.chkAn.AutoSize = true;
            this.chkAn.Location = new System.Drawing.Point(3, 119);
            this.chkAn.Name = "chkAn";
            this.chkAn.Size = new System.Drawing.Size(96, 16);
            this.chkAn.TabIndex = 3;
            this.chkAn.Text = "不做记录音频";
            this.chkAn.UseVisualStyleBackColor = true;
            this.chkAn.CheckedChanged += new System.EventHandler(this.chkAn_CheckedChanged);
            // 
            // btnDeleteUserSchemes
            // 
            this.btnDeleteUserSchemes.Location = new System.Drawing.Point(601, 73);
            this.btnDeleteUserSchemes.Name = "btnDeleteUserSchemes";
            this.btnDeleteUserSchemes.Size = new System.Drawing.Size(62, 23);
            this.btnDeleteUserSchemes.TabIndex = 9;
            this.btnDeleteUserSchemes.Text = "删除配置";
            this.btnDeleteUserSchemes.UseVisualStyleBackColor = true;
            this.btnDeleteUserSchemes.Click += new System.EventHandler(this.btnDeleteUserSchemes_Click);
            // 
            // btnSaveUserSchemes
            // 
            this.btnSaveUserSchemes.Location = new System.Drawing.Point(533, 73);
            this.btnSaveUserSchemes.Name = "btnSaveUserSchemes";
            this.btnSaveUserSchemes.Size = new System.Drawing.Size(62, 23);
            this.btnSaveUserSchemes.TabIndex = 8;
            this.btnSaveUserSchemes.Text = "保存配置";
            this.btnSaveUserSchemes.UseVisualStyleBackColor = true;
            this.btnSaveUserSchemes.Click += new System.EventHandler(this.btnSaveUserSchemes_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(214, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "自定义配置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "转换成格式：";
            // 
            // comboBoxAllFiletoFileFormat
            // 
            this.comboBoxAllFiletoFileFormat.FormattingEnabled = true;
            this.comboBoxAllFiletoFileFormat.Location = new System.Drawing.Point(123, 41);
            this.comboBoxAllFiletoFileFormat.Name = "comboBoxAllFiletoFileFormat";
            this.comboBoxAllFiletoFileFormat.Size = new System.Drawing.Size(81, 20);
            this.comboBoxAllFiletoFileFormat.TabIndex = 4;
            this.comboBoxAllFiletoFileFormat.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAllFiletoFileFormat_SelectionChangeCommitted_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSSPosition);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkCaiJian);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtTDuration);
            this.groupBox1.Location = new System.Drawing.Point(13, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(191, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通用选项";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "录制时间：";
            // 
            // chkCaiJian
            // 
            this.chkCaiJian.AutoSize = true;
            this.chkCaiJian.Location = new System.Drawing.Point(8, 13);
            this.chkCaiJian.Name = "chkCaiJian";
            this.chkCaiJian.Size = new System.Drawing.Size(48, 16);
            this.chkCaiJian.TabIndex = 9;
            this.chkCaiJian.Text = "裁剪";
            this.chkCaiJian.UseVisualStyleBackColor = true;
            this.chkCaiJian.CheckedChanged += new System.EventHandler(this.chkCaiJian_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "开始时间：";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 566);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "音频视频3GPMP4MP3格式万能媒体转换器加剪切器";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTDuration;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSSPosition;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxAllFiletoFileFormat;
        private System.Windows.Forms.ListView listView1;
        private CheckBox chkAn;
        private Button btnDeleteUserSchemes;
        private Button btnSaveUserSchemes;
        private Label label15;
        private GroupBox groupBox4;
        private FlowLayoutPanel flowLayoutPanel1;
        private UserControlComboBox userControlComboBoxAbBitrate;
        private UserControlComboBox userControlComboBoxArFreq;
        private UserControlComboBox userControlComboBoxAcChannels;
        private UserControlComboBox userControlComboBoxAcodecCodec;
        private GroupBox groupBox2;
        private SplitContainer splitContainer2;
        private FlowLayoutPanel flowLayoutPanel2;
        private UserControlComboBox userControlComboBoxBBitrate;
        private UserControlComboBox userControlComboBoxRFps;
        private UserControlComboBox userControlComboBoxSSize;
        private UserControlComboBox userControlComboBoxAspect;
        private FlowLayoutPanel flowLayoutPanel3;
        private UserControlComboBox userControlComboBoxBtTolerance;
        private UserControlComboBox userControlComboBoxMaxrateBitrate;
        private UserControlComboBox userControlComboBoxMinrateBitreate;
        private UserControlComboBox userControlComboBoxBufsizeSize;
        private UserControlComboBox userControlComboBoxVcodecCodec;
        private CheckBox chkSameq;
        private CheckBox chkVn;
        private Button btnAddFile;
        private Button btnSelectDir;
        private TextBox txtDir;
        private Label label1;
        private CheckBox chkSaveOldDir;
        private Button btnDeleteFile;
        private Button btnFileConvert;
        private Button btnAllFileConvert;
        private ComboBox comboBoxUserSchemes;
        private CheckBox chkCaiJian;
        private ColumnHeader columnHeaderFilePath;
        private ColumnHeader columnHeaderOldFileFormat;
        private ColumnHeader columnHeaderTargetType;
        private ColumnHeader columnHeaderKaiShiShiJian;
        private ColumnHeader columnHeaderJieshuShiJian;
        private ColumnHeader columnHeaderJinDu;
        private Label label6;
        private OpenFileDialog openFileDialog1;
        private ColumnHeader columnHeader1;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button btnZhuanHuanSuoYouWeiWanCheng;
        private WebBrowser webBrowser1;
    }
}
