namespace UEM5Z1GALRIVANTestTool
{
    partial class Form8
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_3137address = new System.Windows.Forms.TextBox();
            this.btn3137_writeaddress = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cb3137_type_None = new System.Windows.Forms.ComboBox();
            this.btn3137_settype = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.comboBox1_rate_None = new CCWin.SkinControl.SkinComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btn1 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cb3137_baudrate = new System.Windows.Forms.ComboBox();
            this.btn3137_setbaudrate = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.cb3137_stopbit_None = new System.Windows.Forms.ComboBox();
            this.btn3137_setstop = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.cb_verify = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cb_devType_None = new CCWin.SkinControl.SkinComboBox();
            this.btn_currentAndTypewirte = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.cb_devCurrent_None = new CCWin.SkinControl.SkinComboBox();
            this.btn_3137ModeCurrent_read = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupbox = new System.Windows.Forms.GroupBox();
            this.dTP3137_original = new System.Windows.Forms.DateTimePicker();
            this.btn3137_originaltime = new System.Windows.Forms.Button();
            this.btn_synorigintime = new System.Windows.Forms.Button();
            this.dTP3137_device = new System.Windows.Forms.DateTimePicker();
            this.btn3137_devicetime = new System.Windows.Forms.Button();
            this.btn_syndevicetime = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.ckb_Mprotect = new System.Windows.Forms.CheckBox();
            this.rbt_3137overLoadwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137shortProtectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137Iprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137tempProtectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137Nprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137VDSprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137OverVoltprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137LowVoltprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137NoVoltprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137OverTimeprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137Phaseprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_3137OverCurrentprotectwrite = new System.Windows.Forms.RadioButton();
            this.rbt_Ratedcurrent = new System.Windows.Forms.RadioButton();
            this.rbt_mbPhaseLacking = new System.Windows.Forms.RadioButton();
            this.rbt_mbOverload = new System.Windows.Forms.RadioButton();
            this.rbt_3137grounding = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb3137_protect = new CCWin.SkinControl.SkinComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.num3_1_action = new System.Windows.Forms.NumericUpDown();
            this.cb_3137actValue1 = new System.Windows.Forms.ComboBox();
            this.tb_readprotect1_None = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.num3_2_alarm = new System.Windows.Forms.NumericUpDown();
            this.tb_readprotect2 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox2_actiontime = new System.Windows.Forms.TextBox();
            this.cb_3137actTime = new System.Windows.Forms.ComboBox();
            this.num3_2_action = new System.Windows.Forms.NumericUpDown();
            this.tb_readprotect3__None = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox3_1_method_None = new System.Windows.Forms.ComboBox();
            this.tb_readprotect4 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.btn_3137protectwrite = new System.Windows.Forms.Button();
            this.cb3137_protectitem_None = new CCWin.SkinControl.SkinComboBox();
            this.btn_3PNsingleprotect_write = new System.Windows.Forms.Button();
            this.btn_readprotect = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tb_3137inCurrent = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tb_3137Ir1 = new System.Windows.Forms.TextBox();
            this.btn_3137timeCaculate = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.tb_3137Ltime = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tb_3137Stime = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn3137_initial = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox4_2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox4_1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn3137_zero = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox4_4 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox4_3 = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.btn_3137phaseCorrect = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.tb_3137phaseCorrect = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tb_3137PhaseCorrectRes = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn3137_volt = new System.Windows.Forms.Button();
            this.btn3137_current = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox4_6 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox4_5 = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btn_3137VDSCorrect = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.tb_3137VDSCorrect = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tb_VDSCorrectresult = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btn3137_power = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_3137poweroffset = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_3137poweroffset = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btn3137_clearerror = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.tb3137_clearerror = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.btn3137_clearalarm = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.tb3137_clearalarm = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btn3137_clearstatic = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.tb3137_clearstatic = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btn3137_clearenergy = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.tb3137_clearenergy = new System.Windows.Forms.TextBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btn3137_clearprotect = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.tb3137_clearprotect = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.CB_3PN_index_None = new CCWin.SkinControl.SkinComboBox();
            this.tbn_3PN_readindex = new System.Windows.Forms.Button();
            this.tbn_3PN_writeindex = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cb_3Pconfigure_None = new CCWin.SkinControl.SkinComboBox();
            this.btn_3PNconfigureread = new System.Windows.Forms.Button();
            this.btn_3PNconfigurewrite = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.timer10 = new System.Windows.Forms.Timer(this.components);
            this.timer11 = new System.Windows.Forms.Timer(this.components);
            this.timer12 = new System.Windows.Forms.Timer(this.components);
            this.timer13 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupbox.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3_1_action)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3_2_alarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3_2_action)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1000, 600);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 567);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通讯参数";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.tb_3137address);
            this.groupBox4.Controls.Add(this.btn3137_writeaddress);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.cb3137_type_None);
            this.groupBox4.Controls.Add(this.btn3137_settype);
            this.groupBox4.Location = new System.Drawing.Point(10, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 120);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通讯地址与设备类型";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 33);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "通讯地址";
            // 
            // tb_3137address
            // 
            this.tb_3137address.Location = new System.Drawing.Point(100, 30);
            this.tb_3137address.Name = "tb_3137address";
            this.tb_3137address.Size = new System.Drawing.Size(150, 26);
            this.tb_3137address.TabIndex = 1;
            // 
            // btn3137_writeaddress
            // 
            this.btn3137_writeaddress.Location = new System.Drawing.Point(270, 28);
            this.btn3137_writeaddress.Name = "btn3137_writeaddress";
            this.btn3137_writeaddress.Size = new System.Drawing.Size(150, 32);
            this.btn3137_writeaddress.TabIndex = 2;
            this.btn3137_writeaddress.Text = "写地址";
            this.btn3137_writeaddress.UseVisualStyleBackColor = true;
            this.btn3137_writeaddress.Click += new System.EventHandler(this.btn3137_readaddress_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 78);
            this.label5.Name = "label5";
            this.label5.TabIndex = 3;
            this.label5.Text = "设备类型";
            // 
            // cb3137_type_None
            // 
            this.cb3137_type_None.FormattingEnabled = true;
            this.cb3137_type_None.Items.AddRange(new object[] {
            "3P+N",
            "4P",
            "3P"});
            this.cb3137_type_None.Location = new System.Drawing.Point(100, 75);
            this.cb3137_type_None.Name = "cb3137_type_None";
            this.cb3137_type_None.Size = new System.Drawing.Size(150, 27);
            this.cb3137_type_None.TabIndex = 4;
            // 
            // btn3137_settype
            // 
            this.btn3137_settype.Location = new System.Drawing.Point(270, 73);
            this.btn3137_settype.Name = "btn3137_settype";
            this.btn3137_settype.Size = new System.Drawing.Size(150, 32);
            this.btn3137_settype.TabIndex = 5;
            this.btn3137_settype.Text = "写设备类型";
            this.btn3137_settype.UseVisualStyleBackColor = true;
            this.btn3137_settype.Click += new System.EventHandler(this.btn3137_settype_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.comboBox1_rate_None);
            this.groupBox8.Controls.Add(this.textBox1);
            this.groupBox8.Controls.Add(this.btn1);
            this.groupBox8.Location = new System.Drawing.Point(10, 140);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(480, 80);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "额定参数";
            // 
            // comboBox1_rate_None
            // 
            this.comboBox1_rate_None.FormattingEnabled = true;
            this.comboBox1_rate_None.Items.AddRange(new object[] {
            "额定电压",
            "额定电流"});
            this.comboBox1_rate_None.Location = new System.Drawing.Point(15, 30);
            this.comboBox1_rate_None.Name = "comboBox1_rate_None";
            this.comboBox1_rate_None.Size = new System.Drawing.Size(150, 27);
            this.comboBox1_rate_None.TabIndex = 0;
            this.comboBox1_rate_None.WaterText = "";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(180, 30);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 26);
            this.textBox1.TabIndex = 1;
            // 
            // btn1
            // 
            this.btn1.Location = new System.Drawing.Point(310, 28);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(110, 32);
            this.btn1.TabIndex = 2;
            this.btn1.Text = "设置";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.cb3137_baudrate);
            this.groupBox12.Controls.Add(this.btn3137_setbaudrate);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Controls.Add(this.cb3137_stopbit_None);
            this.groupBox12.Controls.Add(this.btn3137_setstop);
            this.groupBox12.Controls.Add(this.label27);
            this.groupBox12.Controls.Add(this.cb_verify);
            this.groupBox12.Controls.Add(this.label6);
            this.groupBox12.Location = new System.Drawing.Point(500, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(480, 200);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "串口参数";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(15, 33);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "波特率";
            // 
            // cb3137_baudrate
            // 
            this.cb3137_baudrate.FormattingEnabled = true;
            this.cb3137_baudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400"});
            this.cb3137_baudrate.Location = new System.Drawing.Point(100, 30);
            this.cb3137_baudrate.Name = "cb3137_baudrate";
            this.cb3137_baudrate.Size = new System.Drawing.Size(150, 27);
            this.cb3137_baudrate.TabIndex = 1;
            // 
            // btn3137_setbaudrate
            // 
            this.btn3137_setbaudrate.Location = new System.Drawing.Point(270, 28);
            this.btn3137_setbaudrate.Name = "btn3137_setbaudrate";
            this.btn3137_setbaudrate.Size = new System.Drawing.Size(150, 32);
            this.btn3137_setbaudrate.TabIndex = 2;
            this.btn3137_setbaudrate.Text = "变更波特率";
            this.btn3137_setbaudrate.UseVisualStyleBackColor = true;
            this.btn3137_setbaudrate.Click += new System.EventHandler(this.btn3137_setbaudrate_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 78);
            this.label24.Name = "label24";
            this.label24.TabIndex = 3;
            this.label24.Text = "停止位";
            // 
            // cb3137_stopbit_None
            // 
            this.cb3137_stopbit_None.FormattingEnabled = true;
            this.cb3137_stopbit_None.Items.AddRange(new object[] {
            "1位",
            "2位"});
            this.cb3137_stopbit_None.Location = new System.Drawing.Point(100, 75);
            this.cb3137_stopbit_None.Name = "cb3137_stopbit_None";
            this.cb3137_stopbit_None.Size = new System.Drawing.Size(150, 27);
            this.cb3137_stopbit_None.TabIndex = 4;
            // 
            // btn3137_setstop
            // 
            this.btn3137_setstop.Location = new System.Drawing.Point(270, 73);
            this.btn3137_setstop.Name = "btn3137_setstop";
            this.btn3137_setstop.Size = new System.Drawing.Size(150, 32);
            this.btn3137_setstop.TabIndex = 5;
            this.btn3137_setstop.Text = "变更停止位";
            this.btn3137_setstop.UseVisualStyleBackColor = true;
            this.btn3137_setstop.Click += new System.EventHandler(this.btn3137_setstop_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 123);
            this.label27.Name = "label27";
            this.label27.TabIndex = 6;
            this.label27.Text = "校验位";
            // 
            // cb_verify
            // 
            this.cb_verify.FormattingEnabled = true;
            this.cb_verify.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cb_verify.Location = new System.Drawing.Point(100, 120);
            this.cb_verify.Name = "cb_verify";
            this.cb_verify.Size = new System.Drawing.Size(150, 27);
            this.cb_verify.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 163);
            this.label6.Name = "label6";
            this.label6.TabIndex = 8;
            this.label6.Text = "停止位与校验位一起写入";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.cb_devType_None);
            this.groupBox9.Controls.Add(this.btn_currentAndTypewirte);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.cb_devCurrent_None);
            this.groupBox9.Controls.Add(this.btn_3137ModeCurrent_read);
            this.groupBox9.Location = new System.Drawing.Point(10, 230);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(480, 130);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "类型和电流";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 33);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "类型";
            // 
            // cb_devType_None
            // 
            this.cb_devType_None.FormattingEnabled = true;
            this.cb_devType_None.Items.AddRange(new object[] {
            "3P+N",
            "4P",
            "3P"});
            this.cb_devType_None.Location = new System.Drawing.Point(100, 30);
            this.cb_devType_None.Name = "cb_devType_None";
            this.cb_devType_None.Size = new System.Drawing.Size(150, 27);
            this.cb_devType_None.TabIndex = 1;
            this.cb_devType_None.WaterText = "";
            // 
            // btn_currentAndTypewirte
            // 
            this.btn_currentAndTypewirte.Location = new System.Drawing.Point(270, 28);
            this.btn_currentAndTypewirte.Name = "btn_currentAndTypewirte";
            this.btn_currentAndTypewirte.Size = new System.Drawing.Size(170, 32);
            this.btn_currentAndTypewirte.TabIndex = 2;
            this.btn_currentAndTypewirte.Text = "写类型和电流";
            this.btn_currentAndTypewirte.UseVisualStyleBackColor = true;
            this.btn_currentAndTypewirte.Click += new System.EventHandler(this.btn_currentAndTypewirte_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 78);
            this.label33.Name = "label33";
            this.label33.TabIndex = 3;
            this.label33.Text = "电流";
            // 
            // cb_devCurrent_None
            // 
            this.cb_devCurrent_None.FormattingEnabled = true;
            this.cb_devCurrent_None.Items.AddRange(new object[] {
            "100A",
            "250A",
            "400A"});
            this.cb_devCurrent_None.Location = new System.Drawing.Point(100, 75);
            this.cb_devCurrent_None.Name = "cb_devCurrent_None";
            this.cb_devCurrent_None.Size = new System.Drawing.Size(150, 27);
            this.cb_devCurrent_None.TabIndex = 4;
            this.cb_devCurrent_None.WaterText = "";
            // 
            // btn_3137ModeCurrent_read
            // 
            this.btn_3137ModeCurrent_read.Location = new System.Drawing.Point(270, 73);
            this.btn_3137ModeCurrent_read.Name = "btn_3137ModeCurrent_read";
            this.btn_3137ModeCurrent_read.Size = new System.Drawing.Size(170, 32);
            this.btn_3137ModeCurrent_read.TabIndex = 5;
            this.btn_3137ModeCurrent_read.Text = "读类型和电流";
            this.btn_3137ModeCurrent_read.UseVisualStyleBackColor = true;
            this.btn_3137ModeCurrent_read.Click += new System.EventHandler(this.btn_3137ModeCurrent_read_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupbox);
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 567);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "时间设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupbox
            // 
            this.groupbox.Controls.Add(this.dTP3137_original);
            this.groupbox.Controls.Add(this.btn3137_originaltime);
            this.groupbox.Controls.Add(this.btn_synorigintime);
            this.groupbox.Controls.Add(this.dTP3137_device);
            this.groupbox.Controls.Add(this.btn3137_devicetime);
            this.groupbox.Controls.Add(this.btn_syndevicetime);
            this.groupbox.Location = new System.Drawing.Point(10, 10);
            this.groupbox.Name = "groupbox";
            this.groupbox.Size = new System.Drawing.Size(740, 130);
            this.groupbox.TabIndex = 0;
            this.groupbox.TabStop = false;
            this.groupbox.Text = "时间设置";
            // 
            // dTP3137_original
            // 
            this.dTP3137_original.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dTP3137_original.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP3137_original.Location = new System.Drawing.Point(15, 30);
            this.dTP3137_original.Name = "dTP3137_original";
            this.dTP3137_original.Size = new System.Drawing.Size(230, 26);
            this.dTP3137_original.TabIndex = 0;
            // 
            // btn3137_originaltime
            // 
            this.btn3137_originaltime.Location = new System.Drawing.Point(265, 28);
            this.btn3137_originaltime.Name = "btn3137_originaltime";
            this.btn3137_originaltime.Size = new System.Drawing.Size(150, 32);
            this.btn3137_originaltime.TabIndex = 1;
            this.btn3137_originaltime.Text = "写出厂时间";
            this.btn3137_originaltime.UseVisualStyleBackColor = true;
            this.btn3137_originaltime.Click += new System.EventHandler(this.btn3137_originaltime_Click);
            // 
            // btn_synorigintime
            // 
            this.btn_synorigintime.Location = new System.Drawing.Point(430, 28);
            this.btn_synorigintime.Name = "btn_synorigintime";
            this.btn_synorigintime.Size = new System.Drawing.Size(150, 32);
            this.btn_synorigintime.TabIndex = 2;
            this.btn_synorigintime.Text = "同步出厂时间";
            this.btn_synorigintime.UseVisualStyleBackColor = true;
            this.btn_synorigintime.Click += new System.EventHandler(this.btn_synorigintime_Click);
            // 
            // dTP3137_device
            // 
            this.dTP3137_device.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dTP3137_device.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP3137_device.Location = new System.Drawing.Point(15, 78);
            this.dTP3137_device.Name = "dTP3137_device";
            this.dTP3137_device.Size = new System.Drawing.Size(230, 26);
            this.dTP3137_device.TabIndex = 3;
            this.dTP3137_device.ValueChanged += new System.EventHandler(this.dTP3137_device_ValueChanged);
            // 
            // btn3137_devicetime
            // 
            this.btn3137_devicetime.Location = new System.Drawing.Point(265, 76);
            this.btn3137_devicetime.Name = "btn3137_devicetime";
            this.btn3137_devicetime.Size = new System.Drawing.Size(150, 32);
            this.btn3137_devicetime.TabIndex = 4;
            this.btn3137_devicetime.Text = "写装置时间";
            this.btn3137_devicetime.UseVisualStyleBackColor = true;
            this.btn3137_devicetime.Click += new System.EventHandler(this.btn3137_devicetime_Click);
            // 
            // btn_syndevicetime
            // 
            this.btn_syndevicetime.Location = new System.Drawing.Point(430, 76);
            this.btn_syndevicetime.Name = "btn_syndevicetime";
            this.btn_syndevicetime.Size = new System.Drawing.Size(150, 32);
            this.btn_syndevicetime.TabIndex = 5;
            this.btn_syndevicetime.Text = "同步装置时间";
            this.btn_syndevicetime.UseVisualStyleBackColor = true;
            this.btn_syndevicetime.Click += new System.EventHandler(this.btn_syndevicetime_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox21);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.groupBox22);
            this.tabPage3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(992, 567);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "保护参数";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.ckb_Mprotect);
            this.groupBox21.Controls.Add(this.rbt_3137overLoadwrite);
            this.groupBox21.Controls.Add(this.rbt_3137shortProtectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137Iprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137tempProtectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137Nprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137VDSprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137OverVoltprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137LowVoltprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137NoVoltprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137OverTimeprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137Phaseprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_3137OverCurrentprotectwrite);
            this.groupBox21.Controls.Add(this.rbt_Ratedcurrent);
            this.groupBox21.Controls.Add(this.rbt_mbPhaseLacking);
            this.groupBox21.Controls.Add(this.rbt_mbOverload);
            this.groupBox21.Controls.Add(this.rbt_3137grounding);
            this.groupBox21.Location = new System.Drawing.Point(10, 10);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(300, 300);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "保护类型";
            // 
            // ckb_Mprotect
            // 
            this.ckb_Mprotect.AutoSize = true;
            this.ckb_Mprotect.Location = new System.Drawing.Point(15, 28);
            this.ckb_Mprotect.Name = "ckb_Mprotect";
            this.ckb_Mprotect.TabIndex = 0;
            this.ckb_Mprotect.Text = "马保保护";
            this.ckb_Mprotect.UseVisualStyleBackColor = true;
            this.ckb_Mprotect.Click += new System.EventHandler(this.ckb_Mprotect_Click);
            // 
            // rbt_3137overLoadwrite
            // 
            this.rbt_3137overLoadwrite.AutoSize = true;
            this.rbt_3137overLoadwrite.Location = new System.Drawing.Point(15, 60);
            this.rbt_3137overLoadwrite.Name = "rbt_3137overLoadwrite";
            this.rbt_3137overLoadwrite.TabIndex = 1;
            this.rbt_3137overLoadwrite.TabStop = true;
            this.rbt_3137overLoadwrite.Text = "过载保护";
            this.rbt_3137overLoadwrite.UseVisualStyleBackColor = true;
            this.rbt_3137overLoadwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137shortProtectwrite
            // 
            this.rbt_3137shortProtectwrite.AutoSize = true;
            this.rbt_3137shortProtectwrite.Location = new System.Drawing.Point(15, 90);
            this.rbt_3137shortProtectwrite.Name = "rbt_3137shortProtectwrite";
            this.rbt_3137shortProtectwrite.TabIndex = 2;
            this.rbt_3137shortProtectwrite.TabStop = true;
            this.rbt_3137shortProtectwrite.Text = "短路短延时保护";
            this.rbt_3137shortProtectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137shortProtectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137Iprotectwrite
            // 
            this.rbt_3137Iprotectwrite.AutoSize = true;
            this.rbt_3137Iprotectwrite.Location = new System.Drawing.Point(15, 120);
            this.rbt_3137Iprotectwrite.Name = "rbt_3137Iprotectwrite";
            this.rbt_3137Iprotectwrite.TabIndex = 3;
            this.rbt_3137Iprotectwrite.TabStop = true;
            this.rbt_3137Iprotectwrite.Text = "瞬时保护";
            this.rbt_3137Iprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137Iprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137tempProtectwrite
            // 
            this.rbt_3137tempProtectwrite.AutoSize = true;
            this.rbt_3137tempProtectwrite.Location = new System.Drawing.Point(15, 150);
            this.rbt_3137tempProtectwrite.Name = "rbt_3137tempProtectwrite";
            this.rbt_3137tempProtectwrite.TabIndex = 4;
            this.rbt_3137tempProtectwrite.TabStop = true;
            this.rbt_3137tempProtectwrite.Text = "温度保护";
            this.rbt_3137tempProtectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137tempProtectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137Nprotectwrite
            // 
            this.rbt_3137Nprotectwrite.AutoSize = true;
            this.rbt_3137Nprotectwrite.Location = new System.Drawing.Point(15, 180);
            this.rbt_3137Nprotectwrite.Name = "rbt_3137Nprotectwrite";
            this.rbt_3137Nprotectwrite.TabIndex = 5;
            this.rbt_3137Nprotectwrite.TabStop = true;
            this.rbt_3137Nprotectwrite.Text = "中性线保护";
            this.rbt_3137Nprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137Nprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137VDSprotectwrite
            // 
            this.rbt_3137VDSprotectwrite.AutoSize = true;
            this.rbt_3137VDSprotectwrite.Location = new System.Drawing.Point(15, 210);
            this.rbt_3137VDSprotectwrite.Name = "rbt_3137VDSprotectwrite";
            this.rbt_3137VDSprotectwrite.TabIndex = 6;
            this.rbt_3137VDSprotectwrite.TabStop = true;
            this.rbt_3137VDSprotectwrite.Text = "VDS保护";
            this.rbt_3137VDSprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137VDSprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137OverVoltprotectwrite
            // 
            this.rbt_3137OverVoltprotectwrite.AutoSize = true;
            this.rbt_3137OverVoltprotectwrite.Location = new System.Drawing.Point(15, 240);
            this.rbt_3137OverVoltprotectwrite.Name = "rbt_3137OverVoltprotectwrite";
            this.rbt_3137OverVoltprotectwrite.TabIndex = 7;
            this.rbt_3137OverVoltprotectwrite.TabStop = true;
            this.rbt_3137OverVoltprotectwrite.Text = "过压保护";
            this.rbt_3137OverVoltprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137OverVoltprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137LowVoltprotectwrite
            // 
            this.rbt_3137LowVoltprotectwrite.AutoSize = true;
            this.rbt_3137LowVoltprotectwrite.Location = new System.Drawing.Point(15, 270);
            this.rbt_3137LowVoltprotectwrite.Name = "rbt_3137LowVoltprotectwrite";
            this.rbt_3137LowVoltprotectwrite.TabIndex = 8;
            this.rbt_3137LowVoltprotectwrite.TabStop = true;
            this.rbt_3137LowVoltprotectwrite.Text = "欠压保护";
            this.rbt_3137LowVoltprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137LowVoltprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137NoVoltprotectwrite
            // 
            this.rbt_3137NoVoltprotectwrite.AutoSize = true;
            this.rbt_3137NoVoltprotectwrite.Location = new System.Drawing.Point(155, 60);
            this.rbt_3137NoVoltprotectwrite.Name = "rbt_3137NoVoltprotectwrite";
            this.rbt_3137NoVoltprotectwrite.TabIndex = 9;
            this.rbt_3137NoVoltprotectwrite.TabStop = true;
            this.rbt_3137NoVoltprotectwrite.Text = "缺相保护";
            this.rbt_3137NoVoltprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137NoVoltprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137OverTimeprotectwrite
            // 
            this.rbt_3137OverTimeprotectwrite.AutoSize = true;
            this.rbt_3137OverTimeprotectwrite.Location = new System.Drawing.Point(155, 90);
            this.rbt_3137OverTimeprotectwrite.Name = "rbt_3137OverTimeprotectwrite";
            this.rbt_3137OverTimeprotectwrite.TabIndex = 10;
            this.rbt_3137OverTimeprotectwrite.TabStop = true;
            this.rbt_3137OverTimeprotectwrite.Text = "起动超时保护";
            this.rbt_3137OverTimeprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137OverTimeprotectwrite.Visible = false;
            this.rbt_3137OverTimeprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137Phaseprotectwrite
            // 
            this.rbt_3137Phaseprotectwrite.AutoSize = true;
            this.rbt_3137Phaseprotectwrite.Location = new System.Drawing.Point(155, 120);
            this.rbt_3137Phaseprotectwrite.Name = "rbt_3137Phaseprotectwrite";
            this.rbt_3137Phaseprotectwrite.TabIndex = 11;
            this.rbt_3137Phaseprotectwrite.TabStop = true;
            this.rbt_3137Phaseprotectwrite.Text = "相序保护";
            this.rbt_3137Phaseprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137Phaseprotectwrite.Visible = false;
            this.rbt_3137Phaseprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137OverCurrentprotectwrite
            // 
            this.rbt_3137OverCurrentprotectwrite.AutoSize = true;
            this.rbt_3137OverCurrentprotectwrite.Location = new System.Drawing.Point(155, 150);
            this.rbt_3137OverCurrentprotectwrite.Name = "rbt_3137OverCurrentprotectwrite";
            this.rbt_3137OverCurrentprotectwrite.TabIndex = 12;
            this.rbt_3137OverCurrentprotectwrite.TabStop = true;
            this.rbt_3137OverCurrentprotectwrite.Text = "过流堵转保护";
            this.rbt_3137OverCurrentprotectwrite.UseVisualStyleBackColor = true;
            this.rbt_3137OverCurrentprotectwrite.Visible = false;
            this.rbt_3137OverCurrentprotectwrite.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_Ratedcurrent
            // 
            this.rbt_Ratedcurrent.AutoSize = true;
            this.rbt_Ratedcurrent.Location = new System.Drawing.Point(155, 180);
            this.rbt_Ratedcurrent.Name = "rbt_Ratedcurrent";
            this.rbt_Ratedcurrent.TabIndex = 13;
            this.rbt_Ratedcurrent.TabStop = true;
            this.rbt_Ratedcurrent.Text = "额定电流Ie";
            this.rbt_Ratedcurrent.UseVisualStyleBackColor = true;
            this.rbt_Ratedcurrent.Visible = false;
            this.rbt_Ratedcurrent.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_mbPhaseLacking
            // 
            this.rbt_mbPhaseLacking.AutoSize = true;
            this.rbt_mbPhaseLacking.Location = new System.Drawing.Point(155, 210);
            this.rbt_mbPhaseLacking.Name = "rbt_mbPhaseLacking";
            this.rbt_mbPhaseLacking.TabIndex = 14;
            this.rbt_mbPhaseLacking.TabStop = true;
            this.rbt_mbPhaseLacking.Text = "马保缺相保护";
            this.rbt_mbPhaseLacking.UseVisualStyleBackColor = true;
            this.rbt_mbPhaseLacking.Visible = false;
            this.rbt_mbPhaseLacking.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_mbOverload
            // 
            this.rbt_mbOverload.AutoSize = true;
            this.rbt_mbOverload.Location = new System.Drawing.Point(155, 240);
            this.rbt_mbOverload.Name = "rbt_mbOverload";
            this.rbt_mbOverload.TabIndex = 15;
            this.rbt_mbOverload.TabStop = true;
            this.rbt_mbOverload.Text = "马保过载保护";
            this.rbt_mbOverload.UseVisualStyleBackColor = true;
            this.rbt_mbOverload.Visible = false;
            this.rbt_mbOverload.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // rbt_3137grounding
            // 
            this.rbt_3137grounding.AutoSize = true;
            this.rbt_3137grounding.Location = new System.Drawing.Point(155, 270);
            this.rbt_3137grounding.Name = "rbt_3137grounding";
            this.rbt_3137grounding.TabIndex = 16;
            this.rbt_3137grounding.TabStop = true;
            this.rbt_3137grounding.Text = "接地保护";
            this.rbt_3137grounding.UseVisualStyleBackColor = true;
            this.rbt_3137grounding.Visible = false;
            this.rbt_3137grounding.Click += new System.EventHandler(this.rbt_3137VDSprotectwrite_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.cb3137_protect);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.num3_1_action);
            this.groupBox6.Controls.Add(this.cb_3137actValue1);
            this.groupBox6.Controls.Add(this.tb_readprotect1_None);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.num3_2_alarm);
            this.groupBox6.Controls.Add(this.tb_readprotect2);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBox2_actiontime);
            this.groupBox6.Controls.Add(this.cb_3137actTime);
            this.groupBox6.Controls.Add(this.num3_2_action);
            this.groupBox6.Controls.Add(this.tb_readprotect3__None);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.comboBox3_1_method_None);
            this.groupBox6.Controls.Add(this.tb_readprotect4);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.btn_3137protectwrite);
            this.groupBox6.Controls.Add(this.cb3137_protectitem_None);
            this.groupBox6.Controls.Add(this.btn_3PNsingleprotect_write);
            this.groupBox6.Controls.Add(this.btn_readprotect);
            this.groupBox6.Location = new System.Drawing.Point(320, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(662, 300);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "保护参数设置";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 33);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "保护类型";
            // 
            // cb3137_protect
            // 
            this.cb3137_protect.FormattingEnabled = true;
            this.cb3137_protect.Items.AddRange(new object[] {
            "过载保护",
            "短路短延时保护",
            "瞬时保护",
            "温度保护",
            "中性线保护",
            "VDS保护",
            "过压保护",
            "欠压保护",
            "缺相保护"});
            this.cb3137_protect.Location = new System.Drawing.Point(100, 30);
            this.cb3137_protect.Name = "cb3137_protect";
            this.cb3137_protect.Size = new System.Drawing.Size(205, 27);
            this.cb3137_protect.TabIndex = 1;
            this.cb3137_protect.WaterText = "";
            this.cb3137_protect.SelectedIndexChanged += new System.EventHandler(this.cb3137_protect_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 78);
            this.label8.Name = "label8";
            this.label8.TabIndex = 2;
            this.label8.Text = "动作值";
            // 
            // num3_1_action
            // 
            this.num3_1_action.Location = new System.Drawing.Point(100, 75);
            this.num3_1_action.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.num3_1_action.Name = "num3_1_action";
            this.num3_1_action.Size = new System.Drawing.Size(100, 26);
            this.num3_1_action.TabIndex = 3;
            this.num3_1_action.Click += new System.EventHandler(this.num3_1_action_Click);
            this.num3_1_action.Click += new System.EventHandler(this.num3_1_action_Click_1);
            // 
            // cb_3137actValue1
            // 
            this.cb_3137actValue1.FormattingEnabled = true;
            this.cb_3137actValue1.Location = new System.Drawing.Point(205, 75);
            this.cb_3137actValue1.Name = "cb_3137actValue1";
            this.cb_3137actValue1.Size = new System.Drawing.Size(100, 27);
            this.cb_3137actValue1.TabIndex = 4;
            this.cb_3137actValue1.Click += new System.EventHandler(this.cb_overloadaction_Click);
            // 
            // tb_readprotect1_None
            // 
            this.tb_readprotect1_None.Location = new System.Drawing.Point(415, 75);
            this.tb_readprotect1_None.Name = "tb_readprotect1_None";
            this.tb_readprotect1_None.Size = new System.Drawing.Size(100, 26);
            this.tb_readprotect1_None.TabIndex = 5;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(525, 78);
            this.label36.Name = "label36";
            this.label36.TabIndex = 6;
            this.label36.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 123);
            this.label9.Name = "label9";
            this.label9.TabIndex = 7;
            this.label9.Text = "报警值";
            // 
            // num3_2_alarm
            // 
            this.num3_2_alarm.Location = new System.Drawing.Point(100, 120);
            this.num3_2_alarm.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.num3_2_alarm.Name = "num3_2_alarm";
            this.num3_2_alarm.Size = new System.Drawing.Size(100, 26);
            this.num3_2_alarm.TabIndex = 8;
            this.num3_2_alarm.Click += new System.EventHandler(this.num3_2_alarm_Click);
            // 
            // tb_readprotect2
            // 
            this.tb_readprotect2.Location = new System.Drawing.Point(415, 120);
            this.tb_readprotect2.Name = "tb_readprotect2";
            this.tb_readprotect2.Size = new System.Drawing.Size(100, 26);
            this.tb_readprotect2.TabIndex = 9;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(525, 123);
            this.label37.Name = "label37";
            this.label37.TabIndex = 10;
            this.label37.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 168);
            this.label10.Name = "label10";
            this.label10.TabIndex = 11;
            this.label10.Text = "脱扣时间";
            // 
            // textBox2_actiontime
            // 
            this.textBox2_actiontime.Location = new System.Drawing.Point(100, 165);
            this.textBox2_actiontime.Name = "textBox2_actiontime";
            this.textBox2_actiontime.Size = new System.Drawing.Size(100, 26);
            this.textBox2_actiontime.TabIndex = 12;
            this.textBox2_actiontime.Click += new System.EventHandler(this.textBox2_actiontime_Click);
            this.textBox2_actiontime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // cb_3137actTime
            // 
            this.cb_3137actTime.FormattingEnabled = true;
            this.cb_3137actTime.Location = new System.Drawing.Point(205, 165);
            this.cb_3137actTime.Name = "cb_3137actTime";
            this.cb_3137actTime.Size = new System.Drawing.Size(100, 27);
            this.cb_3137actTime.TabIndex = 13;
            this.cb_3137actTime.Click += new System.EventHandler(this.cb_overloadactiontime_Click);
            // 
            // num3_2_action
            // 
            this.num3_2_action.Location = new System.Drawing.Point(310, 165);
            this.num3_2_action.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.num3_2_action.Name = "num3_2_action";
            this.num3_2_action.Size = new System.Drawing.Size(100, 26);
            this.num3_2_action.TabIndex = 14;
            this.num3_2_action.Click += new System.EventHandler(this.num3_2_action_Click);
            // 
            // tb_readprotect3__None
            // 
            this.tb_readprotect3__None.Location = new System.Drawing.Point(415, 165);
            this.tb_readprotect3__None.Name = "tb_readprotect3__None";
            this.tb_readprotect3__None.Size = new System.Drawing.Size(100, 26);
            this.tb_readprotect3__None.TabIndex = 15;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(525, 168);
            this.label38.Name = "label38";
            this.label38.TabIndex = 16;
            this.label38.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 213);
            this.label11.Name = "label11";
            this.label11.TabIndex = 17;
            this.label11.Text = "处理方式";
            // 
            // comboBox3_1_method_None
            // 
            this.comboBox3_1_method_None.FormattingEnabled = true;
            this.comboBox3_1_method_None.Items.AddRange(new object[] {
            "不处理",
            "报警",
            "脱扣",
            "报警+脱扣"});
            this.comboBox3_1_method_None.Location = new System.Drawing.Point(100, 210);
            this.comboBox3_1_method_None.Name = "comboBox3_1_method_None";
            this.comboBox3_1_method_None.Size = new System.Drawing.Size(205, 27);
            this.comboBox3_1_method_None.TabIndex = 18;
            this.comboBox3_1_method_None.Click += new System.EventHandler(this.comboBox3_1_method_Click);
            // 
            // tb_readprotect4
            // 
            this.tb_readprotect4.Location = new System.Drawing.Point(415, 210);
            this.tb_readprotect4.Name = "tb_readprotect4";
            this.tb_readprotect4.Size = new System.Drawing.Size(100, 26);
            this.tb_readprotect4.TabIndex = 19;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(525, 213);
            this.label41.Name = "label41";
            this.label41.TabIndex = 20;
            this.label41.Text = "";
            // 
            // btn_3137protectwrite
            // 
            this.btn_3137protectwrite.Location = new System.Drawing.Point(100, 252);
            this.btn_3137protectwrite.Name = "btn_3137protectwrite";
            this.btn_3137protectwrite.Size = new System.Drawing.Size(100, 32);
            this.btn_3137protectwrite.TabIndex = 21;
            this.btn_3137protectwrite.Text = "写入";
            this.btn_3137protectwrite.UseVisualStyleBackColor = true;
            this.btn_3137protectwrite.Click += new System.EventHandler(this.btn_3137protectwrite_Click);
            // 
            // cb3137_protectitem_None
            // 
            this.cb3137_protectitem_None.FormattingEnabled = true;
            this.cb3137_protectitem_None.Items.AddRange(new object[] {
            "动作值",
            "报警值",
            "脱扣时间",
            "处理方式"});
            this.cb3137_protectitem_None.Location = new System.Drawing.Point(205, 255);
            this.cb3137_protectitem_None.Name = "cb3137_protectitem_None";
            this.cb3137_protectitem_None.Size = new System.Drawing.Size(100, 27);
            this.cb3137_protectitem_None.TabIndex = 22;
            this.cb3137_protectitem_None.WaterText = "";
            // 
            // btn_3PNsingleprotect_write
            // 
            this.btn_3PNsingleprotect_write.Location = new System.Drawing.Point(310, 252);
            this.btn_3PNsingleprotect_write.Name = "btn_3PNsingleprotect_write";
            this.btn_3PNsingleprotect_write.Size = new System.Drawing.Size(100, 32);
            this.btn_3PNsingleprotect_write.TabIndex = 23;
            this.btn_3PNsingleprotect_write.Text = "单项写入";
            this.btn_3PNsingleprotect_write.UseVisualStyleBackColor = true;
            this.btn_3PNsingleprotect_write.Click += new System.EventHandler(this.btn_3PNsingleprotect_write_Click_1);
            // 
            // btn_readprotect
            // 
            this.btn_readprotect.Location = new System.Drawing.Point(415, 252);
            this.btn_readprotect.Name = "btn_readprotect";
            this.btn_readprotect.Size = new System.Drawing.Size(100, 32);
            this.btn_readprotect.TabIndex = 24;
            this.btn_readprotect.Text = "读取";
            this.btn_readprotect.UseVisualStyleBackColor = true;
            this.btn_readprotect.Click += new System.EventHandler(this.btn_readprotect_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label49);
            this.groupBox22.Controls.Add(this.tb_3137inCurrent);
            this.groupBox22.Controls.Add(this.label47);
            this.groupBox22.Controls.Add(this.tb_3137Ir1);
            this.groupBox22.Controls.Add(this.btn_3137timeCaculate);
            this.groupBox22.Controls.Add(this.label45);
            this.groupBox22.Controls.Add(this.tb_3137Ltime);
            this.groupBox22.Controls.Add(this.label48);
            this.groupBox22.Controls.Add(this.tb_3137Stime);
            this.groupBox22.Location = new System.Drawing.Point(320, 320);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(662, 110);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "脱扣时间计算";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(15, 33);
            this.label49.Name = "label49";
            this.label49.TabIndex = 0;
            this.label49.Text = "实际输入电流";
            // 
            // tb_3137inCurrent
            // 
            this.tb_3137inCurrent.Location = new System.Drawing.Point(130, 30);
            this.tb_3137inCurrent.Name = "tb_3137inCurrent";
            this.tb_3137inCurrent.Size = new System.Drawing.Size(100, 26);
            this.tb_3137inCurrent.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(250, 33);
            this.label47.Name = "label47";
            this.label47.TabIndex = 2;
            this.label47.Text = "短路倍数Ir1";
            // 
            // tb_3137Ir1
            // 
            this.tb_3137Ir1.Location = new System.Drawing.Point(370, 30);
            this.tb_3137Ir1.Name = "tb_3137Ir1";
            this.tb_3137Ir1.Size = new System.Drawing.Size(100, 26);
            this.tb_3137Ir1.TabIndex = 3;
            // 
            // btn_3137timeCaculate
            // 
            this.btn_3137timeCaculate.Location = new System.Drawing.Point(500, 28);
            this.btn_3137timeCaculate.Name = "btn_3137timeCaculate";
            this.btn_3137timeCaculate.Size = new System.Drawing.Size(100, 32);
            this.btn_3137timeCaculate.TabIndex = 4;
            this.btn_3137timeCaculate.Text = "计算";
            this.btn_3137timeCaculate.UseVisualStyleBackColor = true;
            this.btn_3137timeCaculate.Click += new System.EventHandler(this.btn_3137timeCaculate_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 73);
            this.label45.Name = "label45";
            this.label45.TabIndex = 5;
            this.label45.Text = "过载脱扣时间";
            // 
            // tb_3137Ltime
            // 
            this.tb_3137Ltime.Location = new System.Drawing.Point(130, 70);
            this.tb_3137Ltime.Name = "tb_3137Ltime";
            this.tb_3137Ltime.Size = new System.Drawing.Size(100, 26);
            this.tb_3137Ltime.TabIndex = 6;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(250, 73);
            this.label48.Name = "label48";
            this.label48.TabIndex = 7;
            this.label48.Text = "短延时脱扣时间";
            // 
            // tb_3137Stime
            // 
            this.tb_3137Stime.Location = new System.Drawing.Point(370, 70);
            this.tb_3137Stime.Name = "tb_3137Stime";
            this.tb_3137Stime.Size = new System.Drawing.Size(100, 26);
            this.tb_3137Stime.TabIndex = 8;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.groupBox20);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(992, 567);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "校准";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn3137_initial);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.textBox4_2);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.textBox4_1);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 169);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "恢复出厂";
            // 
            // btn3137_initial
            // 
            this.btn3137_initial.Location = new System.Drawing.Point(15, 25);
            this.btn3137_initial.Name = "btn3137_initial";
            this.btn3137_initial.Size = new System.Drawing.Size(140, 32);
            this.btn3137_initial.TabIndex = 0;
            this.btn3137_initial.Text = "恢复出厂";
            this.btn3137_initial.UseVisualStyleBackColor = true;
            this.btn3137_initial.Click += new System.EventHandler(this.btn3137_initial_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(15, 68);
            this.label21.Name = "label21";
            this.label21.TabIndex = 1;
            this.label21.Text = "还原出厂默认值后读电流";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 101);
            this.label19.Name = "label19";
            this.label19.TabIndex = 2;
            this.label19.Text = "状态";
            // 
            // textBox4_2
            // 
            this.textBox4_2.Location = new System.Drawing.Point(90, 98);
            this.textBox4_2.Name = "textBox4_2";
            this.textBox4_2.Size = new System.Drawing.Size(215, 26);
            this.textBox4_2.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 134);
            this.label20.Name = "label20";
            this.label20.TabIndex = 4;
            this.label20.Text = "电流";
            // 
            // textBox4_1
            // 
            this.textBox4_1.Location = new System.Drawing.Point(90, 131);
            this.textBox4_1.Name = "textBox4_1";
            this.textBox4_1.Size = new System.Drawing.Size(215, 26);
            this.textBox4_1.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn3137_zero);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.textBox4_4);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.textBox4_3);
            this.groupBox2.Location = new System.Drawing.Point(10, 185);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 169);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "零点校准";
            // 
            // btn3137_zero
            // 
            this.btn3137_zero.Location = new System.Drawing.Point(15, 25);
            this.btn3137_zero.Name = "btn3137_zero";
            this.btn3137_zero.Size = new System.Drawing.Size(140, 32);
            this.btn3137_zero.TabIndex = 0;
            this.btn3137_zero.Text = "零点校准";
            this.btn3137_zero.UseVisualStyleBackColor = true;
            this.btn3137_zero.Click += new System.EventHandler(this.btn3137_zero_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 68);
            this.label18.Name = "label18";
            this.label18.TabIndex = 1;
            this.label18.Text = "零点校正后读电流";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 101);
            this.label14.Name = "label14";
            this.label14.TabIndex = 2;
            this.label14.Text = "状态";
            // 
            // textBox4_4
            // 
            this.textBox4_4.Location = new System.Drawing.Point(90, 98);
            this.textBox4_4.Name = "textBox4_4";
            this.textBox4_4.Size = new System.Drawing.Size(215, 26);
            this.textBox4_4.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 134);
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "电流";
            // 
            // textBox4_3
            // 
            this.textBox4_3.Location = new System.Drawing.Point(90, 131);
            this.textBox4_3.Name = "textBox4_3";
            this.textBox4_3.Size = new System.Drawing.Size(215, 26);
            this.textBox4_3.TabIndex = 5;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.btn_3137phaseCorrect);
            this.groupBox18.Controls.Add(this.label42);
            this.groupBox18.Controls.Add(this.tb_3137phaseCorrect);
            this.groupBox18.Controls.Add(this.label40);
            this.groupBox18.Controls.Add(this.tb_3137PhaseCorrectRes);
            this.groupBox18.Location = new System.Drawing.Point(10, 360);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(320, 139);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "相位校准";
            // 
            // btn_3137phaseCorrect
            // 
            this.btn_3137phaseCorrect.Location = new System.Drawing.Point(15, 25);
            this.btn_3137phaseCorrect.Name = "btn_3137phaseCorrect";
            this.btn_3137phaseCorrect.Size = new System.Drawing.Size(140, 32);
            this.btn_3137phaseCorrect.TabIndex = 0;
            this.btn_3137phaseCorrect.Text = "相位校准";
            this.btn_3137phaseCorrect.UseVisualStyleBackColor = true;
            this.btn_3137phaseCorrect.Click += new System.EventHandler(this.btn_3137phaseCorrect_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(15, 71);
            this.label42.Name = "label42";
            this.label42.TabIndex = 1;
            this.label42.Text = "状态";
            // 
            // tb_3137phaseCorrect
            // 
            this.tb_3137phaseCorrect.Location = new System.Drawing.Point(90, 68);
            this.tb_3137phaseCorrect.Name = "tb_3137phaseCorrect";
            this.tb_3137phaseCorrect.Size = new System.Drawing.Size(215, 26);
            this.tb_3137phaseCorrect.TabIndex = 2;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 104);
            this.label40.Name = "label40";
            this.label40.TabIndex = 3;
            this.label40.Text = "结果";
            // 
            // tb_3137PhaseCorrectRes
            // 
            this.tb_3137PhaseCorrectRes.Location = new System.Drawing.Point(90, 101);
            this.tb_3137PhaseCorrectRes.Name = "tb_3137PhaseCorrectRes";
            this.tb_3137PhaseCorrectRes.Size = new System.Drawing.Size(215, 26);
            this.tb_3137PhaseCorrectRes.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn3137_volt);
            this.groupBox3.Controls.Add(this.btn3137_current);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.textBox4_6);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.textBox4_5);
            this.groupBox3.Location = new System.Drawing.Point(340, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 235);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "电压电流校准";
            // 
            // btn3137_volt
            // 
            this.btn3137_volt.Location = new System.Drawing.Point(15, 25);
            this.btn3137_volt.Name = "btn3137_volt";
            this.btn3137_volt.Size = new System.Drawing.Size(140, 32);
            this.btn3137_volt.TabIndex = 0;
            this.btn3137_volt.Text = "电压校准";
            this.btn3137_volt.UseVisualStyleBackColor = true;
            this.btn3137_volt.Click += new System.EventHandler(this.btn3137_volt_Click);
            // 
            // btn3137_current
            // 
            this.btn3137_current.Location = new System.Drawing.Point(165, 25);
            this.btn3137_current.Name = "btn3137_current";
            this.btn3137_current.Size = new System.Drawing.Size(140, 32);
            this.btn3137_current.TabIndex = 1;
            this.btn3137_current.Text = "电流校准";
            this.btn3137_current.UseVisualStyleBackColor = true;
            this.btn3137_current.Click += new System.EventHandler(this.btn3137_current_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(15, 68);
            this.label35.Name = "label35";
            this.label35.TabIndex = 2;
            this.label35.Text = "电压/电流有效值校正后读数";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 101);
            this.label15.Name = "label15";
            this.label15.TabIndex = 3;
            this.label15.Text = "电压状态";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(90, 98);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(215, 26);
            this.textBox5.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(15, 134);
            this.label16.Name = "label16";
            this.label16.TabIndex = 5;
            this.label16.Text = "电压";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(90, 131);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(215, 26);
            this.textBox6.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 167);
            this.label22.Name = "label22";
            this.label22.TabIndex = 7;
            this.label22.Text = "电流状态";
            // 
            // textBox4_6
            // 
            this.textBox4_6.Location = new System.Drawing.Point(90, 164);
            this.textBox4_6.Name = "textBox4_6";
            this.textBox4_6.Size = new System.Drawing.Size(215, 26);
            this.textBox4_6.TabIndex = 8;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 200);
            this.label31.Name = "label31";
            this.label31.TabIndex = 9;
            this.label31.Text = "电流";
            // 
            // textBox4_5
            // 
            this.textBox4_5.Location = new System.Drawing.Point(90, 197);
            this.textBox4_5.Name = "textBox4_5";
            this.textBox4_5.Size = new System.Drawing.Size(215, 26);
            this.textBox4_5.TabIndex = 10;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btn_3137VDSCorrect);
            this.groupBox20.Controls.Add(this.label46);
            this.groupBox20.Controls.Add(this.tb_3137VDSCorrect);
            this.groupBox20.Controls.Add(this.label44);
            this.groupBox20.Controls.Add(this.tb_VDSCorrectresult);
            this.groupBox20.Location = new System.Drawing.Point(340, 255);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(320, 139);
            this.groupBox20.TabIndex = 4;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "VDS校准";
            // 
            // btn_3137VDSCorrect
            // 
            this.btn_3137VDSCorrect.Location = new System.Drawing.Point(15, 25);
            this.btn_3137VDSCorrect.Name = "btn_3137VDSCorrect";
            this.btn_3137VDSCorrect.Size = new System.Drawing.Size(140, 32);
            this.btn_3137VDSCorrect.TabIndex = 0;
            this.btn_3137VDSCorrect.Text = "VDS校准";
            this.btn_3137VDSCorrect.UseVisualStyleBackColor = true;
            this.btn_3137VDSCorrect.Click += new System.EventHandler(this.btn_3137VDSCorrect_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(15, 71);
            this.label46.Name = "label46";
            this.label46.TabIndex = 1;
            this.label46.Text = "状态";
            // 
            // tb_3137VDSCorrect
            // 
            this.tb_3137VDSCorrect.Location = new System.Drawing.Point(90, 68);
            this.tb_3137VDSCorrect.Name = "tb_3137VDSCorrect";
            this.tb_3137VDSCorrect.Size = new System.Drawing.Size(215, 26);
            this.tb_3137VDSCorrect.TabIndex = 2;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 104);
            this.label44.Name = "label44";
            this.label44.TabIndex = 3;
            this.label44.Text = "VDS电压";
            // 
            // tb_VDSCorrectresult
            // 
            this.tb_VDSCorrectresult.Location = new System.Drawing.Point(90, 101);
            this.tb_VDSCorrectresult.Name = "tb_VDSCorrectresult";
            this.tb_VDSCorrectresult.Size = new System.Drawing.Size(215, 26);
            this.tb_VDSCorrectresult.TabIndex = 4;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox14);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Location = new System.Drawing.Point(670, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(310, 380);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "功率校准";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btn3137_power);
            this.groupBox14.Controls.Add(this.label4);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.textBox3);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.textBox4);
            this.groupBox14.Location = new System.Drawing.Point(10, 25);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(290, 169);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "功率增益校准";
            // 
            // btn3137_power
            // 
            this.btn3137_power.Location = new System.Drawing.Point(15, 25);
            this.btn3137_power.Name = "btn3137_power";
            this.btn3137_power.Size = new System.Drawing.Size(140, 32);
            this.btn3137_power.TabIndex = 0;
            this.btn3137_power.Text = "功率校准";
            this.btn3137_power.UseVisualStyleBackColor = true;
            this.btn3137_power.Click += new System.EventHandler(this.btn3137_power_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 68);
            this.label4.Name = "label4";
            this.label4.TabIndex = 1;
            this.label4.Text = "功率增益校正后读功率";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 101);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "状态";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(90, 98);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(185, 26);
            this.textBox3.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 134);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "功率";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(90, 131);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(185, 26);
            this.textBox4.TabIndex = 5;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btn_3137poweroffset);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.tb_3137poweroffset);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.textBox7);
            this.groupBox5.Location = new System.Drawing.Point(10, 200);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 169);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "功率offset校准";
            // 
            // btn_3137poweroffset
            // 
            this.btn_3137poweroffset.Location = new System.Drawing.Point(15, 25);
            this.btn_3137poweroffset.Name = "btn_3137poweroffset";
            this.btn_3137poweroffset.Size = new System.Drawing.Size(160, 32);
            this.btn_3137poweroffset.TabIndex = 0;
            this.btn_3137poweroffset.Text = "功率offset校准";
            this.btn_3137poweroffset.UseVisualStyleBackColor = true;
            this.btn_3137poweroffset.Click += new System.EventHandler(this.btn3137_poweroffset_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 68);
            this.label26.Name = "label26";
            this.label26.TabIndex = 1;
            this.label26.Text = "功率offset校准后读功率";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 101);
            this.label12.Name = "label12";
            this.label12.TabIndex = 2;
            this.label12.Text = "状态";
            // 
            // tb_3137poweroffset
            // 
            this.tb_3137poweroffset.Location = new System.Drawing.Point(90, 98);
            this.tb_3137poweroffset.Name = "tb_3137poweroffset";
            this.tb_3137poweroffset.Size = new System.Drawing.Size(185, 26);
            this.tb_3137poweroffset.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 134);
            this.label25.Name = "label25";
            this.label25.TabIndex = 4;
            this.label25.Text = "功率";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(90, 131);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(185, 26);
            this.textBox7.TabIndex = 5;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Controls.Add(this.groupBox15);
            this.tabPage5.Controls.Add(this.groupBox16);
            this.tabPage5.Controls.Add(this.groupBox17);
            this.tabPage5.Controls.Add(this.groupBox19);
            this.tabPage5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(992, 567);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "清除";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btn3137_clearerror);
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Controls.Add(this.tb3137_clearerror);
            this.groupBox13.Location = new System.Drawing.Point(10, 10);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(700, 75);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "故障记录清除";
            // 
            // btn3137_clearerror
            // 
            this.btn3137_clearerror.Location = new System.Drawing.Point(15, 28);
            this.btn3137_clearerror.Name = "btn3137_clearerror";
            this.btn3137_clearerror.Size = new System.Drawing.Size(180, 32);
            this.btn3137_clearerror.TabIndex = 0;
            this.btn3137_clearerror.Text = "清除故障记录";
            this.btn3137_clearerror.UseVisualStyleBackColor = true;
            this.btn3137_clearerror.Click += new System.EventHandler(this.btn3137_clearerror_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(210, 35);
            this.label28.Name = "label28";
            this.label28.TabIndex = 1;
            this.label28.Text = "状态";
            // 
            // tb3137_clearerror
            // 
            this.tb3137_clearerror.Location = new System.Drawing.Point(260, 32);
            this.tb3137_clearerror.Name = "tb3137_clearerror";
            this.tb3137_clearerror.Size = new System.Drawing.Size(420, 26);
            this.tb3137_clearerror.TabIndex = 2;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btn3137_clearalarm);
            this.groupBox15.Controls.Add(this.label29);
            this.groupBox15.Controls.Add(this.tb3137_clearalarm);
            this.groupBox15.Location = new System.Drawing.Point(10, 95);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(700, 75);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "报警记录清除";
            // 
            // btn3137_clearalarm
            // 
            this.btn3137_clearalarm.Location = new System.Drawing.Point(15, 28);
            this.btn3137_clearalarm.Name = "btn3137_clearalarm";
            this.btn3137_clearalarm.Size = new System.Drawing.Size(180, 32);
            this.btn3137_clearalarm.TabIndex = 0;
            this.btn3137_clearalarm.Text = "清除报警记录";
            this.btn3137_clearalarm.UseVisualStyleBackColor = true;
            this.btn3137_clearalarm.Click += new System.EventHandler(this.btn3137_clearalarm_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(210, 35);
            this.label29.Name = "label29";
            this.label29.TabIndex = 1;
            this.label29.Text = "状态";
            // 
            // tb3137_clearalarm
            // 
            this.tb3137_clearalarm.Location = new System.Drawing.Point(260, 32);
            this.tb3137_clearalarm.Name = "tb3137_clearalarm";
            this.tb3137_clearalarm.Size = new System.Drawing.Size(420, 26);
            this.tb3137_clearalarm.TabIndex = 2;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btn3137_clearstatic);
            this.groupBox16.Controls.Add(this.label30);
            this.groupBox16.Controls.Add(this.tb3137_clearstatic);
            this.groupBox16.Location = new System.Drawing.Point(10, 180);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(700, 75);
            this.groupBox16.TabIndex = 2;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "统计次数清除";
            // 
            // btn3137_clearstatic
            // 
            this.btn3137_clearstatic.Location = new System.Drawing.Point(15, 28);
            this.btn3137_clearstatic.Name = "btn3137_clearstatic";
            this.btn3137_clearstatic.Size = new System.Drawing.Size(180, 32);
            this.btn3137_clearstatic.TabIndex = 0;
            this.btn3137_clearstatic.Text = "清除统计次数";
            this.btn3137_clearstatic.UseVisualStyleBackColor = true;
            this.btn3137_clearstatic.Click += new System.EventHandler(this.btn3137_clearstatic_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(210, 35);
            this.label30.Name = "label30";
            this.label30.TabIndex = 1;
            this.label30.Text = "状态";
            // 
            // tb3137_clearstatic
            // 
            this.tb3137_clearstatic.Location = new System.Drawing.Point(260, 32);
            this.tb3137_clearstatic.Name = "tb3137_clearstatic";
            this.tb3137_clearstatic.Size = new System.Drawing.Size(420, 26);
            this.tb3137_clearstatic.TabIndex = 2;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btn3137_clearenergy);
            this.groupBox17.Controls.Add(this.label39);
            this.groupBox17.Controls.Add(this.tb3137_clearenergy);
            this.groupBox17.Location = new System.Drawing.Point(10, 265);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(700, 75);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "电量清除";
            // 
            // btn3137_clearenergy
            // 
            this.btn3137_clearenergy.Location = new System.Drawing.Point(15, 28);
            this.btn3137_clearenergy.Name = "btn3137_clearenergy";
            this.btn3137_clearenergy.Size = new System.Drawing.Size(180, 32);
            this.btn3137_clearenergy.TabIndex = 0;
            this.btn3137_clearenergy.Text = "清除电量";
            this.btn3137_clearenergy.UseVisualStyleBackColor = true;
            this.btn3137_clearenergy.Click += new System.EventHandler(this.btn3137_clearenergy_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(210, 35);
            this.label39.Name = "label39";
            this.label39.TabIndex = 1;
            this.label39.Text = "状态";
            // 
            // tb3137_clearenergy
            // 
            this.tb3137_clearenergy.Location = new System.Drawing.Point(260, 32);
            this.tb3137_clearenergy.Name = "tb3137_clearenergy";
            this.tb3137_clearenergy.Size = new System.Drawing.Size(420, 26);
            this.tb3137_clearenergy.TabIndex = 2;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btn3137_clearprotect);
            this.groupBox19.Controls.Add(this.label43);
            this.groupBox19.Controls.Add(this.tb3137_clearprotect);
            this.groupBox19.Location = new System.Drawing.Point(10, 350);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(700, 75);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "恢复默认保护参数";
            // 
            // btn3137_clearprotect
            // 
            this.btn3137_clearprotect.Location = new System.Drawing.Point(15, 28);
            this.btn3137_clearprotect.Name = "btn3137_clearprotect";
            this.btn3137_clearprotect.Size = new System.Drawing.Size(180, 32);
            this.btn3137_clearprotect.TabIndex = 0;
            this.btn3137_clearprotect.Text = "恢复默认保护参数";
            this.btn3137_clearprotect.UseVisualStyleBackColor = true;
            this.btn3137_clearprotect.Click += new System.EventHandler(this.btn3137_clearprotect_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(210, 35);
            this.label43.Name = "label43";
            this.label43.TabIndex = 1;
            this.label43.Text = "状态";
            // 
            // tb3137_clearprotect
            // 
            this.tb3137_clearprotect.Location = new System.Drawing.Point(260, 32);
            this.tb3137_clearprotect.Name = "tb3137_clearprotect";
            this.tb3137_clearprotect.Size = new System.Drawing.Size(420, 26);
            this.tb3137_clearprotect.TabIndex = 2;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox10);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(992, 567);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "3P/3PN配置";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.CB_3PN_index_None);
            this.groupBox10.Controls.Add(this.tbn_3PN_readindex);
            this.groupBox10.Controls.Add(this.tbn_3PN_writeindex);
            this.groupBox10.Location = new System.Drawing.Point(10, 10);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(480, 80);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "温度标志位";
            // 
            // CB_3PN_index_None
            // 
            this.CB_3PN_index_None.FormattingEnabled = true;
            this.CB_3PN_index_None.Items.AddRange(new object[] {
            "0-旧版",
            "1-新版"});
            this.CB_3PN_index_None.Location = new System.Drawing.Point(15, 30);
            this.CB_3PN_index_None.Name = "CB_3PN_index_None";
            this.CB_3PN_index_None.Size = new System.Drawing.Size(150, 27);
            this.CB_3PN_index_None.TabIndex = 0;
            this.CB_3PN_index_None.WaterText = "";
            // 
            // tbn_3PN_readindex
            // 
            this.tbn_3PN_readindex.Location = new System.Drawing.Point(185, 28);
            this.tbn_3PN_readindex.Name = "tbn_3PN_readindex";
            this.tbn_3PN_readindex.Size = new System.Drawing.Size(120, 32);
            this.tbn_3PN_readindex.TabIndex = 1;
            this.tbn_3PN_readindex.Text = "读取";
            this.tbn_3PN_readindex.UseVisualStyleBackColor = true;
            this.tbn_3PN_readindex.Click += new System.EventHandler(this.tbn_3PN_readindex_Click);
            // 
            // tbn_3PN_writeindex
            // 
            this.tbn_3PN_writeindex.Location = new System.Drawing.Point(320, 28);
            this.tbn_3PN_writeindex.Name = "tbn_3PN_writeindex";
            this.tbn_3PN_writeindex.Size = new System.Drawing.Size(120, 32);
            this.tbn_3PN_writeindex.TabIndex = 2;
            this.tbn_3PN_writeindex.Text = "写入";
            this.tbn_3PN_writeindex.UseVisualStyleBackColor = true;
            this.tbn_3PN_writeindex.Click += new System.EventHandler(this.tbn_3PN_writeindex_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cb_3Pconfigure_None);
            this.groupBox11.Controls.Add(this.btn_3PNconfigureread);
            this.groupBox11.Controls.Add(this.btn_3PNconfigurewrite);
            this.groupBox11.Location = new System.Drawing.Point(500, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(480, 80);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "3P/3PN配置";
            // 
            // cb_3Pconfigure_None
            // 
            this.cb_3Pconfigure_None.FormattingEnabled = true;
            this.cb_3Pconfigure_None.Items.AddRange(new object[] {
            "0-3P",
            "1-3PN"});
            this.cb_3Pconfigure_None.Location = new System.Drawing.Point(15, 30);
            this.cb_3Pconfigure_None.Name = "cb_3Pconfigure_None";
            this.cb_3Pconfigure_None.Size = new System.Drawing.Size(150, 27);
            this.cb_3Pconfigure_None.TabIndex = 0;
            this.cb_3Pconfigure_None.WaterText = "";
            // 
            // btn_3PNconfigureread
            // 
            this.btn_3PNconfigureread.Location = new System.Drawing.Point(185, 28);
            this.btn_3PNconfigureread.Name = "btn_3PNconfigureread";
            this.btn_3PNconfigureread.Size = new System.Drawing.Size(120, 32);
            this.btn_3PNconfigureread.TabIndex = 1;
            this.btn_3PNconfigureread.Text = "读取";
            this.btn_3PNconfigureread.UseVisualStyleBackColor = true;
            this.btn_3PNconfigureread.Click += new System.EventHandler(this.btn_3PNconfigureread_Click);
            // 
            // btn_3PNconfigurewrite
            // 
            this.btn_3PNconfigurewrite.Location = new System.Drawing.Point(320, 28);
            this.btn_3PNconfigurewrite.Name = "btn_3PNconfigurewrite";
            this.btn_3PNconfigurewrite.Size = new System.Drawing.Size(120, 32);
            this.btn_3PNconfigurewrite.TabIndex = 2;
            this.btn_3PNconfigurewrite.Text = "写入";
            this.btn_3PNconfigurewrite.UseVisualStyleBackColor = true;
            this.btn_3PNconfigurewrite.Click += new System.EventHandler(this.btn_3PNconfigurewrite_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick_1);
            // 
            // timer4
            // 
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick_1);
            // 
            // timer5
            // 
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick_1);
            // 
            // timer7
            // 
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick_1);
            // 
            // timer8
            // 
            this.timer8.Tick += new System.EventHandler(this.timer8_Tick_1);
            // 
            // timer9
            // 
            this.timer9.Tick += new System.EventHandler(this.timer9_Tick_1);
            // 
            // timer10
            // 
            this.timer10.Tick += new System.EventHandler(this.timer10_Tick);
            // 
            // timer11
            // 
            this.timer11.Tick += new System.EventHandler(this.timer11_Tick_1);
            // 
            // timer12
            // 
            this.timer12.Tick += new System.EventHandler(this.timer12_Tick);
            // 
            // timer13
            // 
            this.timer13.Tick += new System.EventHandler(this.timer13_Tick);
            // 
            // Form8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControl2);
            this.Name = "Form8";
            this.Text = "设定";
            this.Load += new System.EventHandler(this.Form8_Load);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupbox.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num3_1_action)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3_2_alarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num3_2_action)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
