namespace EasyNavigator_GUI
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.treeViewNetwork = new System.Windows.Forms.TreeView();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonRunStop = new System.Windows.Forms.Button();
            this.timer_Blink = new System.Windows.Forms.Timer(this.components);
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxSlaveName = new System.Windows.Forms.TextBox();
            this.textBoxPdoName = new System.Windows.Forms.TextBox();
            this.textBoxEntryName = new System.Windows.Forms.TextBox();
            this.labelPdoName = new System.Windows.Forms.Label();
            this.labelEntryName = new System.Windows.Forms.Label();
            this.textBoxEntryIndex = new System.Windows.Forms.TextBox();
            this.textBoxPdoType = new System.Windows.Forms.TextBox();
            this.labelPdoType = new System.Windows.Forms.Label();
            this.textBoxEntryDataType = new System.Windows.Forms.TextBox();
            this.labelEntryDataType = new System.Windows.Forms.Label();
            this.textBoxEntryBitSize = new System.Windows.Forms.TextBox();
            this.labelEntryBitSize = new System.Windows.Forms.Label();
            this.groupBoxSlave = new System.Windows.Forms.GroupBox();
            this.labelSlaveName = new System.Windows.Forms.Label();
            this.groupBoxPdo = new System.Windows.Forms.GroupBox();
            this.groupBoxEntry = new System.Windows.Forms.GroupBox();
            this.textBoxEntryValueDec = new System.Windows.Forms.TextBox();
            this.labelEntryValueDec = new System.Windows.Forms.Label();
            this.textBoxEntryValueHex = new System.Windows.Forms.TextBox();
            this.labelEntryValueHex = new System.Windows.Forms.Label();
            this.timer_RefreshData = new System.Windows.Forms.Timer(this.components);
            this.textBoxEntryValueBin_0 = new System.Windows.Forms.TextBox();
            this.labelEntryValueBin_0 = new System.Windows.Forms.Label();
            this.textBoxEntryValueBin_1 = new System.Windows.Forms.TextBox();
            this.textBoxEntryValueBin_2 = new System.Windows.Forms.TextBox();
            this.textBoxEntryValueBin_3 = new System.Windows.Forms.TextBox();
            this.labelEntryValueBin_1 = new System.Windows.Forms.Label();
            this.labelEntryValueBin_2 = new System.Windows.Forms.Label();
            this.labelEntryValueBin_3 = new System.Windows.Forms.Label();
            this.groupBoxValue = new System.Windows.Forms.GroupBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.toolTipNoEdit = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxWkc = new System.Windows.Forms.CheckBox();
            this.checkBoxOp = new System.Windows.Forms.CheckBox();
            this.groupBoxSlave.SuspendLayout();
            this.groupBoxPdo.SuspendLayout();
            this.groupBoxEntry.SuspendLayout();
            this.groupBoxValue.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewNetwork
            // 
            this.treeViewNetwork.BackColor = System.Drawing.Color.White;
            this.treeViewNetwork.ForeColor = System.Drawing.Color.Black;
            this.treeViewNetwork.Location = new System.Drawing.Point(18, 74);
            this.treeViewNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.treeViewNetwork.Name = "treeViewNetwork";
            this.treeViewNetwork.Size = new System.Drawing.Size(362, 584);
            this.treeViewNetwork.TabIndex = 0;
            this.treeViewNetwork.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewNetwork_AfterSelect_1);
            // 
            // buttonScan
            // 
            this.buttonScan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonScan.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonScan.Location = new System.Drawing.Point(18, 28);
            this.buttonScan.Margin = new System.Windows.Forms.Padding(4);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(101, 40);
            this.buttonScan.TabIndex = 1;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = false;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // buttonRunStop
            // 
            this.buttonRunStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonRunStop.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRunStop.Location = new System.Drawing.Point(280, 28);
            this.buttonRunStop.Margin = new System.Windows.Forms.Padding(4);
            this.buttonRunStop.Name = "buttonRunStop";
            this.buttonRunStop.Size = new System.Drawing.Size(101, 40);
            this.buttonRunStop.TabIndex = 2;
            this.buttonRunStop.Text = "Run";
            this.buttonRunStop.UseVisualStyleBackColor = false;
            this.buttonRunStop.Visible = false;
            this.buttonRunStop.Click += new System.EventHandler(this.buttonRunStop_Click);
            // 
            // timer_Blink
            // 
            this.timer_Blink.Interval = 500;
            this.timer_Blink.Tick += new System.EventHandler(this.timer_Blink_Tick);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(126, 28);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(148, 18);
            this.labelStatus.TabIndex = 6;
            this.labelStatus.Text = "Reading EEPROM";
            this.labelStatus.Visible = false;
            // 
            // textBoxSlaveName
            // 
            this.textBoxSlaveName.BackColor = System.Drawing.Color.White;
            this.textBoxSlaveName.Location = new System.Drawing.Point(6, 23);
            this.textBoxSlaveName.Name = "textBoxSlaveName";
            this.textBoxSlaveName.ReadOnly = true;
            this.textBoxSlaveName.Size = new System.Drawing.Size(216, 26);
            this.textBoxSlaveName.TabIndex = 7;
            this.textBoxSlaveName.Visible = false;
            // 
            // textBoxPdoName
            // 
            this.textBoxPdoName.BackColor = System.Drawing.Color.White;
            this.textBoxPdoName.Location = new System.Drawing.Point(6, 23);
            this.textBoxPdoName.Name = "textBoxPdoName";
            this.textBoxPdoName.ReadOnly = true;
            this.textBoxPdoName.Size = new System.Drawing.Size(216, 26);
            this.textBoxPdoName.TabIndex = 9;
            this.textBoxPdoName.Visible = false;
            // 
            // textBoxEntryName
            // 
            this.textBoxEntryName.BackColor = System.Drawing.Color.White;
            this.textBoxEntryName.Location = new System.Drawing.Point(6, 23);
            this.textBoxEntryName.Name = "textBoxEntryName";
            this.textBoxEntryName.ReadOnly = true;
            this.textBoxEntryName.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryName.TabIndex = 10;
            this.textBoxEntryName.Visible = false;
            // 
            // labelPdoName
            // 
            this.labelPdoName.AutoSize = true;
            this.labelPdoName.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPdoName.Location = new System.Drawing.Point(228, 30);
            this.labelPdoName.Name = "labelPdoName";
            this.labelPdoName.Size = new System.Drawing.Size(49, 19);
            this.labelPdoName.TabIndex = 11;
            this.labelPdoName.Text = "Name";
            this.labelPdoName.Visible = false;
            // 
            // labelEntryName
            // 
            this.labelEntryName.AutoSize = true;
            this.labelEntryName.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryName.Location = new System.Drawing.Point(228, 30);
            this.labelEntryName.Name = "labelEntryName";
            this.labelEntryName.Size = new System.Drawing.Size(49, 19);
            this.labelEntryName.TabIndex = 12;
            this.labelEntryName.Text = "Name";
            this.labelEntryName.Visible = false;
            // 
            // textBoxEntryIndex
            // 
            this.textBoxEntryIndex.BackColor = System.Drawing.Color.White;
            this.textBoxEntryIndex.Enabled = false;
            this.textBoxEntryIndex.Location = new System.Drawing.Point(426, 627);
            this.textBoxEntryIndex.Name = "textBoxEntryIndex";
            this.textBoxEntryIndex.Size = new System.Drawing.Size(58, 24);
            this.textBoxEntryIndex.TabIndex = 13;
            this.textBoxEntryIndex.Visible = false;
            // 
            // textBoxPdoType
            // 
            this.textBoxPdoType.BackColor = System.Drawing.Color.White;
            this.textBoxPdoType.Location = new System.Drawing.Point(6, 53);
            this.textBoxPdoType.Name = "textBoxPdoType";
            this.textBoxPdoType.ReadOnly = true;
            this.textBoxPdoType.Size = new System.Drawing.Size(216, 26);
            this.textBoxPdoType.TabIndex = 15;
            this.textBoxPdoType.Visible = false;
            // 
            // labelPdoType
            // 
            this.labelPdoType.AutoSize = true;
            this.labelPdoType.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPdoType.Location = new System.Drawing.Point(228, 60);
            this.labelPdoType.Name = "labelPdoType";
            this.labelPdoType.Size = new System.Drawing.Size(49, 19);
            this.labelPdoType.TabIndex = 16;
            this.labelPdoType.Text = "Type";
            this.labelPdoType.Visible = false;
            // 
            // textBoxEntryDataType
            // 
            this.textBoxEntryDataType.BackColor = System.Drawing.Color.White;
            this.textBoxEntryDataType.Location = new System.Drawing.Point(6, 53);
            this.textBoxEntryDataType.Name = "textBoxEntryDataType";
            this.textBoxEntryDataType.ReadOnly = true;
            this.textBoxEntryDataType.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryDataType.TabIndex = 17;
            this.textBoxEntryDataType.Visible = false;
            this.textBoxEntryDataType.TextChanged += new System.EventHandler(this.textBoxEntryDataType_TextChanged);
            // 
            // labelEntryDataType
            // 
            this.labelEntryDataType.AutoSize = true;
            this.labelEntryDataType.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryDataType.Location = new System.Drawing.Point(228, 60);
            this.labelEntryDataType.Name = "labelEntryDataType";
            this.labelEntryDataType.Size = new System.Drawing.Size(99, 19);
            this.labelEntryDataType.TabIndex = 18;
            this.labelEntryDataType.Text = "Data type";
            this.labelEntryDataType.Visible = false;
            // 
            // textBoxEntryBitSize
            // 
            this.textBoxEntryBitSize.BackColor = System.Drawing.Color.White;
            this.textBoxEntryBitSize.Location = new System.Drawing.Point(6, 81);
            this.textBoxEntryBitSize.Name = "textBoxEntryBitSize";
            this.textBoxEntryBitSize.ReadOnly = true;
            this.textBoxEntryBitSize.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryBitSize.TabIndex = 19;
            this.textBoxEntryBitSize.Visible = false;
            // 
            // labelEntryBitSize
            // 
            this.labelEntryBitSize.AutoSize = true;
            this.labelEntryBitSize.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryBitSize.Location = new System.Drawing.Point(228, 88);
            this.labelEntryBitSize.Name = "labelEntryBitSize";
            this.labelEntryBitSize.Size = new System.Drawing.Size(89, 19);
            this.labelEntryBitSize.TabIndex = 20;
            this.labelEntryBitSize.Text = "Bit size";
            this.labelEntryBitSize.Visible = false;
            // 
            // groupBoxSlave
            // 
            this.groupBoxSlave.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSlave.Controls.Add(this.labelSlaveName);
            this.groupBoxSlave.Controls.Add(this.textBoxSlaveName);
            this.groupBoxSlave.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSlave.Location = new System.Drawing.Point(420, 136);
            this.groupBoxSlave.Name = "groupBoxSlave";
            this.groupBoxSlave.Size = new System.Drawing.Size(366, 57);
            this.groupBoxSlave.TabIndex = 21;
            this.groupBoxSlave.TabStop = false;
            this.groupBoxSlave.Text = "SLAVE";
            this.groupBoxSlave.Visible = false;
            // 
            // labelSlaveName
            // 
            this.labelSlaveName.AccessibleRole = System.Windows.Forms.AccessibleRole.Cursor;
            this.labelSlaveName.AutoSize = true;
            this.labelSlaveName.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSlaveName.Location = new System.Drawing.Point(228, 30);
            this.labelSlaveName.Name = "labelSlaveName";
            this.labelSlaveName.Size = new System.Drawing.Size(49, 19);
            this.labelSlaveName.TabIndex = 12;
            this.labelSlaveName.Text = "Name";
            this.labelSlaveName.Visible = false;
            // 
            // groupBoxPdo
            // 
            this.groupBoxPdo.Controls.Add(this.textBoxPdoName);
            this.groupBoxPdo.Controls.Add(this.textBoxPdoType);
            this.groupBoxPdo.Controls.Add(this.labelPdoName);
            this.groupBoxPdo.Controls.Add(this.labelPdoType);
            this.groupBoxPdo.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxPdo.Location = new System.Drawing.Point(420, 199);
            this.groupBoxPdo.Name = "groupBoxPdo";
            this.groupBoxPdo.Size = new System.Drawing.Size(366, 90);
            this.groupBoxPdo.TabIndex = 22;
            this.groupBoxPdo.TabStop = false;
            this.groupBoxPdo.Text = "PDO";
            this.groupBoxPdo.Visible = false;
            // 
            // groupBoxEntry
            // 
            this.groupBoxEntry.Controls.Add(this.textBoxEntryName);
            this.groupBoxEntry.Controls.Add(this.textBoxEntryDataType);
            this.groupBoxEntry.Controls.Add(this.textBoxEntryBitSize);
            this.groupBoxEntry.Controls.Add(this.labelEntryBitSize);
            this.groupBoxEntry.Controls.Add(this.labelEntryDataType);
            this.groupBoxEntry.Controls.Add(this.labelEntryName);
            this.groupBoxEntry.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxEntry.Location = new System.Drawing.Point(420, 295);
            this.groupBoxEntry.Name = "groupBoxEntry";
            this.groupBoxEntry.Size = new System.Drawing.Size(366, 118);
            this.groupBoxEntry.TabIndex = 23;
            this.groupBoxEntry.TabStop = false;
            this.groupBoxEntry.Text = "Entry";
            this.groupBoxEntry.Visible = false;
            // 
            // textBoxEntryValueDec
            // 
            this.textBoxEntryValueDec.BackColor = System.Drawing.Color.White;
            this.textBoxEntryValueDec.Location = new System.Drawing.Point(6, 22);
            this.textBoxEntryValueDec.Name = "textBoxEntryValueDec";
            this.textBoxEntryValueDec.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryValueDec.TabIndex = 24;
            this.toolTipNoEdit.SetToolTip(this.textBoxEntryValueDec, "You cannot edit\r\nthe value of and\r\ninput entry\r\n\r\n");
            this.textBoxEntryValueDec.Visible = false;
            this.textBoxEntryValueDec.TextChanged += new System.EventHandler(this.textBoxEntryValueDec_TextChanged);
            this.textBoxEntryValueDec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryValueDec_KeyPress);
            // 
            // labelEntryValueDec
            // 
            this.labelEntryValueDec.AutoSize = true;
            this.labelEntryValueDec.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryValueDec.Location = new System.Drawing.Point(228, 29);
            this.labelEntryValueDec.Name = "labelEntryValueDec";
            this.labelEntryValueDec.Size = new System.Drawing.Size(39, 19);
            this.labelEntryValueDec.TabIndex = 25;
            this.labelEntryValueDec.Text = "dec";
            this.labelEntryValueDec.Visible = false;
            // 
            // textBoxEntryValueHex
            // 
            this.textBoxEntryValueHex.BackColor = System.Drawing.Color.White;
            this.textBoxEntryValueHex.Location = new System.Drawing.Point(6, 52);
            this.textBoxEntryValueHex.Name = "textBoxEntryValueHex";
            this.textBoxEntryValueHex.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryValueHex.TabIndex = 26;
            this.toolTipNoEdit.SetToolTip(this.textBoxEntryValueHex, "You cannot edit\r\nthe value of and\r\ninput entry");
            this.textBoxEntryValueHex.Visible = false;
            this.textBoxEntryValueHex.TextChanged += new System.EventHandler(this.textBoxEntryValueHex_TextChanged);
            this.textBoxEntryValueHex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryValueHex_KeyPress);
            // 
            // labelEntryValueHex
            // 
            this.labelEntryValueHex.AutoSize = true;
            this.labelEntryValueHex.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryValueHex.Location = new System.Drawing.Point(228, 59);
            this.labelEntryValueHex.Name = "labelEntryValueHex";
            this.labelEntryValueHex.Size = new System.Drawing.Size(49, 19);
            this.labelEntryValueHex.TabIndex = 27;
            this.labelEntryValueHex.Text = "hex ";
            this.labelEntryValueHex.Visible = false;
            // 
            // timer_RefreshData
            // 
            this.timer_RefreshData.Interval = 200;
            this.timer_RefreshData.Tick += new System.EventHandler(this.Timer_RefreshData_Tick);
            // 
            // textBoxEntryValueBin_0
            // 
            this.textBoxEntryValueBin_0.BackColor = System.Drawing.Color.White;
            this.textBoxEntryValueBin_0.Location = new System.Drawing.Point(6, 86);
            this.textBoxEntryValueBin_0.Name = "textBoxEntryValueBin_0";
            this.textBoxEntryValueBin_0.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryValueBin_0.TabIndex = 28;
            this.toolTipNoEdit.SetToolTip(this.textBoxEntryValueBin_0, "You cannot edit\r\nthe value of and\r\ninput entry");
            this.textBoxEntryValueBin_0.Visible = false;
            this.textBoxEntryValueBin_0.TextChanged += new System.EventHandler(this.textBoxEntryValueBin_0_TextChanged);
            this.textBoxEntryValueBin_0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryValueBin_0_KeyPress);
            this.textBoxEntryValueBin_0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEntryValueBin_KeyDown);
            // 
            // labelEntryValueBin_0
            // 
            this.labelEntryValueBin_0.AutoSize = true;
            this.labelEntryValueBin_0.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryValueBin_0.Location = new System.Drawing.Point(228, 93);
            this.labelEntryValueBin_0.Name = "labelEntryValueBin_0";
            this.labelEntryValueBin_0.Size = new System.Drawing.Size(129, 19);
            this.labelEntryValueBin_0.TabIndex = 29;
            this.labelEntryValueBin_0.Text = "bin D[15..0]";
            this.labelEntryValueBin_0.Visible = false;
            // 
            // textBoxEntryValueBin_1
            // 
            this.textBoxEntryValueBin_1.BackColor = System.Drawing.Color.White;
            this.textBoxEntryValueBin_1.Location = new System.Drawing.Point(6, 111);
            this.textBoxEntryValueBin_1.Name = "textBoxEntryValueBin_1";
            this.textBoxEntryValueBin_1.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryValueBin_1.TabIndex = 30;
            this.toolTipNoEdit.SetToolTip(this.textBoxEntryValueBin_1, "You cannot edit\r\nthe value of and\r\ninput entry");
            this.textBoxEntryValueBin_1.Visible = false;
            this.textBoxEntryValueBin_1.TextChanged += new System.EventHandler(this.textBoxEntryValueBin_1_TextChanged);
            this.textBoxEntryValueBin_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryValueBin_1_KeyPress);
            this.textBoxEntryValueBin_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEntryValueBin_KeyDown);
            // 
            // textBoxEntryValueBin_2
            // 
            this.textBoxEntryValueBin_2.BackColor = System.Drawing.Color.White;
            this.textBoxEntryValueBin_2.Location = new System.Drawing.Point(6, 136);
            this.textBoxEntryValueBin_2.Name = "textBoxEntryValueBin_2";
            this.textBoxEntryValueBin_2.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryValueBin_2.TabIndex = 31;
            this.toolTipNoEdit.SetToolTip(this.textBoxEntryValueBin_2, "You cannot edit\r\nthe value of and\r\ninput entry");
            this.textBoxEntryValueBin_2.Visible = false;
            this.textBoxEntryValueBin_2.TextChanged += new System.EventHandler(this.textBoxEntryValueBin_2_TextChanged);
            this.textBoxEntryValueBin_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryValueBin_2_KeyPress);
            this.textBoxEntryValueBin_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEntryValueBin_KeyDown);
            // 
            // textBoxEntryValueBin_3
            // 
            this.textBoxEntryValueBin_3.BackColor = System.Drawing.Color.White;
            this.textBoxEntryValueBin_3.Location = new System.Drawing.Point(6, 161);
            this.textBoxEntryValueBin_3.Name = "textBoxEntryValueBin_3";
            this.textBoxEntryValueBin_3.Size = new System.Drawing.Size(216, 26);
            this.textBoxEntryValueBin_3.TabIndex = 32;
            this.toolTipNoEdit.SetToolTip(this.textBoxEntryValueBin_3, "You cannot edit\r\nthe value of and\r\ninput entry");
            this.textBoxEntryValueBin_3.Visible = false;
            this.textBoxEntryValueBin_3.TextChanged += new System.EventHandler(this.textBoxEntryValueBin_3_TextChanged);
            this.textBoxEntryValueBin_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEntryValueBin_3_KeyPress);
            this.textBoxEntryValueBin_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxEntryValueBin_KeyDown);
            // 
            // labelEntryValueBin_1
            // 
            this.labelEntryValueBin_1.AutoSize = true;
            this.labelEntryValueBin_1.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryValueBin_1.Location = new System.Drawing.Point(228, 118);
            this.labelEntryValueBin_1.Name = "labelEntryValueBin_1";
            this.labelEntryValueBin_1.Size = new System.Drawing.Size(139, 19);
            this.labelEntryValueBin_1.TabIndex = 33;
            this.labelEntryValueBin_1.Text = "bin D[31..16]";
            this.labelEntryValueBin_1.Visible = false;
            // 
            // labelEntryValueBin_2
            // 
            this.labelEntryValueBin_2.AutoSize = true;
            this.labelEntryValueBin_2.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryValueBin_2.Location = new System.Drawing.Point(228, 143);
            this.labelEntryValueBin_2.Name = "labelEntryValueBin_2";
            this.labelEntryValueBin_2.Size = new System.Drawing.Size(139, 19);
            this.labelEntryValueBin_2.TabIndex = 34;
            this.labelEntryValueBin_2.Text = "bin D[47..32]";
            this.labelEntryValueBin_2.Visible = false;
            // 
            // labelEntryValueBin_3
            // 
            this.labelEntryValueBin_3.AutoSize = true;
            this.labelEntryValueBin_3.Font = new System.Drawing.Font("Courier New", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEntryValueBin_3.Location = new System.Drawing.Point(228, 168);
            this.labelEntryValueBin_3.Name = "labelEntryValueBin_3";
            this.labelEntryValueBin_3.Size = new System.Drawing.Size(139, 19);
            this.labelEntryValueBin_3.TabIndex = 35;
            this.labelEntryValueBin_3.Text = "bin D[63..48]";
            this.labelEntryValueBin_3.Visible = false;
            // 
            // groupBoxValue
            // 
            this.groupBoxValue.Controls.Add(this.buttonWrite);
            this.groupBoxValue.Controls.Add(this.textBoxEntryValueDec);
            this.groupBoxValue.Controls.Add(this.labelEntryValueBin_3);
            this.groupBoxValue.Controls.Add(this.labelEntryValueDec);
            this.groupBoxValue.Controls.Add(this.labelEntryValueBin_2);
            this.groupBoxValue.Controls.Add(this.textBoxEntryValueHex);
            this.groupBoxValue.Controls.Add(this.labelEntryValueBin_1);
            this.groupBoxValue.Controls.Add(this.labelEntryValueHex);
            this.groupBoxValue.Controls.Add(this.textBoxEntryValueBin_3);
            this.groupBoxValue.Controls.Add(this.textBoxEntryValueBin_1);
            this.groupBoxValue.Controls.Add(this.textBoxEntryValueBin_2);
            this.groupBoxValue.Controls.Add(this.textBoxEntryValueBin_0);
            this.groupBoxValue.Controls.Add(this.labelEntryValueBin_0);
            this.groupBoxValue.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxValue.Location = new System.Drawing.Point(420, 419);
            this.groupBoxValue.Name = "groupBoxValue";
            this.groupBoxValue.Size = new System.Drawing.Size(366, 202);
            this.groupBoxValue.TabIndex = 36;
            this.groupBoxValue.TabStop = false;
            this.groupBoxValue.Text = "VALUE";
            this.groupBoxValue.Visible = false;
            // 
            // buttonWrite
            // 
            this.buttonWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonWrite.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWrite.Location = new System.Drawing.Point(284, 22);
            this.buttonWrite.Margin = new System.Windows.Forms.Padding(4);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(73, 40);
            this.buttonWrite.TabIndex = 37;
            this.buttonWrite.Text = "Write";
            this.toolTipNoEdit.SetToolTip(this.buttonWrite, "pollo\r\n");
            this.buttonWrite.UseVisualStyleBackColor = false;
            this.buttonWrite.Visible = false;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuInfo});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.MaximumSize = new System.Drawing.Size(800, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.Stretch = false;
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuInfo
            // 
            this.toolStripMenuInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuAbout,
            this.toolStripMenuHelp});
            this.toolStripMenuInfo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuInfo.Name = "toolStripMenuInfo";
            this.toolStripMenuInfo.Size = new System.Drawing.Size(52, 20);
            this.toolStripMenuInfo.Text = "Info";
            // 
            // toolStripMenuAbout
            // 
            this.toolStripMenuAbout.Name = "toolStripMenuAbout";
            this.toolStripMenuAbout.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuAbout.Text = "About";
            this.toolStripMenuAbout.Click += new System.EventHandler(this.toolStripMenuAbout_Click);
            // 
            // toolStripMenuHelp
            // 
            this.toolStripMenuHelp.Name = "toolStripMenuHelp";
            this.toolStripMenuHelp.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuHelp.Text = "Help";
            this.toolStripMenuHelp.Click += new System.EventHandler(this.toolStripMenuHelp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Gabriola", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(661, 624);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 39);
            this.label1.TabIndex = 40;
            this.label1.Text = "Designed in Italy";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Courier New", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(640, 117);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(128, 16);
            this.linkLabel1.TabIndex = 42;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor-site.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.BackgroundImage")));
            this.pictureBoxLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLogo.ErrorImage = null;
            this.pictureBoxLogo.InitialImage = null;
            this.pictureBoxLogo.Location = new System.Drawing.Point(627, 28);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(150, 82);
            this.pictureBoxLogo.TabIndex = 44;
            this.pictureBoxLogo.TabStop = false;
            // 
            // toolTipNoEdit
            // 
            this.toolTipNoEdit.Active = false;
            this.toolTipNoEdit.AutomaticDelay = 10;
            this.toolTipNoEdit.AutoPopDelay = 3000;
            this.toolTipNoEdit.InitialDelay = 10;
            this.toolTipNoEdit.IsBalloon = true;
            this.toolTipNoEdit.ReshowDelay = 2;
            this.toolTipNoEdit.ShowAlways = true;
            // 
            // checkBoxWkc
            // 
            this.checkBoxWkc.AutoSize = true;
            this.checkBoxWkc.Checked = true;
            this.checkBoxWkc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWkc.Location = new System.Drawing.Point(426, 28);
            this.checkBoxWkc.Name = "checkBoxWkc";
            this.checkBoxWkc.Size = new System.Drawing.Size(108, 21);
            this.checkBoxWkc.TabIndex = 46;
            this.checkBoxWkc.Text = "Check WKC";
            this.checkBoxWkc.UseVisualStyleBackColor = true;
            this.checkBoxWkc.Visible = false;
            // 
            // checkBoxOp
            // 
            this.checkBoxOp.AutoSize = true;
            this.checkBoxOp.Checked = true;
            this.checkBoxOp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOp.Location = new System.Drawing.Point(426, 55);
            this.checkBoxOp.Name = "checkBoxOp";
            this.checkBoxOp.Size = new System.Drawing.Size(180, 21);
            this.checkBoxOp.TabIndex = 47;
            this.checkBoxOp.Text = "Check Operational";
            this.checkBoxOp.UseVisualStyleBackColor = true;
            this.checkBoxOp.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(804, 671);
            this.Controls.Add(this.checkBoxOp);
            this.Controls.Add(this.checkBoxWkc);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxValue);
            this.Controls.Add(this.groupBoxEntry);
            this.Controls.Add(this.groupBoxPdo);
            this.Controls.Add(this.groupBoxSlave);
            this.Controls.Add(this.textBoxEntryIndex);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonRunStop);
            this.Controls.Add(this.buttonScan);
            this.Controls.Add(this.treeViewNetwork);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 100);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(820, 710);
            this.MinimumSize = new System.Drawing.Size(820, 710);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Navigator V_0.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.groupBoxSlave.ResumeLayout(false);
            this.groupBoxSlave.PerformLayout();
            this.groupBoxPdo.ResumeLayout(false);
            this.groupBoxPdo.PerformLayout();
            this.groupBoxEntry.ResumeLayout(false);
            this.groupBoxEntry.PerformLayout();
            this.groupBoxValue.ResumeLayout(false);
            this.groupBoxValue.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TreeView treeViewNetwork;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.Button buttonRunStop;
        private System.Windows.Forms.Timer timer_Blink;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.TextBox textBoxSlaveName;
        private System.Windows.Forms.TextBox textBoxPdoName;
        private System.Windows.Forms.TextBox textBoxEntryName;
        private System.Windows.Forms.Label labelPdoName;
        private System.Windows.Forms.Label labelEntryName;
        private System.Windows.Forms.TextBox textBoxEntryIndex;
        private System.Windows.Forms.TextBox textBoxPdoType;
        private System.Windows.Forms.Label labelPdoType;
        private System.Windows.Forms.TextBox textBoxEntryDataType;
        private System.Windows.Forms.Label labelEntryDataType;
        private System.Windows.Forms.TextBox textBoxEntryBitSize;
        private System.Windows.Forms.Label labelEntryBitSize;
        private System.Windows.Forms.GroupBox groupBoxSlave;
        private System.Windows.Forms.GroupBox groupBoxPdo;
        private System.Windows.Forms.GroupBox groupBoxEntry;
        private System.Windows.Forms.Label labelSlaveName;
        private System.Windows.Forms.TextBox textBoxEntryValueDec;
        private System.Windows.Forms.Label labelEntryValueDec;
        private System.Windows.Forms.TextBox textBoxEntryValueHex;
        private System.Windows.Forms.Label labelEntryValueHex;
        private System.Windows.Forms.Timer timer_RefreshData;
        private System.Windows.Forms.TextBox textBoxEntryValueBin_0;
        private System.Windows.Forms.Label labelEntryValueBin_0;
        private System.Windows.Forms.TextBox textBoxEntryValueBin_1;
        private System.Windows.Forms.TextBox textBoxEntryValueBin_2;
        private System.Windows.Forms.TextBox textBoxEntryValueBin_3;
        private System.Windows.Forms.Label labelEntryValueBin_1;
        private System.Windows.Forms.Label labelEntryValueBin_2;
        private System.Windows.Forms.Label labelEntryValueBin_3;
        private System.Windows.Forms.GroupBox groupBoxValue;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuInfo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuAbout;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuHelp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.ToolTip toolTipNoEdit;
        private System.Windows.Forms.CheckBox checkBoxWkc;
        private System.Windows.Forms.CheckBox checkBoxOp;
    }
}
