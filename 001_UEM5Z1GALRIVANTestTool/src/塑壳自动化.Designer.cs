namespace UEM5Z1GALRIVANTestTool
{
    partial class 塑壳自动化
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.clk_3137autoTriggerFun = new System.Windows.Forms.CheckedListBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tb_3137triggerSelectCount = new System.Windows.Forms.TextBox();
            this.btn_inidata = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_auto_device = new CCWin.SkinControl.SkinComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_controladdress = new CCWin.SkinControl.SkinComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_DUTaddress = new CCWin.SkinControl.SkinComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_auto_interval = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_atuo_count = new System.Windows.Forms.TextBox();
            this.btn_auto_read = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_show1 = new System.Windows.Forms.TextBox();
            this.tb_show2 = new System.Windows.Forms.TextBox();
            this.tb_show3 = new System.Windows.Forms.TextBox();
            this.tb_show4 = new System.Windows.Forms.TextBox();
            this.tb_show5 = new System.Windows.Forms.TextBox();
            this.tb_show6 = new System.Windows.Forms.TextBox();
            this.tb_show7 = new System.Windows.Forms.TextBox();
            this.tb_show8 = new System.Windows.Forms.TextBox();
            this.tb_show9 = new System.Windows.Forms.TextBox();
            this.tb_show10 = new System.Windows.Forms.TextBox();
            this.tb_show11 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_cp1 = new System.Windows.Forms.TextBox();
            this.tb_cbresult1 = new System.Windows.Forms.TextBox();
            this.tb_cbcount1 = new System.Windows.Forms.TextBox();
            this.tb_cp2 = new System.Windows.Forms.TextBox();
            this.tb_cbresult2 = new System.Windows.Forms.TextBox();
            this.tb_cbcount2 = new System.Windows.Forms.TextBox();
            this.tb_cp3 = new System.Windows.Forms.TextBox();
            this.tb_cbresult3 = new System.Windows.Forms.TextBox();
            this.tb_cbcount3 = new System.Windows.Forms.TextBox();
            this.tb_cp4 = new System.Windows.Forms.TextBox();
            this.tb_cbresult4 = new System.Windows.Forms.TextBox();
            this.tb_cbcount4 = new System.Windows.Forms.TextBox();
            this.tb_cp5 = new System.Windows.Forms.TextBox();
            this.tb_cbresult5 = new System.Windows.Forms.TextBox();
            this.tb_cbcount5 = new System.Windows.Forms.TextBox();
            this.tb_cp6 = new System.Windows.Forms.TextBox();
            this.tb_cbresult6 = new System.Windows.Forms.TextBox();
            this.tb_cbcount6 = new System.Windows.Forms.TextBox();
            this.tb_cp7 = new System.Windows.Forms.TextBox();
            this.tb_cbresult7 = new System.Windows.Forms.TextBox();
            this.tb_cbcount7 = new System.Windows.Forms.TextBox();
            this.tb_cp8 = new System.Windows.Forms.TextBox();
            this.tb_cbresult8 = new System.Windows.Forms.TextBox();
            this.tb_cbcount8 = new System.Windows.Forms.TextBox();
            this.tb_cp9 = new System.Windows.Forms.TextBox();
            this.tb_cbresult9 = new System.Windows.Forms.TextBox();
            this.tb_cbcount9 = new System.Windows.Forms.TextBox();
            this.tb_cp10 = new System.Windows.Forms.TextBox();
            this.tb_cbresult10 = new System.Windows.Forms.TextBox();
            this.tb_cbcount10 = new System.Windows.Forms.TextBox();
            this.tb_cp11 = new System.Windows.Forms.TextBox();
            this.tb_cbresult11 = new System.Windows.Forms.TextBox();
            this.tb_cbcount11 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_auto_funselect = new CCWin.SkinControl.SkinComboBox();
            this.ck_auto_allprotect = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_test_cycle = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_3137autoProtectTime = new System.Windows.Forms.TextBox();
            this.btn_protectsetstart = new System.Windows.Forms.Button();
            this.ckb_autoprotect_trigger = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbb_3137autocontroltype = new CCWin.SkinControl.SkinComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_autoprotect_triggeradd = new CCWin.SkinControl.SkinComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_autoprotectin1 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectin2 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectin3 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectin4 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectin5 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_autoportectout1 = new System.Windows.Forms.TextBox();
            this.tb_autoprotect_result1 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectaccout1 = new System.Windows.Forms.TextBox();
            this.tb_autoportectout2 = new System.Windows.Forms.TextBox();
            this.tb_autoprotect_result2 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectaccout2 = new System.Windows.Forms.TextBox();
            this.tb_autoportectout3 = new System.Windows.Forms.TextBox();
            this.tb_autoprotect_result3 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectaccout3 = new System.Windows.Forms.TextBox();
            this.tb_autoportectout4 = new System.Windows.Forms.TextBox();
            this.tb_autoprotect_result4 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectaccout4 = new System.Windows.Forms.TextBox();
            this.tb_autoportectout5 = new System.Windows.Forms.TextBox();
            this.tb_autoprotect_result5 = new System.Windows.Forms.TextBox();
            this.tb_autoprotectaccout5 = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cb_3137autocomallwrite = new System.Windows.Forms.CheckBox();
            this.btn_3137comAutoTest = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_3137autocomresult = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_3137autocomfailtime = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tb_3137autoaddwrite = new System.Windows.Forms.TextBox();
            this.tb_3137autobaudwrite = new System.Windows.Forms.TextBox();
            this.tb_3137autopairtywrite = new System.Windows.Forms.TextBox();
            this.tb_3137autostopbitwrite = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tb_3137autoaddread = new System.Windows.Forms.TextBox();
            this.tb_3137autobaudread = new System.Windows.Forms.TextBox();
            this.tb_3137autopairtyread = new System.Windows.Forms.TextBox();
            this.tb_3137autostopbitread = new System.Windows.Forms.TextBox();
            this.tb_3137comfail1 = new System.Windows.Forms.TextBox();
            this.tb_3137comfail2 = new System.Windows.Forms.TextBox();
            this.tb_3137comfail3 = new System.Windows.Forms.TextBox();
            this.tb_3137comfail4 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.skinComboBox1 = new CCWin.SkinControl.SkinComboBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.lv_3137comAuto = new System.Windows.Forms.ListView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btn_3137errorfun = new System.Windows.Forms.Button();
            this.tb_3137errorfun = new System.Windows.Forms.TextBox();
            this.btn_3137erroradd = new System.Windows.Forms.Button();
            this.tb_3137erroradd = new System.Windows.Forms.TextBox();
            this.btn_3137errordata = new System.Windows.Forms.Button();
            this.tb_3137errordata = new System.Windows.Forms.TextBox();
            this.btn_errorCRC = new System.Windows.Forms.Button();
            this.tb_3137errorCRC = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.tb_3137longadd = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.tb_3137overadd = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_3137errorResult = new System.Windows.Forms.TextBox();
            this.btn_3137write15 = new System.Windows.Forms.Button();
            this.tb_3137autoamoutregistread = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lb_device1 = new System.Windows.Forms.Label();
            this.ccb_device1add = new CCWin.SkinControl.SkinComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ccb_device2add = new CCWin.SkinControl.SkinComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.ccb_device3add = new CCWin.SkinControl.SkinComboBox();
            this.lb_interval = new System.Windows.Forms.Label();
            this.tb_pollinginterval = new System.Windows.Forms.TextBox();
            this.btn_polling = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_pollingcount = new System.Windows.Forms.TextBox();
            this.lb_failcount = new System.Windows.Forms.Label();
            this.tb_failcount = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tb_polling1 = new System.Windows.Forms.TextBox();
            this.tb_polling2 = new System.Windows.Forms.TextBox();
            this.tb_polling3 = new System.Windows.Forms.TextBox();
            this.tb_polling4 = new System.Windows.Forms.TextBox();
            this.tb_polling5 = new System.Windows.Forms.TextBox();
            this.tb_polling6 = new System.Windows.Forms.TextBox();
            this.tb_polling7 = new System.Windows.Forms.TextBox();
            this.tb_polling8 = new System.Windows.Forms.TextBox();
            this.tb_polling9 = new System.Windows.Forms.TextBox();
            this.tb_polling10 = new System.Windows.Forms.TextBox();
            this.tb_polling11 = new System.Windows.Forms.TextBox();
            this.tb_polling12 = new System.Windows.Forms.TextBox();
            this.tb_polling13 = new System.Windows.Forms.TextBox();
            this.tb_polling14 = new System.Windows.Forms.TextBox();
            this.tb_polling15 = new System.Windows.Forms.TextBox();
            this.tb_polling16 = new System.Windows.Forms.TextBox();
            this.tb_polling17 = new System.Windows.Forms.TextBox();
            this.tb_polling18 = new System.Windows.Forms.TextBox();
            this.tb_polling19 = new System.Windows.Forms.TextBox();
            this.tb_polling20 = new System.Windows.Forms.TextBox();
            this.tb_polling21 = new System.Windows.Forms.TextBox();
            this.tb_polling22 = new System.Windows.Forms.TextBox();
            this.tb_polling23 = new System.Windows.Forms.TextBox();
            this.tb_polling24 = new System.Windows.Forms.TextBox();
            this.tb_polling25 = new System.Windows.Forms.TextBox();
            this.tb_polling26 = new System.Windows.Forms.TextBox();
            this.tb_polling27 = new System.Windows.Forms.TextBox();
            this.tb_polling28 = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 600);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.clk_3137autoTriggerFun);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.tb_3137triggerSelectCount);
            this.tabPage1.Controls.Add(this.btn_inidata);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cb_auto_device);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cb_controladdress);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.CB_DUTaddress);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.tb_auto_interval);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.tb_atuo_count);
            this.tabPage1.Controls.Add(this.btn_auto_read);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(992, 574);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "断电参数保持测试";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // clk_3137autoTriggerFun
            // 
            this.clk_3137autoTriggerFun.CheckOnClick = true;
            this.clk_3137autoTriggerFun.FormattingEnabled = true;
            this.clk_3137autoTriggerFun.Items.AddRange(new object[] {
            "读设备ID",
            "读设备类型",
            "读电表常数",
            "读通讯地址",
            "读波特率",
            "读校验",
            "读出厂时间",
            "读开关状态",
            "读过载保护参数",
            "读短路短延时保护参数",
            "读瞬时保护参数",
            "读温度保护参数",
            "读中性线保护参数",
            "读VDS保护参数",
            "读所有统计参数",
            "读额定电流",
            "读额定电压"});
            this.clk_3137autoTriggerFun.Location = new System.Drawing.Point(6, 6);
            this.clk_3137autoTriggerFun.Name = "clk_3137autoTriggerFun";
            this.clk_3137autoTriggerFun.Size = new System.Drawing.Size(180, 280);
            this.clk_3137autoTriggerFun.TabIndex = 0;
            this.clk_3137autoTriggerFun.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clk_3137autoTriggerFun_ItemCheck);
            this.clk_3137autoTriggerFun.SelectedIndexChanged += new System.EventHandler(this.clk_3137autoTriggerFun_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 294);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "显示项数:";
            // 
            // tb_3137triggerSelectCount
            // 
            this.tb_3137triggerSelectCount.Location = new System.Drawing.Point(69, 290);
            this.tb_3137triggerSelectCount.Name = "tb_3137triggerSelectCount";
            this.tb_3137triggerSelectCount.Size = new System.Drawing.Size(50, 21);
            this.tb_3137triggerSelectCount.TabIndex = 2;
            // 
            // btn_inidata
            // 
            this.btn_inidata.Location = new System.Drawing.Point(6, 318);
            this.btn_inidata.Name = "btn_inidata";
            this.btn_inidata.Size = new System.Drawing.Size(120, 28);
            this.btn_inidata.TabIndex = 3;
            this.btn_inidata.Text = "读取基准值";
            this.btn_inidata.UseVisualStyleBackColor = true;
            this.btn_inidata.Click += new System.EventHandler(this.btn_inidata_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(194, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "断路器类型:";
            // 
            // cb_auto_device
            // 
            this.cb_auto_device.FormattingEnabled = true;
            this.cb_auto_device.Items.AddRange(new object[] {
            "1PN",
            "3PN"});
            this.cb_auto_device.Location = new System.Drawing.Point(281, 6);
            this.cb_auto_device.Name = "cb_auto_device";
            this.cb_auto_device.Size = new System.Drawing.Size(100, 22);
            this.cb_auto_device.TabIndex = 5;
            this.cb_auto_device.WaterText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "控制地址:";
            // 
            // cb_controladdress
            // 
            this.cb_controladdress.FormattingEnabled = true;
            this.cb_controladdress.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "0A"});
            this.cb_controladdress.Location = new System.Drawing.Point(281, 36);
            this.cb_controladdress.Name = "cb_controladdress";
            this.cb_controladdress.Size = new System.Drawing.Size(100, 22);
            this.cb_controladdress.TabIndex = 7;
            this.cb_controladdress.WaterText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "被测地址:";
            // 
            // CB_DUTaddress
            // 
            this.CB_DUTaddress.FormattingEnabled = true;
            this.CB_DUTaddress.Location = new System.Drawing.Point(281, 66);
            this.CB_DUTaddress.Name = "CB_DUTaddress";
            this.CB_DUTaddress.Size = new System.Drawing.Size(100, 22);
            this.CB_DUTaddress.TabIndex = 9;
            this.CB_DUTaddress.WaterText = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "间隔时间(ms):";
            // 
            // tb_auto_interval
            // 
            this.tb_auto_interval.Location = new System.Drawing.Point(281, 96);
            this.tb_auto_interval.Name = "tb_auto_interval";
            this.tb_auto_interval.Size = new System.Drawing.Size(100, 21);
            this.tb_auto_interval.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "测试次数:";
            // 
            // tb_atuo_count
            // 
            this.tb_atuo_count.Location = new System.Drawing.Point(281, 126);
            this.tb_atuo_count.Name = "tb_atuo_count";
            this.tb_atuo_count.Size = new System.Drawing.Size(100, 21);
            this.tb_atuo_count.TabIndex = 13;
            // 
            // btn_auto_read
            // 
            this.btn_auto_read.Location = new System.Drawing.Point(281, 156);
            this.btn_auto_read.Name = "btn_auto_read";
            this.btn_auto_read.Size = new System.Drawing.Size(100, 28);
            this.btn_auto_read.TabIndex = 14;
            this.btn_auto_read.Text = "开始";
            this.btn_auto_read.UseVisualStyleBackColor = true;
            this.btn_auto_read.Click += new System.EventHandler(this.btn_auto_read_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_show1);
            this.groupBox1.Controls.Add(this.tb_show2);
            this.groupBox1.Controls.Add(this.tb_show3);
            this.groupBox1.Controls.Add(this.tb_show4);
            this.groupBox1.Controls.Add(this.tb_show5);
            this.groupBox1.Controls.Add(this.tb_show6);
            this.groupBox1.Controls.Add(this.tb_show7);
            this.groupBox1.Controls.Add(this.tb_show8);
            this.groupBox1.Controls.Add(this.tb_show9);
            this.groupBox1.Controls.Add(this.tb_show10);
            this.groupBox1.Controls.Add(this.tb_show11);
            this.groupBox1.Location = new System.Drawing.Point(390, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 300);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基准值";
            // 
            // tb_show1
            // 
            this.tb_show1.Location = new System.Drawing.Point(8, 18);
            this.tb_show1.Name = "tb_show1";
            this.tb_show1.Size = new System.Drawing.Size(154, 21);
            this.tb_show1.TabIndex = 0;
            // 
            // tb_show2
            // 
            this.tb_show2.Location = new System.Drawing.Point(8, 43);
            this.tb_show2.Name = "tb_show2";
            this.tb_show2.Size = new System.Drawing.Size(154, 21);
            this.tb_show2.TabIndex = 1;
            // 
            // tb_show3
            // 
            this.tb_show3.Location = new System.Drawing.Point(8, 68);
            this.tb_show3.Name = "tb_show3";
            this.tb_show3.Size = new System.Drawing.Size(154, 21);
            this.tb_show3.TabIndex = 2;
            // 
            // tb_show4
            // 
            this.tb_show4.Location = new System.Drawing.Point(8, 93);
            this.tb_show4.Name = "tb_show4";
            this.tb_show4.Size = new System.Drawing.Size(154, 21);
            this.tb_show4.TabIndex = 3;
            // 
            // tb_show5
            // 
            this.tb_show5.Location = new System.Drawing.Point(8, 118);
            this.tb_show5.Name = "tb_show5";
            this.tb_show5.Size = new System.Drawing.Size(154, 21);
            this.tb_show5.TabIndex = 4;
            // 
            // tb_show6
            // 
            this.tb_show6.Location = new System.Drawing.Point(8, 143);
            this.tb_show6.Name = "tb_show6";
            this.tb_show6.Size = new System.Drawing.Size(154, 21);
            this.tb_show6.TabIndex = 5;
            // 
            // tb_show7
            // 
            this.tb_show7.Location = new System.Drawing.Point(8, 168);
            this.tb_show7.Name = "tb_show7";
            this.tb_show7.Size = new System.Drawing.Size(154, 21);
            this.tb_show7.TabIndex = 6;
            // 
            // tb_show8
            // 
            this.tb_show8.Location = new System.Drawing.Point(8, 193);
            this.tb_show8.Name = "tb_show8";
            this.tb_show8.Size = new System.Drawing.Size(154, 21);
            this.tb_show8.TabIndex = 7;
            // 
            // tb_show9
            // 
            this.tb_show9.Location = new System.Drawing.Point(8, 218);
            this.tb_show9.Name = "tb_show9";
            this.tb_show9.Size = new System.Drawing.Size(154, 21);
            this.tb_show9.TabIndex = 8;
            // 
            // tb_show10
            // 
            this.tb_show10.Location = new System.Drawing.Point(8, 243);
            this.tb_show10.Name = "tb_show10";
            this.tb_show10.Size = new System.Drawing.Size(154, 21);
            this.tb_show10.TabIndex = 9;
            // 
            // tb_show11
            // 
            this.tb_show11.Location = new System.Drawing.Point(8, 268);
            this.tb_show11.Name = "tb_show11";
            this.tb_show11.Size = new System.Drawing.Size(154, 21);
            this.tb_show11.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tb_cp1);
            this.groupBox2.Controls.Add(this.tb_cbresult1);
            this.groupBox2.Controls.Add(this.tb_cbcount1);
            this.groupBox2.Controls.Add(this.tb_cp2);
            this.groupBox2.Controls.Add(this.tb_cbresult2);
            this.groupBox2.Controls.Add(this.tb_cbcount2);
            this.groupBox2.Controls.Add(this.tb_cp3);
            this.groupBox2.Controls.Add(this.tb_cbresult3);
            this.groupBox2.Controls.Add(this.tb_cbcount3);
            this.groupBox2.Controls.Add(this.tb_cp4);
            this.groupBox2.Controls.Add(this.tb_cbresult4);
            this.groupBox2.Controls.Add(this.tb_cbcount4);
            this.groupBox2.Controls.Add(this.tb_cp5);
            this.groupBox2.Controls.Add(this.tb_cbresult5);
            this.groupBox2.Controls.Add(this.tb_cbcount5);
            this.groupBox2.Controls.Add(this.tb_cp6);
            this.groupBox2.Controls.Add(this.tb_cbresult6);
            this.groupBox2.Controls.Add(this.tb_cbcount6);
            this.groupBox2.Controls.Add(this.tb_cp7);
            this.groupBox2.Controls.Add(this.tb_cbresult7);
            this.groupBox2.Controls.Add(this.tb_cbcount7);
            this.groupBox2.Controls.Add(this.tb_cp8);
            this.groupBox2.Controls.Add(this.tb_cbresult8);
            this.groupBox2.Controls.Add(this.tb_cbcount8);
            this.groupBox2.Controls.Add(this.tb_cp9);
            this.groupBox2.Controls.Add(this.tb_cbresult9);
            this.groupBox2.Controls.Add(this.tb_cbcount9);
            this.groupBox2.Controls.Add(this.tb_cp10);
            this.groupBox2.Controls.Add(this.tb_cbresult10);
            this.groupBox2.Controls.Add(this.tb_cbcount10);
            this.groupBox2.Controls.Add(this.tb_cp11);
            this.groupBox2.Controls.Add(this.tb_cbresult11);
            this.groupBox2.Controls.Add(this.tb_cbcount11);
            this.groupBox2.Location = new System.Drawing.Point(566, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 300);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "读取值 / 结果 / 失败次数";
            // 
            // tb_cp1
            // 
            this.tb_cp1.Location = new System.Drawing.Point(8, 18);
            this.tb_cp1.Name = "tb_cp1";
            this.tb_cp1.Size = new System.Drawing.Size(136, 21);
            this.tb_cp1.TabIndex = 0;
            // 
            // tb_cbresult1
            // 
            this.tb_cbresult1.Location = new System.Drawing.Point(148, 18);
            this.tb_cbresult1.Name = "tb_cbresult1";
            this.tb_cbresult1.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult1.TabIndex = 1;
            // 
            // tb_cbcount1
            // 
            this.tb_cbcount1.Location = new System.Drawing.Point(212, 18);
            this.tb_cbcount1.Name = "tb_cbcount1";
            this.tb_cbcount1.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount1.TabIndex = 2;
            // 
            // tb_cp2
            // 
            this.tb_cp2.Location = new System.Drawing.Point(8, 43);
            this.tb_cp2.Name = "tb_cp2";
            this.tb_cp2.Size = new System.Drawing.Size(136, 21);
            this.tb_cp2.TabIndex = 3;
            // 
            // tb_cbresult2
            // 
            this.tb_cbresult2.Location = new System.Drawing.Point(148, 43);
            this.tb_cbresult2.Name = "tb_cbresult2";
            this.tb_cbresult2.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult2.TabIndex = 4;
            // 
            // tb_cbcount2
            // 
            this.tb_cbcount2.Location = new System.Drawing.Point(212, 43);
            this.tb_cbcount2.Name = "tb_cbcount2";
            this.tb_cbcount2.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount2.TabIndex = 5;
            // 
            // tb_cp3
            // 
            this.tb_cp3.Location = new System.Drawing.Point(8, 68);
            this.tb_cp3.Name = "tb_cp3";
            this.tb_cp3.Size = new System.Drawing.Size(136, 21);
            this.tb_cp3.TabIndex = 6;
            // 
            // tb_cbresult3
            // 
            this.tb_cbresult3.Location = new System.Drawing.Point(148, 68);
            this.tb_cbresult3.Name = "tb_cbresult3";
            this.tb_cbresult3.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult3.TabIndex = 7;
            // 
            // tb_cbcount3
            // 
            this.tb_cbcount3.Location = new System.Drawing.Point(212, 68);
            this.tb_cbcount3.Name = "tb_cbcount3";
            this.tb_cbcount3.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount3.TabIndex = 8;
            // 
            // tb_cp4
            // 
            this.tb_cp4.Location = new System.Drawing.Point(8, 93);
            this.tb_cp4.Name = "tb_cp4";
            this.tb_cp4.Size = new System.Drawing.Size(136, 21);
            this.tb_cp4.TabIndex = 9;
            // 
            // tb_cbresult4
            // 
            this.tb_cbresult4.Location = new System.Drawing.Point(148, 93);
            this.tb_cbresult4.Name = "tb_cbresult4";
            this.tb_cbresult4.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult4.TabIndex = 10;
            // 
            // tb_cbcount4
            // 
            this.tb_cbcount4.Location = new System.Drawing.Point(212, 93);
            this.tb_cbcount4.Name = "tb_cbcount4";
            this.tb_cbcount4.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount4.TabIndex = 11;
            // 
            // tb_cp5
            // 
            this.tb_cp5.Location = new System.Drawing.Point(8, 118);
            this.tb_cp5.Name = "tb_cp5";
            this.tb_cp5.Size = new System.Drawing.Size(136, 21);
            this.tb_cp5.TabIndex = 12;
            // 
            // tb_cbresult5
            // 
            this.tb_cbresult5.Location = new System.Drawing.Point(148, 118);
            this.tb_cbresult5.Name = "tb_cbresult5";
            this.tb_cbresult5.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult5.TabIndex = 13;
            // 
            // tb_cbcount5
            // 
            this.tb_cbcount5.Location = new System.Drawing.Point(212, 118);
            this.tb_cbcount5.Name = "tb_cbcount5";
            this.tb_cbcount5.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount5.TabIndex = 14;
            // 
            // tb_cp6
            // 
            this.tb_cp6.Location = new System.Drawing.Point(8, 143);
            this.tb_cp6.Name = "tb_cp6";
            this.tb_cp6.Size = new System.Drawing.Size(136, 21);
            this.tb_cp6.TabIndex = 15;
            // 
            // tb_cbresult6
            // 
            this.tb_cbresult6.Location = new System.Drawing.Point(148, 143);
            this.tb_cbresult6.Name = "tb_cbresult6";
            this.tb_cbresult6.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult6.TabIndex = 16;
            // 
            // tb_cbcount6
            // 
            this.tb_cbcount6.Location = new System.Drawing.Point(212, 143);
            this.tb_cbcount6.Name = "tb_cbcount6";
            this.tb_cbcount6.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount6.TabIndex = 17;
            // 
            // tb_cp7
            // 
            this.tb_cp7.Location = new System.Drawing.Point(8, 168);
            this.tb_cp7.Name = "tb_cp7";
            this.tb_cp7.Size = new System.Drawing.Size(136, 21);
            this.tb_cp7.TabIndex = 18;
            // 
            // tb_cbresult7
            // 
            this.tb_cbresult7.Location = new System.Drawing.Point(148, 168);
            this.tb_cbresult7.Name = "tb_cbresult7";
            this.tb_cbresult7.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult7.TabIndex = 19;
            // 
            // tb_cbcount7
            // 
            this.tb_cbcount7.Location = new System.Drawing.Point(212, 168);
            this.tb_cbcount7.Name = "tb_cbcount7";
            this.tb_cbcount7.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount7.TabIndex = 20;
            // 
            // tb_cp8
            // 
            this.tb_cp8.Location = new System.Drawing.Point(8, 193);
            this.tb_cp8.Name = "tb_cp8";
            this.tb_cp8.Size = new System.Drawing.Size(136, 21);
            this.tb_cp8.TabIndex = 21;
            // 
            // tb_cbresult8
            // 
            this.tb_cbresult8.Location = new System.Drawing.Point(148, 193);
            this.tb_cbresult8.Name = "tb_cbresult8";
            this.tb_cbresult8.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult8.TabIndex = 22;
            // 
            // tb_cbcount8
            // 
            this.tb_cbcount8.Location = new System.Drawing.Point(212, 193);
            this.tb_cbcount8.Name = "tb_cbcount8";
            this.tb_cbcount8.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount8.TabIndex = 23;
            // 
            // tb_cp9
            // 
            this.tb_cp9.Location = new System.Drawing.Point(8, 218);
            this.tb_cp9.Name = "tb_cp9";
            this.tb_cp9.Size = new System.Drawing.Size(136, 21);
            this.tb_cp9.TabIndex = 24;
            // 
            // tb_cbresult9
            // 
            this.tb_cbresult9.Location = new System.Drawing.Point(148, 218);
            this.tb_cbresult9.Name = "tb_cbresult9";
            this.tb_cbresult9.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult9.TabIndex = 25;
            // 
            // tb_cbcount9
            // 
            this.tb_cbcount9.Location = new System.Drawing.Point(212, 218);
            this.tb_cbcount9.Name = "tb_cbcount9";
            this.tb_cbcount9.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount9.TabIndex = 26;
            // 
            // tb_cp10
            // 
            this.tb_cp10.Location = new System.Drawing.Point(8, 243);
            this.tb_cp10.Name = "tb_cp10";
            this.tb_cp10.Size = new System.Drawing.Size(136, 21);
            this.tb_cp10.TabIndex = 27;
            // 
            // tb_cbresult10
            // 
            this.tb_cbresult10.Location = new System.Drawing.Point(148, 243);
            this.tb_cbresult10.Name = "tb_cbresult10";
            this.tb_cbresult10.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult10.TabIndex = 28;
            // 
            // tb_cbcount10
            // 
            this.tb_cbcount10.Location = new System.Drawing.Point(212, 243);
            this.tb_cbcount10.Name = "tb_cbcount10";
            this.tb_cbcount10.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount10.TabIndex = 29;
            // 
            // tb_cp11
            // 
            this.tb_cp11.Location = new System.Drawing.Point(8, 268);
            this.tb_cp11.Name = "tb_cp11";
            this.tb_cp11.Size = new System.Drawing.Size(136, 21);
            this.tb_cp11.TabIndex = 30;
            // 
            // tb_cbresult11
            // 
            this.tb_cbresult11.Location = new System.Drawing.Point(148, 268);
            this.tb_cbresult11.Name = "tb_cbresult11";
            this.tb_cbresult11.Size = new System.Drawing.Size(60, 21);
            this.tb_cbresult11.TabIndex = 31;
            // 
            // tb_cbcount11
            // 
            this.tb_cbcount11.Location = new System.Drawing.Point(212, 268);
            this.tb_cbcount11.Name = "tb_cbcount11";
            this.tb_cbcount11.Size = new System.Drawing.Size(60, 21);
            this.tb_cbcount11.TabIndex = 32;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(992, 574);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "保护参数遍历";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cb_auto_funselect);
            this.panel1.Controls.Add(this.ck_auto_allprotect);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.tb_test_cycle);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.tb_3137autoProtectTime);
            this.panel1.Controls.Add(this.btn_protectsetstart);
            this.panel1.Controls.Add(this.ckb_autoprotect_trigger);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbb_3137autocontroltype);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cb_autoprotect_triggeradd);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 64);
            this.panel1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "测试功能:";
            // 
            // cb_auto_funselect
            // 
            this.cb_auto_funselect.FormattingEnabled = true;
            this.cb_auto_funselect.Items.AddRange(new object[] {
            "过载保护",
            "短路短延时保护",
            "瞬时保护",
            "温度保护",
            "中性线保护",
            "VDS保护",
            "欠压保护",
            "过压保护",
            "缺相保护"});
            this.cb_auto_funselect.Location = new System.Drawing.Point(67, 6);
            this.cb_auto_funselect.Name = "cb_auto_funselect";
            this.cb_auto_funselect.Size = new System.Drawing.Size(120, 22);
            this.cb_auto_funselect.TabIndex = 1;
            this.cb_auto_funselect.WaterText = "";
            // 
            // ck_auto_allprotect
            // 
            this.ck_auto_allprotect.AutoSize = true;
            this.ck_auto_allprotect.Location = new System.Drawing.Point(196, 9);
            this.ck_auto_allprotect.Name = "ck_auto_allprotect";
            this.ck_auto_allprotect.Size = new System.Drawing.Size(71, 16);
            this.ck_auto_allprotect.TabIndex = 2;
            this.ck_auto_allprotect.Text = "全部保护";
            this.ck_auto_allprotect.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(280, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 3;
            this.label10.Text = "测试轮次:";
            // 
            // tb_test_cycle
            // 
            this.tb_test_cycle.Location = new System.Drawing.Point(343, 6);
            this.tb_test_cycle.Name = "tb_test_cycle";
            this.tb_test_cycle.Size = new System.Drawing.Size(70, 21);
            this.tb_test_cycle.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(426, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 12);
            this.label23.TabIndex = 5;
            this.label23.Text = "设置次数:";
            // 
            // tb_3137autoProtectTime
            // 
            this.tb_3137autoProtectTime.Location = new System.Drawing.Point(489, 6);
            this.tb_3137autoProtectTime.Name = "tb_3137autoProtectTime";
            this.tb_3137autoProtectTime.Size = new System.Drawing.Size(70, 21);
            this.tb_3137autoProtectTime.TabIndex = 6;
            // 
            // btn_protectsetstart
            // 
            this.btn_protectsetstart.Location = new System.Drawing.Point(574, 3);
            this.btn_protectsetstart.Name = "btn_protectsetstart";
            this.btn_protectsetstart.Size = new System.Drawing.Size(90, 28);
            this.btn_protectsetstart.TabIndex = 7;
            this.btn_protectsetstart.Text = "开始";
            this.btn_protectsetstart.UseVisualStyleBackColor = true;
            this.btn_protectsetstart.Click += new System.EventHandler(this.btn_protectsetstart_Click);
            // 
            // ckb_autoprotect_trigger
            // 
            this.ckb_autoprotect_trigger.AutoSize = true;
            this.ckb_autoprotect_trigger.Location = new System.Drawing.Point(4, 39);
            this.ckb_autoprotect_trigger.Name = "ckb_autoprotect_trigger";
            this.ckb_autoprotect_trigger.Size = new System.Drawing.Size(83, 16);
            this.ckb_autoprotect_trigger.TabIndex = 8;
            this.ckb_autoprotect_trigger.Text = "分合闸触发";
            this.ckb_autoprotect_trigger.UseVisualStyleBackColor = true;
            this.ckb_autoprotect_trigger.Click += new System.EventHandler(this.ckb_autoprotect_trigger_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(100, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "开关类型:";
            // 
            // cbb_3137autocontroltype
            // 
            this.cbb_3137autocontroltype.Enabled = false;
            this.cbb_3137autocontroltype.FormattingEnabled = true;
            this.cbb_3137autocontroltype.Items.AddRange(new object[] {
            "1PN",
            "3PN"});
            this.cbb_3137autocontroltype.Location = new System.Drawing.Point(163, 36);
            this.cbb_3137autocontroltype.Name = "cbb_3137autocontroltype";
            this.cbb_3137autocontroltype.Size = new System.Drawing.Size(90, 22);
            this.cbb_3137autocontroltype.TabIndex = 10;
            this.cbb_3137autocontroltype.WaterText = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(266, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 11;
            this.label11.Text = "控制地址:";
            // 
            // cb_autoprotect_triggeradd
            // 
            this.cb_autoprotect_triggeradd.Enabled = false;
            this.cb_autoprotect_triggeradd.FormattingEnabled = true;
            this.cb_autoprotect_triggeradd.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "0A"});
            this.cb_autoprotect_triggeradd.Location = new System.Drawing.Point(329, 36);
            this.cb_autoprotect_triggeradd.Name = "cb_autoprotect_triggeradd";
            this.cb_autoprotect_triggeradd.Size = new System.Drawing.Size(90, 22);
            this.cb_autoprotect_triggeradd.TabIndex = 12;
            this.cb_autoprotect_triggeradd.WaterText = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tb_autoprotectin1);
            this.groupBox3.Controls.Add(this.tb_autoprotectin2);
            this.groupBox3.Controls.Add(this.tb_autoprotectin3);
            this.groupBox3.Controls.Add(this.tb_autoprotectin4);
            this.groupBox3.Controls.Add(this.tb_autoprotectin5);
            this.groupBox3.Location = new System.Drawing.Point(6, 74);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(260, 150);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置值";
            // 
            // tb_autoprotectin1
            // 
            this.tb_autoprotectin1.Location = new System.Drawing.Point(8, 18);
            this.tb_autoprotectin1.Name = "tb_autoprotectin1";
            this.tb_autoprotectin1.Size = new System.Drawing.Size(244, 21);
            this.tb_autoprotectin1.TabIndex = 0;
            // 
            // tb_autoprotectin2
            // 
            this.tb_autoprotectin2.Location = new System.Drawing.Point(8, 43);
            this.tb_autoprotectin2.Name = "tb_autoprotectin2";
            this.tb_autoprotectin2.Size = new System.Drawing.Size(244, 21);
            this.tb_autoprotectin2.TabIndex = 1;
            // 
            // tb_autoprotectin3
            // 
            this.tb_autoprotectin3.Location = new System.Drawing.Point(8, 68);
            this.tb_autoprotectin3.Name = "tb_autoprotectin3";
            this.tb_autoprotectin3.Size = new System.Drawing.Size(244, 21);
            this.tb_autoprotectin3.TabIndex = 2;
            // 
            // tb_autoprotectin4
            // 
            this.tb_autoprotectin4.Location = new System.Drawing.Point(8, 93);
            this.tb_autoprotectin4.Name = "tb_autoprotectin4";
            this.tb_autoprotectin4.Size = new System.Drawing.Size(244, 21);
            this.tb_autoprotectin4.TabIndex = 3;
            // 
            // tb_autoprotectin5
            // 
            this.tb_autoprotectin5.Location = new System.Drawing.Point(8, 118);
            this.tb_autoprotectin5.Name = "tb_autoprotectin5";
            this.tb_autoprotectin5.Size = new System.Drawing.Size(244, 21);
            this.tb_autoprotectin5.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_autoportectout1);
            this.groupBox4.Controls.Add(this.tb_autoprotect_result1);
            this.groupBox4.Controls.Add(this.tb_autoprotectaccout1);
            this.groupBox4.Controls.Add(this.tb_autoportectout2);
            this.groupBox4.Controls.Add(this.tb_autoprotect_result2);
            this.groupBox4.Controls.Add(this.tb_autoprotectaccout2);
            this.groupBox4.Controls.Add(this.tb_autoportectout3);
            this.groupBox4.Controls.Add(this.tb_autoprotect_result3);
            this.groupBox4.Controls.Add(this.tb_autoprotectaccout3);
            this.groupBox4.Controls.Add(this.tb_autoportectout4);
            this.groupBox4.Controls.Add(this.tb_autoprotect_result4);
            this.groupBox4.Controls.Add(this.tb_autoprotectaccout4);
            this.groupBox4.Controls.Add(this.tb_autoportectout5);
            this.groupBox4.Controls.Add(this.tb_autoprotect_result5);
            this.groupBox4.Controls.Add(this.tb_autoprotectaccout5);
            this.groupBox4.Location = new System.Drawing.Point(272, 74);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(574, 150);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "读取值 / 结果 / 失败次数";
            // 
            // tb_autoportectout1
            // 
            this.tb_autoportectout1.Location = new System.Drawing.Point(8, 18);
            this.tb_autoportectout1.Name = "tb_autoportectout1";
            this.tb_autoportectout1.Size = new System.Drawing.Size(320, 21);
            this.tb_autoportectout1.TabIndex = 0;
            // 
            // tb_autoprotect_result1
            // 
            this.tb_autoprotect_result1.Location = new System.Drawing.Point(334, 18);
            this.tb_autoprotect_result1.Name = "tb_autoprotect_result1";
            this.tb_autoprotect_result1.Size = new System.Drawing.Size(110, 21);
            this.tb_autoprotect_result1.TabIndex = 1;
            // 
            // tb_autoprotectaccout1
            // 
            this.tb_autoprotectaccout1.Location = new System.Drawing.Point(450, 18);
            this.tb_autoprotectaccout1.Name = "tb_autoprotectaccout1";
            this.tb_autoprotectaccout1.Size = new System.Drawing.Size(116, 21);
            this.tb_autoprotectaccout1.TabIndex = 2;
            // 
            // tb_autoportectout2
            // 
            this.tb_autoportectout2.Location = new System.Drawing.Point(8, 43);
            this.tb_autoportectout2.Name = "tb_autoportectout2";
            this.tb_autoportectout2.Size = new System.Drawing.Size(320, 21);
            this.tb_autoportectout2.TabIndex = 3;
            // 
            // tb_autoprotect_result2
            // 
            this.tb_autoprotect_result2.Location = new System.Drawing.Point(334, 43);
            this.tb_autoprotect_result2.Name = "tb_autoprotect_result2";
            this.tb_autoprotect_result2.Size = new System.Drawing.Size(110, 21);
            this.tb_autoprotect_result2.TabIndex = 4;
            // 
            // tb_autoprotectaccout2
            // 
            this.tb_autoprotectaccout2.Location = new System.Drawing.Point(450, 43);
            this.tb_autoprotectaccout2.Name = "tb_autoprotectaccout2";
            this.tb_autoprotectaccout2.Size = new System.Drawing.Size(116, 21);
            this.tb_autoprotectaccout2.TabIndex = 5;
            // 
            // tb_autoportectout3
            // 
            this.tb_autoportectout3.Location = new System.Drawing.Point(8, 68);
            this.tb_autoportectout3.Name = "tb_autoportectout3";
            this.tb_autoportectout3.Size = new System.Drawing.Size(320, 21);
            this.tb_autoportectout3.TabIndex = 6;
            // 
            // tb_autoprotect_result3
            // 
            this.tb_autoprotect_result3.Location = new System.Drawing.Point(334, 68);
            this.tb_autoprotect_result3.Name = "tb_autoprotect_result3";
            this.tb_autoprotect_result3.Size = new System.Drawing.Size(110, 21);
            this.tb_autoprotect_result3.TabIndex = 7;
            // 
            // tb_autoprotectaccout3
            // 
            this.tb_autoprotectaccout3.Location = new System.Drawing.Point(450, 68);
            this.tb_autoprotectaccout3.Name = "tb_autoprotectaccout3";
            this.tb_autoprotectaccout3.Size = new System.Drawing.Size(116, 21);
            this.tb_autoprotectaccout3.TabIndex = 8;
            // 
            // tb_autoportectout4
            // 
            this.tb_autoportectout4.Location = new System.Drawing.Point(8, 93);
            this.tb_autoportectout4.Name = "tb_autoportectout4";
            this.tb_autoportectout4.Size = new System.Drawing.Size(320, 21);
            this.tb_autoportectout4.TabIndex = 9;
            // 
            // tb_autoprotect_result4
            // 
            this.tb_autoprotect_result4.Location = new System.Drawing.Point(334, 93);
            this.tb_autoprotect_result4.Name = "tb_autoprotect_result4";
            this.tb_autoprotect_result4.Size = new System.Drawing.Size(110, 21);
            this.tb_autoprotect_result4.TabIndex = 10;
            // 
            // tb_autoprotectaccout4
            // 
            this.tb_autoprotectaccout4.Location = new System.Drawing.Point(450, 93);
            this.tb_autoprotectaccout4.Name = "tb_autoprotectaccout4";
            this.tb_autoprotectaccout4.Size = new System.Drawing.Size(116, 21);
            this.tb_autoprotectaccout4.TabIndex = 11;
            // 
            // tb_autoportectout5
            // 
            this.tb_autoportectout5.Location = new System.Drawing.Point(8, 118);
            this.tb_autoportectout5.Name = "tb_autoportectout5";
            this.tb_autoportectout5.Size = new System.Drawing.Size(320, 21);
            this.tb_autoportectout5.TabIndex = 12;
            // 
            // tb_autoprotect_result5
            // 
            this.tb_autoprotect_result5.Location = new System.Drawing.Point(334, 118);
            this.tb_autoprotect_result5.Name = "tb_autoprotect_result5";
            this.tb_autoprotect_result5.Size = new System.Drawing.Size(110, 21);
            this.tb_autoprotect_result5.TabIndex = 13;
            // 
            // tb_autoprotectaccout5
            // 
            this.tb_autoprotectaccout5.Location = new System.Drawing.Point(450, 118);
            this.tb_autoprotectaccout5.Name = "tb_autoprotectaccout5";
            this.tb_autoprotectaccout5.Size = new System.Drawing.Size(116, 21);
            this.tb_autoprotectaccout5.TabIndex = 14;
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(6, 230);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(840, 260);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(992, 574);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.textBox3);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.dateTimePicker1);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 170);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "label12";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(60, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "label13";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(60, 48);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(200, 21);
            this.textBox2.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "label14";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(60, 76);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(200, 21);
            this.textBox3.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "label15";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(60, 104);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 21);
            this.dateTimePicker1.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(60, 132);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.TabIndex = 8;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.textBox4);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.textBox5);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.textBox6);
            this.groupBox6.Location = new System.Drawing.Point(422, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(410, 170);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "groupBox6";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "label16";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(60, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(200, 21);
            this.textBox4.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "label17";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(60, 48);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(200, 21);
            this.textBox5.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 80);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "label18";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(60, 76);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(200, 21);
            this.textBox6.TabIndex = 5;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cb_3137autocomallwrite);
            this.tabPage4.Controls.Add(this.btn_3137comAutoTest);
            this.tabPage4.Controls.Add(this.label19);
            this.tabPage4.Controls.Add(this.tb_3137autocomresult);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.tb_3137autocomfailtime);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.tb_3137comfail1);
            this.tabPage4.Controls.Add(this.tb_3137comfail2);
            this.tabPage4.Controls.Add(this.tb_3137comfail3);
            this.tabPage4.Controls.Add(this.tb_3137comfail4);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.skinComboBox1);
            this.tabPage4.Controls.Add(this.textBox15);
            this.tabPage4.Controls.Add(this.textBox16);
            this.tabPage4.Controls.Add(this.lv_3137comAuto);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(992, 574);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "通讯参数遍历";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // cb_3137autocomallwrite
            // 
            this.cb_3137autocomallwrite.AutoSize = true;
            this.cb_3137autocomallwrite.Location = new System.Drawing.Point(6, 10);
            this.cb_3137autocomallwrite.Name = "cb_3137autocomallwrite";
            this.cb_3137autocomallwrite.Size = new System.Drawing.Size(131, 16);
            this.cb_3137autocomallwrite.TabIndex = 0;
            this.cb_3137autocomallwrite.Text = "一次写所有通讯参数";
            this.cb_3137autocomallwrite.UseVisualStyleBackColor = true;
            // 
            // btn_3137comAutoTest
            // 
            this.btn_3137comAutoTest.Location = new System.Drawing.Point(146, 4);
            this.btn_3137comAutoTest.Name = "btn_3137comAutoTest";
            this.btn_3137comAutoTest.Size = new System.Drawing.Size(90, 28);
            this.btn_3137comAutoTest.TabIndex = 1;
            this.btn_3137comAutoTest.Text = "开始";
            this.btn_3137comAutoTest.UseVisualStyleBackColor = true;
            this.btn_3137comAutoTest.Click += new System.EventHandler(this.btn_3137comAutoTest_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(250, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "结果:";
            // 
            // tb_3137autocomresult
            // 
            this.tb_3137autocomresult.Location = new System.Drawing.Point(289, 7);
            this.tb_3137autocomresult.Name = "tb_3137autocomresult";
            this.tb_3137autocomresult.Size = new System.Drawing.Size(70, 21);
            this.tb_3137autocomresult.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(372, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 4;
            this.label20.Text = "失败次数:";
            // 
            // tb_3137autocomfailtime
            // 
            this.tb_3137autocomfailtime.Location = new System.Drawing.Point(435, 7);
            this.tb_3137autocomfailtime.Name = "tb_3137autocomfailtime";
            this.tb_3137autocomfailtime.Size = new System.Drawing.Size(70, 21);
            this.tb_3137autocomfailtime.TabIndex = 5;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tb_3137autoaddwrite);
            this.groupBox7.Controls.Add(this.tb_3137autobaudwrite);
            this.groupBox7.Controls.Add(this.tb_3137autopairtywrite);
            this.groupBox7.Controls.Add(this.tb_3137autostopbitwrite);
            this.groupBox7.Location = new System.Drawing.Point(6, 40);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(414, 76);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "写入参数";
            // 
            // tb_3137autoaddwrite
            // 
            this.tb_3137autoaddwrite.Location = new System.Drawing.Point(8, 18);
            this.tb_3137autoaddwrite.Name = "tb_3137autoaddwrite";
            this.tb_3137autoaddwrite.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autoaddwrite.TabIndex = 0;
            // 
            // tb_3137autobaudwrite
            // 
            this.tb_3137autobaudwrite.Location = new System.Drawing.Point(208, 18);
            this.tb_3137autobaudwrite.Name = "tb_3137autobaudwrite";
            this.tb_3137autobaudwrite.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autobaudwrite.TabIndex = 1;
            // 
            // tb_3137autopairtywrite
            // 
            this.tb_3137autopairtywrite.Location = new System.Drawing.Point(8, 46);
            this.tb_3137autopairtywrite.Name = "tb_3137autopairtywrite";
            this.tb_3137autopairtywrite.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autopairtywrite.TabIndex = 2;
            // 
            // tb_3137autostopbitwrite
            // 
            this.tb_3137autostopbitwrite.Location = new System.Drawing.Point(208, 46);
            this.tb_3137autostopbitwrite.Name = "tb_3137autostopbitwrite";
            this.tb_3137autostopbitwrite.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autostopbitwrite.TabIndex = 3;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tb_3137autoaddread);
            this.groupBox8.Controls.Add(this.tb_3137autobaudread);
            this.groupBox8.Controls.Add(this.tb_3137autopairtyread);
            this.groupBox8.Controls.Add(this.tb_3137autostopbitread);
            this.groupBox8.Location = new System.Drawing.Point(426, 40);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(414, 76);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "读取参数";
            // 
            // tb_3137autoaddread
            // 
            this.tb_3137autoaddread.Location = new System.Drawing.Point(8, 18);
            this.tb_3137autoaddread.Name = "tb_3137autoaddread";
            this.tb_3137autoaddread.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autoaddread.TabIndex = 0;
            // 
            // tb_3137autobaudread
            // 
            this.tb_3137autobaudread.Location = new System.Drawing.Point(208, 18);
            this.tb_3137autobaudread.Name = "tb_3137autobaudread";
            this.tb_3137autobaudread.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autobaudread.TabIndex = 1;
            // 
            // tb_3137autopairtyread
            // 
            this.tb_3137autopairtyread.Location = new System.Drawing.Point(8, 46);
            this.tb_3137autopairtyread.Name = "tb_3137autopairtyread";
            this.tb_3137autopairtyread.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autopairtyread.TabIndex = 2;
            // 
            // tb_3137autostopbitread
            // 
            this.tb_3137autostopbitread.Location = new System.Drawing.Point(208, 46);
            this.tb_3137autostopbitread.Name = "tb_3137autostopbitread";
            this.tb_3137autostopbitread.Size = new System.Drawing.Size(196, 21);
            this.tb_3137autostopbitread.TabIndex = 3;
            // 
            // tb_3137comfail1
            // 
            this.tb_3137comfail1.Location = new System.Drawing.Point(6, 122);
            this.tb_3137comfail1.Name = "tb_3137comfail1";
            this.tb_3137comfail1.Size = new System.Drawing.Size(70, 21);
            this.tb_3137comfail1.TabIndex = 8;
            // 
            // tb_3137comfail2
            // 
            this.tb_3137comfail2.Location = new System.Drawing.Point(82, 122);
            this.tb_3137comfail2.Name = "tb_3137comfail2";
            this.tb_3137comfail2.Size = new System.Drawing.Size(70, 21);
            this.tb_3137comfail2.TabIndex = 9;
            // 
            // tb_3137comfail3
            // 
            this.tb_3137comfail3.Location = new System.Drawing.Point(158, 122);
            this.tb_3137comfail3.Name = "tb_3137comfail3";
            this.tb_3137comfail3.Size = new System.Drawing.Size(70, 21);
            this.tb_3137comfail3.TabIndex = 10;
            // 
            // tb_3137comfail4
            // 
            this.tb_3137comfail4.Location = new System.Drawing.Point(234, 122);
            this.tb_3137comfail4.Name = "tb_3137comfail4";
            this.tb_3137comfail4.Size = new System.Drawing.Size(70, 21);
            this.tb_3137comfail4.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(316, 126);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 12;
            this.label21.Text = "label21";
            // 
            // skinComboBox1
            // 
            this.skinComboBox1.FormattingEnabled = true;
            this.skinComboBox1.Location = new System.Drawing.Point(367, 122);
            this.skinComboBox1.Name = "skinComboBox1";
            this.skinComboBox1.Size = new System.Drawing.Size(90, 22);
            this.skinComboBox1.TabIndex = 13;
            this.skinComboBox1.WaterText = "";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(468, 122);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(80, 21);
            this.textBox15.TabIndex = 14;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(558, 122);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(80, 21);
            this.textBox16.TabIndex = 15;
            // 
            // lv_3137comAuto
            // 
            this.lv_3137comAuto.FullRowSelect = true;
            this.lv_3137comAuto.GridLines = true;
            this.lv_3137comAuto.Location = new System.Drawing.Point(6, 150);
            this.lv_3137comAuto.Name = "lv_3137comAuto";
            this.lv_3137comAuto.Size = new System.Drawing.Size(840, 340);
            this.lv_3137comAuto.TabIndex = 16;
            this.lv_3137comAuto.UseCompatibleStateImageBehavior = false;
            this.lv_3137comAuto.View = System.Windows.Forms.View.Details;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btn_3137errorfun);
            this.tabPage5.Controls.Add(this.tb_3137errorfun);
            this.tabPage5.Controls.Add(this.btn_3137erroradd);
            this.tabPage5.Controls.Add(this.tb_3137erroradd);
            this.tabPage5.Controls.Add(this.btn_3137errordata);
            this.tabPage5.Controls.Add(this.tb_3137errordata);
            this.tabPage5.Controls.Add(this.btn_errorCRC);
            this.tabPage5.Controls.Add(this.tb_3137errorCRC);
            this.tabPage5.Controls.Add(this.button3);
            this.tabPage5.Controls.Add(this.tb_3137longadd);
            this.tabPage5.Controls.Add(this.button4);
            this.tabPage5.Controls.Add(this.tb_3137overadd);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.tb_3137errorResult);
            this.tabPage5.Controls.Add(this.btn_3137write15);
            this.tabPage5.Controls.Add(this.tb_3137autoamoutregistread);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(992, 574);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "异常报文测试";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btn_3137errorfun
            // 
            this.btn_3137errorfun.Location = new System.Drawing.Point(6, 6);
            this.btn_3137errorfun.Name = "btn_3137errorfun";
            this.btn_3137errorfun.Size = new System.Drawing.Size(110, 28);
            this.btn_3137errorfun.TabIndex = 0;
            this.btn_3137errorfun.Text = "错误功能码";
            this.btn_3137errorfun.UseVisualStyleBackColor = true;
            this.btn_3137errorfun.Click += new System.EventHandler(this.btn_3137errorfun_Click);
            // 
            // tb_3137errorfun
            // 
            this.tb_3137errorfun.Location = new System.Drawing.Point(122, 10);
            this.tb_3137errorfun.Name = "tb_3137errorfun";
            this.tb_3137errorfun.Size = new System.Drawing.Size(420, 21);
            this.tb_3137errorfun.TabIndex = 1;
            // 
            // btn_3137erroradd
            // 
            this.btn_3137erroradd.Location = new System.Drawing.Point(6, 38);
            this.btn_3137erroradd.Name = "btn_3137erroradd";
            this.btn_3137erroradd.Size = new System.Drawing.Size(110, 28);
            this.btn_3137erroradd.TabIndex = 2;
            this.btn_3137erroradd.Text = "错误寄存器";
            this.btn_3137erroradd.UseVisualStyleBackColor = true;
            this.btn_3137erroradd.Click += new System.EventHandler(this.btn_3137erroradd_Click);
            // 
            // tb_3137erroradd
            // 
            this.tb_3137erroradd.Location = new System.Drawing.Point(122, 42);
            this.tb_3137erroradd.Name = "tb_3137erroradd";
            this.tb_3137erroradd.Size = new System.Drawing.Size(420, 21);
            this.tb_3137erroradd.TabIndex = 3;
            // 
            // btn_3137errordata
            // 
            this.btn_3137errordata.Location = new System.Drawing.Point(6, 70);
            this.btn_3137errordata.Name = "btn_3137errordata";
            this.btn_3137errordata.Size = new System.Drawing.Size(110, 28);
            this.btn_3137errordata.TabIndex = 4;
            this.btn_3137errordata.Text = "错误数据";
            this.btn_3137errordata.UseVisualStyleBackColor = true;
            this.btn_3137errordata.Click += new System.EventHandler(this.btn_3137errordata_Click);
            // 
            // tb_3137errordata
            // 
            this.tb_3137errordata.Location = new System.Drawing.Point(122, 74);
            this.tb_3137errordata.Name = "tb_3137errordata";
            this.tb_3137errordata.Size = new System.Drawing.Size(420, 21);
            this.tb_3137errordata.TabIndex = 5;
            // 
            // btn_errorCRC
            // 
            this.btn_errorCRC.Location = new System.Drawing.Point(6, 102);
            this.btn_errorCRC.Name = "btn_errorCRC";
            this.btn_errorCRC.Size = new System.Drawing.Size(110, 28);
            this.btn_errorCRC.TabIndex = 6;
            this.btn_errorCRC.Text = "错误CRC";
            this.btn_errorCRC.UseVisualStyleBackColor = true;
            // 
            // tb_3137errorCRC
            // 
            this.tb_3137errorCRC.Location = new System.Drawing.Point(122, 106);
            this.tb_3137errorCRC.Name = "tb_3137errorCRC";
            this.tb_3137errorCRC.Size = new System.Drawing.Size(420, 21);
            this.tb_3137errorCRC.TabIndex = 7;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 134);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 28);
            this.button3.TabIndex = 8;
            this.button3.Text = "最长寄存器125";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tb_3137longadd
            // 
            this.tb_3137longadd.Location = new System.Drawing.Point(122, 138);
            this.tb_3137longadd.Name = "tb_3137longadd";
            this.tb_3137longadd.Size = new System.Drawing.Size(420, 21);
            this.tb_3137longadd.TabIndex = 9;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 166);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 28);
            this.button4.TabIndex = 10;
            this.button4.Text = "超长寄存器126";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tb_3137overadd
            // 
            this.tb_3137overadd.Location = new System.Drawing.Point(122, 170);
            this.tb_3137overadd.Name = "tb_3137overadd";
            this.tb_3137overadd.Size = new System.Drawing.Size(420, 21);
            this.tb_3137overadd.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 206);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 12;
            this.label22.Text = "测试结果:";
            // 
            // tb_3137errorResult
            // 
            this.tb_3137errorResult.Location = new System.Drawing.Point(122, 202);
            this.tb_3137errorResult.Name = "tb_3137errorResult";
            this.tb_3137errorResult.Size = new System.Drawing.Size(100, 21);
            this.tb_3137errorResult.TabIndex = 13;
            // 
            // btn_3137write15
            // 
            this.btn_3137write15.Location = new System.Drawing.Point(556, 6);
            this.btn_3137write15.Name = "btn_3137write15";
            this.btn_3137write15.Size = new System.Drawing.Size(130, 28);
            this.btn_3137write15.TabIndex = 14;
            this.btn_3137write15.Text = "一键写15个参数";
            this.btn_3137write15.UseVisualStyleBackColor = true;
            this.btn_3137write15.Click += new System.EventHandler(this.btn_3137write15_Click);
            // 
            // tb_3137autoamoutregistread
            // 
            this.tb_3137autoamoutregistread.Location = new System.Drawing.Point(556, 40);
            this.tb_3137autoamoutregistread.Multiline = true;
            this.tb_3137autoamoutregistread.Name = "tb_3137autoamoutregistread";
            this.tb_3137autoamoutregistread.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_3137autoamoutregistread.Size = new System.Drawing.Size(290, 350);
            this.tb_3137autoamoutregistread.TabIndex = 15;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lb_device1);
            this.tabPage6.Controls.Add(this.ccb_device1add);
            this.tabPage6.Controls.Add(this.label8);
            this.tabPage6.Controls.Add(this.ccb_device2add);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.ccb_device3add);
            this.tabPage6.Controls.Add(this.lb_interval);
            this.tabPage6.Controls.Add(this.tb_pollinginterval);
            this.tabPage6.Controls.Add(this.btn_polling);
            this.tabPage6.Controls.Add(this.label7);
            this.tabPage6.Controls.Add(this.tb_pollingcount);
            this.tabPage6.Controls.Add(this.lb_failcount);
            this.tabPage6.Controls.Add(this.tb_failcount);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(992, 574);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "轮询";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // lb_device1
            // 
            this.lb_device1.AutoSize = true;
            this.lb_device1.Location = new System.Drawing.Point(6, 12);
            this.lb_device1.Name = "lb_device1";
            this.lb_device1.Size = new System.Drawing.Size(65, 12);
            this.lb_device1.TabIndex = 0;
            this.lb_device1.Text = "设备1地址:";
            // 
            // ccb_device1add
            // 
            this.ccb_device1add.FormattingEnabled = true;
            this.ccb_device1add.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "0A"});
            this.ccb_device1add.Location = new System.Drawing.Point(75, 8);
            this.ccb_device1add.Name = "ccb_device1add";
            this.ccb_device1add.Size = new System.Drawing.Size(60, 22);
            this.ccb_device1add.TabIndex = 1;
            this.ccb_device1add.WaterText = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(147, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "设备2地址:";
            // 
            // ccb_device2add
            // 
            this.ccb_device2add.FormattingEnabled = true;
            this.ccb_device2add.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "0A"});
            this.ccb_device2add.Location = new System.Drawing.Point(216, 8);
            this.ccb_device2add.Name = "ccb_device2add";
            this.ccb_device2add.Size = new System.Drawing.Size(60, 22);
            this.ccb_device2add.TabIndex = 3;
            this.ccb_device2add.WaterText = "";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(288, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 4;
            this.label25.Text = "设备3地址:";
            // 
            // ccb_device3add
            // 
            this.ccb_device3add.FormattingEnabled = true;
            this.ccb_device3add.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "0A"});
            this.ccb_device3add.Location = new System.Drawing.Point(357, 8);
            this.ccb_device3add.Name = "ccb_device3add";
            this.ccb_device3add.Size = new System.Drawing.Size(60, 22);
            this.ccb_device3add.TabIndex = 5;
            this.ccb_device3add.WaterText = "";
            // 
            // lb_interval
            // 
            this.lb_interval.AutoSize = true;
            this.lb_interval.Location = new System.Drawing.Point(429, 12);
            this.lb_interval.Name = "lb_interval";
            this.lb_interval.Size = new System.Drawing.Size(59, 12);
            this.lb_interval.TabIndex = 6;
            this.lb_interval.Text = "间隔(ms):";
            // 
            // tb_pollinginterval
            // 
            this.tb_pollinginterval.Location = new System.Drawing.Point(492, 8);
            this.tb_pollinginterval.Name = "tb_pollinginterval";
            this.tb_pollinginterval.Size = new System.Drawing.Size(60, 21);
            this.tb_pollinginterval.TabIndex = 7;
            // 
            // btn_polling
            // 
            this.btn_polling.Location = new System.Drawing.Point(566, 4);
            this.btn_polling.Name = "btn_polling";
            this.btn_polling.Size = new System.Drawing.Size(90, 28);
            this.btn_polling.TabIndex = 8;
            this.btn_polling.Text = "开始";
            this.btn_polling.UseVisualStyleBackColor = true;
            this.btn_polling.Click += new System.EventHandler(this.btn_polling_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "轮询次数:";
            // 
            // tb_pollingcount
            // 
            this.tb_pollingcount.Location = new System.Drawing.Point(69, 40);
            this.tb_pollingcount.Name = "tb_pollingcount";
            this.tb_pollingcount.Size = new System.Drawing.Size(60, 21);
            this.tb_pollingcount.TabIndex = 10;
            // 
            // lb_failcount
            // 
            this.lb_failcount.AutoSize = true;
            this.lb_failcount.Location = new System.Drawing.Point(146, 44);
            this.lb_failcount.Name = "lb_failcount";
            this.lb_failcount.Size = new System.Drawing.Size(59, 12);
            this.lb_failcount.TabIndex = 11;
            this.lb_failcount.Text = "失败次数:";
            // 
            // tb_failcount
            // 
            this.tb_failcount.Location = new System.Drawing.Point(209, 40);
            this.tb_failcount.Name = "tb_failcount";
            this.tb_failcount.Size = new System.Drawing.Size(60, 21);
            this.tb_failcount.TabIndex = 12;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tb_polling1);
            this.groupBox9.Controls.Add(this.tb_polling2);
            this.groupBox9.Controls.Add(this.tb_polling3);
            this.groupBox9.Controls.Add(this.tb_polling4);
            this.groupBox9.Controls.Add(this.tb_polling5);
            this.groupBox9.Controls.Add(this.tb_polling6);
            this.groupBox9.Controls.Add(this.tb_polling7);
            this.groupBox9.Controls.Add(this.tb_polling8);
            this.groupBox9.Controls.Add(this.tb_polling9);
            this.groupBox9.Controls.Add(this.tb_polling10);
            this.groupBox9.Controls.Add(this.tb_polling11);
            this.groupBox9.Controls.Add(this.tb_polling12);
            this.groupBox9.Controls.Add(this.tb_polling13);
            this.groupBox9.Controls.Add(this.tb_polling14);
            this.groupBox9.Controls.Add(this.tb_polling15);
            this.groupBox9.Controls.Add(this.tb_polling16);
            this.groupBox9.Controls.Add(this.tb_polling17);
            this.groupBox9.Controls.Add(this.tb_polling18);
            this.groupBox9.Controls.Add(this.tb_polling19);
            this.groupBox9.Controls.Add(this.tb_polling20);
            this.groupBox9.Controls.Add(this.tb_polling21);
            this.groupBox9.Controls.Add(this.tb_polling22);
            this.groupBox9.Controls.Add(this.tb_polling23);
            this.groupBox9.Controls.Add(this.tb_polling24);
            this.groupBox9.Controls.Add(this.tb_polling25);
            this.groupBox9.Controls.Add(this.tb_polling26);
            this.groupBox9.Controls.Add(this.tb_polling27);
            this.groupBox9.Controls.Add(this.tb_polling28);
            this.groupBox9.Location = new System.Drawing.Point(6, 70);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(840, 220);
            this.groupBox9.TabIndex = 13;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "读所有保护参数(28)";
            // 
            // tb_polling1
            // 
            this.tb_polling1.Location = new System.Drawing.Point(8, 18);
            this.tb_polling1.Name = "tb_polling1";
            this.tb_polling1.Size = new System.Drawing.Size(200, 21);
            this.tb_polling1.TabIndex = 0;
            // 
            // tb_polling2
            // 
            this.tb_polling2.Location = new System.Drawing.Point(215, 18);
            this.tb_polling2.Name = "tb_polling2";
            this.tb_polling2.Size = new System.Drawing.Size(200, 21);
            this.tb_polling2.TabIndex = 1;
            // 
            // tb_polling3
            // 
            this.tb_polling3.Location = new System.Drawing.Point(422, 18);
            this.tb_polling3.Name = "tb_polling3";
            this.tb_polling3.Size = new System.Drawing.Size(200, 21);
            this.tb_polling3.TabIndex = 2;
            // 
            // tb_polling4
            // 
            this.tb_polling4.Location = new System.Drawing.Point(629, 18);
            this.tb_polling4.Name = "tb_polling4";
            this.tb_polling4.Size = new System.Drawing.Size(200, 21);
            this.tb_polling4.TabIndex = 3;
            // 
            // tb_polling5
            // 
            this.tb_polling5.Location = new System.Drawing.Point(8, 45);
            this.tb_polling5.Name = "tb_polling5";
            this.tb_polling5.Size = new System.Drawing.Size(200, 21);
            this.tb_polling5.TabIndex = 4;
            // 
            // tb_polling6
            // 
            this.tb_polling6.Location = new System.Drawing.Point(215, 45);
            this.tb_polling6.Name = "tb_polling6";
            this.tb_polling6.Size = new System.Drawing.Size(200, 21);
            this.tb_polling6.TabIndex = 5;
            // 
            // tb_polling7
            // 
            this.tb_polling7.Location = new System.Drawing.Point(422, 45);
            this.tb_polling7.Name = "tb_polling7";
            this.tb_polling7.Size = new System.Drawing.Size(200, 21);
            this.tb_polling7.TabIndex = 6;
            // 
            // tb_polling8
            // 
            this.tb_polling8.Location = new System.Drawing.Point(629, 45);
            this.tb_polling8.Name = "tb_polling8";
            this.tb_polling8.Size = new System.Drawing.Size(200, 21);
            this.tb_polling8.TabIndex = 7;
            // 
            // tb_polling9
            // 
            this.tb_polling9.Location = new System.Drawing.Point(8, 72);
            this.tb_polling9.Name = "tb_polling9";
            this.tb_polling9.Size = new System.Drawing.Size(200, 21);
            this.tb_polling9.TabIndex = 8;
            // 
            // tb_polling10
            // 
            this.tb_polling10.Location = new System.Drawing.Point(215, 72);
            this.tb_polling10.Name = "tb_polling10";
            this.tb_polling10.Size = new System.Drawing.Size(200, 21);
            this.tb_polling10.TabIndex = 9;
            // 
            // tb_polling11
            // 
            this.tb_polling11.Location = new System.Drawing.Point(422, 72);
            this.tb_polling11.Name = "tb_polling11";
            this.tb_polling11.Size = new System.Drawing.Size(200, 21);
            this.tb_polling11.TabIndex = 10;
            // 
            // tb_polling12
            // 
            this.tb_polling12.Location = new System.Drawing.Point(629, 72);
            this.tb_polling12.Name = "tb_polling12";
            this.tb_polling12.Size = new System.Drawing.Size(200, 21);
            this.tb_polling12.TabIndex = 11;
            // 
            // tb_polling13
            // 
            this.tb_polling13.Location = new System.Drawing.Point(8, 99);
            this.tb_polling13.Name = "tb_polling13";
            this.tb_polling13.Size = new System.Drawing.Size(200, 21);
            this.tb_polling13.TabIndex = 12;
            // 
            // tb_polling14
            // 
            this.tb_polling14.Location = new System.Drawing.Point(215, 99);
            this.tb_polling14.Name = "tb_polling14";
            this.tb_polling14.Size = new System.Drawing.Size(200, 21);
            this.tb_polling14.TabIndex = 13;
            // 
            // tb_polling15
            // 
            this.tb_polling15.Location = new System.Drawing.Point(422, 99);
            this.tb_polling15.Name = "tb_polling15";
            this.tb_polling15.Size = new System.Drawing.Size(200, 21);
            this.tb_polling15.TabIndex = 14;
            // 
            // tb_polling16
            // 
            this.tb_polling16.Location = new System.Drawing.Point(629, 99);
            this.tb_polling16.Name = "tb_polling16";
            this.tb_polling16.Size = new System.Drawing.Size(200, 21);
            this.tb_polling16.TabIndex = 15;
            // 
            // tb_polling17
            // 
            this.tb_polling17.Location = new System.Drawing.Point(8, 126);
            this.tb_polling17.Name = "tb_polling17";
            this.tb_polling17.Size = new System.Drawing.Size(200, 21);
            this.tb_polling17.TabIndex = 16;
            // 
            // tb_polling18
            // 
            this.tb_polling18.Location = new System.Drawing.Point(215, 126);
            this.tb_polling18.Name = "tb_polling18";
            this.tb_polling18.Size = new System.Drawing.Size(200, 21);
            this.tb_polling18.TabIndex = 17;
            // 
            // tb_polling19
            // 
            this.tb_polling19.Location = new System.Drawing.Point(422, 126);
            this.tb_polling19.Name = "tb_polling19";
            this.tb_polling19.Size = new System.Drawing.Size(200, 21);
            this.tb_polling19.TabIndex = 18;
            // 
            // tb_polling20
            // 
            this.tb_polling20.Location = new System.Drawing.Point(629, 126);
            this.tb_polling20.Name = "tb_polling20";
            this.tb_polling20.Size = new System.Drawing.Size(200, 21);
            this.tb_polling20.TabIndex = 19;
            // 
            // tb_polling21
            // 
            this.tb_polling21.Location = new System.Drawing.Point(8, 153);
            this.tb_polling21.Name = "tb_polling21";
            this.tb_polling21.Size = new System.Drawing.Size(200, 21);
            this.tb_polling21.TabIndex = 20;
            // 
            // tb_polling22
            // 
            this.tb_polling22.Location = new System.Drawing.Point(215, 153);
            this.tb_polling22.Name = "tb_polling22";
            this.tb_polling22.Size = new System.Drawing.Size(200, 21);
            this.tb_polling22.TabIndex = 21;
            // 
            // tb_polling23
            // 
            this.tb_polling23.Location = new System.Drawing.Point(422, 153);
            this.tb_polling23.Name = "tb_polling23";
            this.tb_polling23.Size = new System.Drawing.Size(200, 21);
            this.tb_polling23.TabIndex = 22;
            // 
            // tb_polling24
            // 
            this.tb_polling24.Location = new System.Drawing.Point(629, 153);
            this.tb_polling24.Name = "tb_polling24";
            this.tb_polling24.Size = new System.Drawing.Size(200, 21);
            this.tb_polling24.TabIndex = 23;
            // 
            // tb_polling25
            // 
            this.tb_polling25.Location = new System.Drawing.Point(8, 180);
            this.tb_polling25.Name = "tb_polling25";
            this.tb_polling25.Size = new System.Drawing.Size(200, 21);
            this.tb_polling25.TabIndex = 24;
            // 
            // tb_polling26
            // 
            this.tb_polling26.Location = new System.Drawing.Point(215, 180);
            this.tb_polling26.Name = "tb_polling26";
            this.tb_polling26.Size = new System.Drawing.Size(200, 21);
            this.tb_polling26.TabIndex = 25;
            // 
            // tb_polling27
            // 
            this.tb_polling27.Location = new System.Drawing.Point(422, 180);
            this.tb_polling27.Name = "tb_polling27";
            this.tb_polling27.Size = new System.Drawing.Size(200, 21);
            this.tb_polling27.TabIndex = 26;
            // 
            // tb_polling28
            // 
            this.tb_polling28.Location = new System.Drawing.Point(629, 180);
            this.tb_polling28.Name = "tb_polling28";
            this.tb_polling28.Size = new System.Drawing.Size(200, 21);
            this.tb_polling28.TabIndex = 27;
            // 
            // 塑壳自动化
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControl1);
            this.Name = "塑壳自动化";
            this.Text = "自动化";
            this.Load += new System.EventHandler(this.塑壳自动化_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
