namespace UEM5Z1GALRIVANTestTool
{
    partial class Form11
    {
        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.TabControl tabControl1;
        protected internal System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.GroupBox groupBox8;
        CCWin.SkinControl.SkinComboBox cbb_circuitOperate;
        System.Windows.Forms.Button btn_circuitClose;
        System.Windows.Forms.TextBox tb_circuitState1;
        System.Windows.Forms.TabPage tabPage2;
        System.Windows.Forms.GroupBox groupBox5;
        System.Windows.Forms.Button btn_timeSet;
        System.Windows.Forms.GroupBox groupBox4;
        CCWin.SkinControl.SkinComboBox cbb_Pairy;
        CCWin.SkinControl.SkinComboBox cbb_baudate;
        System.Windows.Forms.Button btn_CommSet;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TabPage tabPage3;
        System.Windows.Forms.GroupBox groupBox7;
        CCWin.SkinControl.SkinComboBox comboBox8;
        System.Windows.Forms.Button button2;
        System.Windows.Forms.Label label13;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.TextBox textBox7;
        System.Windows.Forms.GroupBox groupBox6;
        CCWin.SkinControl.SkinComboBox ComboBox_protect_single;
        System.Windows.Forms.Button button9;
        System.Windows.Forms.Label label36;
        System.Windows.Forms.Label label35;
        System.Windows.Forms.Label label34;
        CCWin.SkinControl.SkinComboBox comboBox9;
        CCWin.SkinControl.SkinComboBox comboBox7;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.TextBox textBox5;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox textBox4;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.TextBox textBox3;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Button btn_circuitOpen;
        System.Windows.Forms.Label label51;
        System.Windows.Forms.Label label50;
        System.Windows.Forms.Label label49;
        System.Windows.Forms.TextBox tb_circuitState3;
        System.Windows.Forms.TextBox tb_circuitState2;
        System.Windows.Forms.CheckBox cb_circuitControl;
        System.Windows.Forms.CheckBox ckb_timesys;
        System.Windows.Forms.DateTimePicker dTP_Assemble;
        System.Windows.Forms.NumericUpDown num_ID;
        System.Windows.Forms.CheckBox ckb_commRead;
        System.Windows.Forms.Button btn_pairySet;
        System.Windows.Forms.Button btn_BaudrateSet;
        System.Windows.Forms.Button btn_IDset;
        private readonly CommunicateDLL.Class_Assemble object_Assemble = new CommunicateDLL.Class_Assemble();
        private readonly CommunicateDLL.Class_Assemble_TCP Class_Assemble_TCP = new CommunicateDLL.Class_Assemble_TCP();
        System.Windows.Forms.TextBox tb_TimeRead;
        System.Windows.Forms.Button btn_TimeRead;
        System.Windows.Forms.Button btn_circuitContinueOperate;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.TextBox tb_count;
        System.Windows.Forms.TextBox tb_circuitIntervalC;
        System.Windows.Forms.Label label26;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.TextBox tb_circuitIntervalO;
        System.Windows.Forms.Label lb_second;
        System.Windows.Forms.Label lb_minute;
        System.Windows.Forms.Label lb_hour;
        System.Windows.Forms.Label lb_day;
        System.Windows.Forms.Label lb_month;
        System.Windows.Forms.Label lb_year;
        System.Windows.Forms.TextBox tb_second;
        System.Windows.Forms.TextBox tb_minute;
        System.Windows.Forms.TextBox tb_hour;
        System.Windows.Forms.TextBox tb_day;
        System.Windows.Forms.TextBox tb_month;
        System.Windows.Forms.TextBox tb_year;
        System.Windows.Forms.CheckBox ckb_TimeSetTest;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.ToolTip toolTip1;
        System.Windows.Forms.GroupBox gb_circuitoperate;
        System.Windows.Forms.CheckBox ckb_circuit1;
        System.Windows.Forms.CheckBox ckb_circuit3;
        System.Windows.Forms.CheckBox ckb_circuit2;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.TextBox tb_executeinterval;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.gb_circuitoperate = new System.Windows.Forms.GroupBox();
            this.ckb_circuit1 = new System.Windows.Forms.CheckBox();
            this.ckb_circuit3 = new System.Windows.Forms.CheckBox();
            this.ckb_circuit2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_circuitControl = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.cbb_circuitOperate = new CCWin.SkinControl.SkinComboBox();
            this.btn_circuitOpen = new System.Windows.Forms.Button();
            this.btn_circuitContinueOperate = new System.Windows.Forms.Button();
            this.btn_circuitClose = new System.Windows.Forms.Button();
            this.tb_count = new System.Windows.Forms.TextBox();
            this.tb_circuitIntervalO = new System.Windows.Forms.TextBox();
            this.tb_executeinterval = new System.Windows.Forms.TextBox();
            this.tb_circuitIntervalC = new System.Windows.Forms.TextBox();
            this.tb_circuitState3 = new System.Windows.Forms.TextBox();
            this.tb_circuitState2 = new System.Windows.Forms.TextBox();
            this.tb_circuitState1 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lb_second = new System.Windows.Forms.Label();
            this.lb_minute = new System.Windows.Forms.Label();
            this.lb_hour = new System.Windows.Forms.Label();
            this.lb_day = new System.Windows.Forms.Label();
            this.lb_month = new System.Windows.Forms.Label();
            this.lb_year = new System.Windows.Forms.Label();
            this.tb_second = new System.Windows.Forms.TextBox();
            this.tb_minute = new System.Windows.Forms.TextBox();
            this.tb_hour = new System.Windows.Forms.TextBox();
            this.tb_day = new System.Windows.Forms.TextBox();
            this.tb_month = new System.Windows.Forms.TextBox();
            this.tb_year = new System.Windows.Forms.TextBox();
            this.tb_TimeRead = new System.Windows.Forms.TextBox();
            this.ckb_TimeSetTest = new System.Windows.Forms.CheckBox();
            this.ckb_timesys = new System.Windows.Forms.CheckBox();
            this.dTP_Assemble = new System.Windows.Forms.DateTimePicker();
            this.btn_TimeRead = new System.Windows.Forms.Button();
            this.btn_timeSet = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.num_ID = new System.Windows.Forms.NumericUpDown();
            this.ckb_commRead = new System.Windows.Forms.CheckBox();
            this.cbb_Pairy = new CCWin.SkinControl.SkinComboBox();
            this.cbb_baudate = new CCWin.SkinControl.SkinComboBox();
            this.btn_pairySet = new System.Windows.Forms.Button();
            this.btn_BaudrateSet = new System.Windows.Forms.Button();
            this.btn_IDset = new System.Windows.Forms.Button();
            this.btn_CommSet = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.comboBox8 = new CCWin.SkinControl.SkinComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ComboBox_protect_single = new CCWin.SkinControl.SkinComboBox();
            this.button9 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBox9 = new CCWin.SkinControl.SkinComboBox();
            this.comboBox7 = new CCWin.SkinControl.SkinComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.gb_circuitoperate.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_ID)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(908, 293);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(900, 259);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "空开控制";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.gb_circuitoperate);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.cb_circuitControl);
            this.groupBox8.Controls.Add(this.label51);
            this.groupBox8.Controls.Add(this.label50);
            this.groupBox8.Controls.Add(this.label49);
            this.groupBox8.Controls.Add(this.cbb_circuitOperate);
            this.groupBox8.Controls.Add(this.btn_circuitOpen);
            this.groupBox8.Controls.Add(this.btn_circuitContinueOperate);
            this.groupBox8.Controls.Add(this.btn_circuitClose);
            this.groupBox8.Controls.Add(this.tb_count);
            this.groupBox8.Controls.Add(this.tb_circuitIntervalO);
            this.groupBox8.Controls.Add(this.tb_executeinterval);
            this.groupBox8.Controls.Add(this.tb_circuitIntervalC);
            this.groupBox8.Controls.Add(this.tb_circuitState3);
            this.groupBox8.Controls.Add(this.tb_circuitState2);
            this.groupBox8.Controls.Add(this.tb_circuitState1);
            this.groupBox8.Location = new System.Drawing.Point(25, 13);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox8.Size = new System.Drawing.Size(952, 238);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            // 
            // gb_circuitoperate
            // 
            this.gb_circuitoperate.Controls.Add(this.ckb_circuit1);
            this.gb_circuitoperate.Controls.Add(this.ckb_circuit3);
            this.gb_circuitoperate.Controls.Add(this.ckb_circuit2);
            this.gb_circuitoperate.Location = new System.Drawing.Point(5, 17);
            this.gb_circuitoperate.Name = "gb_circuitoperate";
            this.gb_circuitoperate.Size = new System.Drawing.Size(90, 138);
            this.gb_circuitoperate.TabIndex = 16;
            this.gb_circuitoperate.TabStop = false;
            // 
            // ckb_circuit1
            // 
            this.ckb_circuit1.AutoSize = true;
            this.ckb_circuit1.Location = new System.Drawing.Point(6, 28);
            this.ckb_circuit1.Name = "ckb_circuit1";
            this.ckb_circuit1.Size = new System.Drawing.Size(70, 25);
            this.ckb_circuit1.TabIndex = 13;
            this.ckb_circuit1.Text = "线路1";
            this.ckb_circuit1.UseVisualStyleBackColor = true;
            this.ckb_circuit1.Click += new System.EventHandler(this.ckb_circuit1_Click);
            // 
            // ckb_circuit3
            // 
            this.ckb_circuit3.AutoSize = true;
            this.ckb_circuit3.Location = new System.Drawing.Point(6, 59);
            this.ckb_circuit3.Name = "ckb_circuit3";
            this.ckb_circuit3.Size = new System.Drawing.Size(70, 25);
            this.ckb_circuit3.TabIndex = 15;
            this.ckb_circuit3.Text = "线路2";
            this.ckb_circuit3.UseVisualStyleBackColor = true;
            this.ckb_circuit3.Click += new System.EventHandler(this.ckb_circuit1_Click);
            // 
            // ckb_circuit2
            // 
            this.ckb_circuit2.AutoSize = true;
            this.ckb_circuit2.Location = new System.Drawing.Point(6, 90);
            this.ckb_circuit2.Name = "ckb_circuit2";
            this.ckb_circuit2.Size = new System.Drawing.Size(70, 25);
            this.ckb_circuit2.TabIndex = 14;
            this.ckb_circuit2.Text = "线路3";
            this.ckb_circuit2.UseVisualStyleBackColor = true;
            this.ckb_circuit2.Click += new System.EventHandler(this.ckb_circuit1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(274, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 21);
            this.label5.TabIndex = 12;
            this.label5.Text = "次数";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(513, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 21);
            this.label14.TabIndex = 12;
            this.label14.Text = "ms";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(443, 142);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 21);
            this.label26.TabIndex = 12;
            this.label26.Text = "分闸";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(121, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(74, 21);
            this.label15.TabIndex = 12;
            this.label15.Text = "操作间隔";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(347, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 12;
            this.label6.Text = "合闸";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(242, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 12;
            this.label3.Text = "时间间隔";
            // 
            // cb_circuitControl
            // 
            this.cb_circuitControl.AutoSize = true;
            this.cb_circuitControl.Location = new System.Drawing.Point(121, 128);
            this.cb_circuitControl.Name = "cb_circuitControl";
            this.cb_circuitControl.Size = new System.Drawing.Size(93, 25);
            this.cb_circuitControl.TabIndex = 11;
            this.cb_circuitControl.Text = "读回状态";
            this.toolTip1.SetToolTip(this.cb_circuitControl, "勾选后每次分闸后自动读回对应线路状态");
            this.cb_circuitControl.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(329, 98);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(83, 21);
            this.label51.TabIndex = 10;
            this.label51.Text = "线路3状态";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(329, 57);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(83, 21);
            this.label50.TabIndex = 10;
            this.label50.Text = "线路2状态";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(329, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(83, 21);
            this.label49.TabIndex = 10;
            this.label49.Text = "线路1状态";
            // 
            // cbb_circuitOperate
            // 
            this.cbb_circuitOperate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_circuitOperate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_circuitOperate.FormattingEnabled = true;
            this.cbb_circuitOperate.Items.AddRange(new object[] {
            "线路1",
            "线路2",
            "线路3"});
            this.cbb_circuitOperate.Location = new System.Drawing.Point(121, 20);
            this.cbb_circuitOperate.Name = "cbb_circuitOperate";
            this.cbb_circuitOperate.Size = new System.Drawing.Size(169, 30);
            this.cbb_circuitOperate.TabIndex = 3;
            this.cbb_circuitOperate.Text = "线路1";
            this.cbb_circuitOperate.WaterText = "";
            // 
            // btn_circuitOpen
            // 
            this.btn_circuitOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_circuitOpen.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_circuitOpen.Location = new System.Drawing.Point(217, 57);
            this.btn_circuitOpen.Name = "btn_circuitOpen";
            this.btn_circuitOpen.Size = new System.Drawing.Size(90, 39);
            this.btn_circuitOpen.TabIndex = 2;
            this.btn_circuitOpen.Text = "分闸";
            this.toolTip1.SetToolTip(this.btn_circuitOpen, "相应线路分闸");
            this.btn_circuitOpen.UseVisualStyleBackColor = true;
            this.btn_circuitOpen.Click += new System.EventHandler(this.btn_circuitOpen_Click);
            // 
            // btn_circuitContinueOperate
            // 
            this.btn_circuitContinueOperate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_circuitContinueOperate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_circuitContinueOperate.Location = new System.Drawing.Point(121, 176);
            this.btn_circuitContinueOperate.Name = "btn_circuitContinueOperate";
            this.btn_circuitContinueOperate.Size = new System.Drawing.Size(106, 39);
            this.btn_circuitContinueOperate.TabIndex = 2;
            this.btn_circuitContinueOperate.Text = "自动分合闸";
            this.toolTip1.SetToolTip(this.btn_circuitContinueOperate, "点击执行自动分合闸，时间间隔按照设置的分合闸时间间隔");
            this.btn_circuitContinueOperate.UseVisualStyleBackColor = true;
            this.btn_circuitContinueOperate.Click += new System.EventHandler(this.btn_circuitContinueOperate_Click);
            // 
            // btn_circuitClose
            // 
            this.btn_circuitClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_circuitClose.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_circuitClose.Location = new System.Drawing.Point(121, 57);
            this.btn_circuitClose.Name = "btn_circuitClose";
            this.btn_circuitClose.Size = new System.Drawing.Size(90, 39);
            this.btn_circuitClose.TabIndex = 2;
            this.btn_circuitClose.Text = "合闸";
            this.toolTip1.SetToolTip(this.btn_circuitClose, "相应线路合闸");
            this.btn_circuitClose.UseVisualStyleBackColor = true;
            this.btn_circuitClose.Click += new System.EventHandler(this.btn_circuitClose_Click);
            // 
            // tb_count
            // 
            this.tb_count.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_count.Location = new System.Drawing.Point(321, 203);
            this.tb_count.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_count.Name = "tb_count";
            this.tb_count.Size = new System.Drawing.Size(91, 29);
            this.tb_count.TabIndex = 1;
            this.tb_count.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tb_count, "每分合闸一次累计1");
            // 
            // tb_circuitIntervalO
            // 
            this.tb_circuitIntervalO.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuitIntervalO.Location = new System.Drawing.Point(417, 164);
            this.tb_circuitIntervalO.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_circuitIntervalO.Name = "tb_circuitIntervalO";
            this.tb_circuitIntervalO.Size = new System.Drawing.Size(91, 29);
            this.tb_circuitIntervalO.TabIndex = 1;
            this.tb_circuitIntervalO.Text = "3000";
            this.tb_circuitIntervalO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_executeinterval
            // 
            this.tb_executeinterval.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_executeinterval.Location = new System.Drawing.Point(216, 101);
            this.tb_executeinterval.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_executeinterval.Name = "tb_executeinterval";
            this.tb_executeinterval.Size = new System.Drawing.Size(91, 29);
            this.tb_executeinterval.TabIndex = 1;
            this.tb_executeinterval.Text = "1000";
            this.tb_executeinterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tb_executeinterval, "选择多个线路时，线路间动作时间间隔，单位ms");
            // 
            // tb_circuitIntervalC
            // 
            this.tb_circuitIntervalC.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuitIntervalC.Location = new System.Drawing.Point(321, 164);
            this.tb_circuitIntervalC.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_circuitIntervalC.Name = "tb_circuitIntervalC";
            this.tb_circuitIntervalC.Size = new System.Drawing.Size(91, 29);
            this.tb_circuitIntervalC.TabIndex = 1;
            this.tb_circuitIntervalC.Text = "3000";
            this.tb_circuitIntervalC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_circuitState3
            // 
            this.tb_circuitState3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuitState3.Location = new System.Drawing.Point(417, 98);
            this.tb_circuitState3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_circuitState3.Name = "tb_circuitState3";
            this.tb_circuitState3.Size = new System.Drawing.Size(157, 29);
            this.tb_circuitState3.TabIndex = 1;
            this.tb_circuitState3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_circuitState2
            // 
            this.tb_circuitState2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuitState2.Location = new System.Drawing.Point(417, 57);
            this.tb_circuitState2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_circuitState2.Name = "tb_circuitState2";
            this.tb_circuitState2.Size = new System.Drawing.Size(157, 29);
            this.tb_circuitState2.TabIndex = 1;
            this.tb_circuitState2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_circuitState1
            // 
            this.tb_circuitState1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuitState1.Location = new System.Drawing.Point(417, 17);
            this.tb_circuitState1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tb_circuitState1.Name = "tb_circuitState1";
            this.tb_circuitState1.Size = new System.Drawing.Size(157, 29);
            this.tb_circuitState1.TabIndex = 1;
            this.tb_circuitState1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(900, 259);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "通讯参数设置";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lb_second);
            this.groupBox5.Controls.Add(this.lb_minute);
            this.groupBox5.Controls.Add(this.lb_hour);
            this.groupBox5.Controls.Add(this.lb_day);
            this.groupBox5.Controls.Add(this.lb_month);
            this.groupBox5.Controls.Add(this.lb_year);
            this.groupBox5.Controls.Add(this.tb_second);
            this.groupBox5.Controls.Add(this.tb_minute);
            this.groupBox5.Controls.Add(this.tb_hour);
            this.groupBox5.Controls.Add(this.tb_day);
            this.groupBox5.Controls.Add(this.tb_month);
            this.groupBox5.Controls.Add(this.tb_year);
            this.groupBox5.Controls.Add(this.tb_TimeRead);
            this.groupBox5.Controls.Add(this.ckb_TimeSetTest);
            this.groupBox5.Controls.Add(this.ckb_timesys);
            this.groupBox5.Controls.Add(this.dTP_Assemble);
            this.groupBox5.Controls.Add(this.btn_TimeRead);
            this.groupBox5.Controls.Add(this.btn_timeSet);
            this.groupBox5.Location = new System.Drawing.Point(416, 53);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox5.Size = new System.Drawing.Size(550, 197);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "时间设置";
            // 
            // lb_second
            // 
            this.lb_second.AutoSize = true;
            this.lb_second.Location = new System.Drawing.Point(311, 28);
            this.lb_second.Name = "lb_second";
            this.lb_second.Size = new System.Drawing.Size(26, 21);
            this.lb_second.TabIndex = 26;
            this.lb_second.Text = "秒";
            this.lb_second.Visible = false;
            // 
            // lb_minute
            // 
            this.lb_minute.AutoSize = true;
            this.lb_minute.Location = new System.Drawing.Point(256, 29);
            this.lb_minute.Name = "lb_minute";
            this.lb_minute.Size = new System.Drawing.Size(26, 21);
            this.lb_minute.TabIndex = 26;
            this.lb_minute.Text = "分";
            this.lb_minute.Visible = false;
            // 
            // lb_hour
            // 
            this.lb_hour.AutoSize = true;
            this.lb_hour.Location = new System.Drawing.Point(200, 29);
            this.lb_hour.Name = "lb_hour";
            this.lb_hour.Size = new System.Drawing.Size(26, 21);
            this.lb_hour.TabIndex = 26;
            this.lb_hour.Text = "时";
            this.lb_hour.Visible = false;
            // 
            // lb_day
            // 
            this.lb_day.AutoSize = true;
            this.lb_day.Location = new System.Drawing.Point(140, 30);
            this.lb_day.Name = "lb_day";
            this.lb_day.Size = new System.Drawing.Size(26, 21);
            this.lb_day.TabIndex = 26;
            this.lb_day.Text = "日";
            this.lb_day.Visible = false;
            // 
            // lb_month
            // 
            this.lb_month.AutoSize = true;
            this.lb_month.Location = new System.Drawing.Point(79, 30);
            this.lb_month.Name = "lb_month";
            this.lb_month.Size = new System.Drawing.Size(26, 21);
            this.lb_month.TabIndex = 26;
            this.lb_month.Text = "月";
            this.lb_month.Visible = false;
            // 
            // lb_year
            // 
            this.lb_year.AutoSize = true;
            this.lb_year.Location = new System.Drawing.Point(25, 29);
            this.lb_year.Name = "lb_year";
            this.lb_year.Size = new System.Drawing.Size(26, 21);
            this.lb_year.TabIndex = 26;
            this.lb_year.Text = "年";
            this.lb_year.Visible = false;
            // 
            // tb_second
            // 
            this.tb_second.Location = new System.Drawing.Point(305, 50);
            this.tb_second.Name = "tb_second";
            this.tb_second.Size = new System.Drawing.Size(42, 29);
            this.tb_second.TabIndex = 25;
            this.tb_second.Text = "1";
            this.tb_second.Visible = false;
            // 
            // tb_minute
            // 
            this.tb_minute.Location = new System.Drawing.Point(249, 51);
            this.tb_minute.Name = "tb_minute";
            this.tb_minute.Size = new System.Drawing.Size(42, 29);
            this.tb_minute.TabIndex = 25;
            this.tb_minute.Text = "1";
            this.tb_minute.Visible = false;
            // 
            // tb_hour
            // 
            this.tb_hour.Location = new System.Drawing.Point(193, 51);
            this.tb_hour.Name = "tb_hour";
            this.tb_hour.Size = new System.Drawing.Size(42, 29);
            this.tb_hour.TabIndex = 25;
            this.tb_hour.Text = "1";
            this.tb_hour.Visible = false;
            // 
            // tb_day
            // 
            this.tb_day.Location = new System.Drawing.Point(133, 51);
            this.tb_day.Name = "tb_day";
            this.tb_day.Size = new System.Drawing.Size(42, 29);
            this.tb_day.TabIndex = 25;
            this.tb_day.Text = "1";
            this.tb_day.Visible = false;
            // 
            // tb_month
            // 
            this.tb_month.Location = new System.Drawing.Point(73, 51);
            this.tb_month.Name = "tb_month";
            this.tb_month.Size = new System.Drawing.Size(42, 29);
            this.tb_month.TabIndex = 25;
            this.tb_month.Text = "1";
            this.tb_month.Visible = false;
            // 
            // tb_year
            // 
            this.tb_year.Location = new System.Drawing.Point(15, 51);
            this.tb_year.Name = "tb_year";
            this.tb_year.Size = new System.Drawing.Size(42, 29);
            this.tb_year.TabIndex = 25;
            this.tb_year.Text = "21";
            this.tb_year.Visible = false;
            // 
            // tb_TimeRead
            // 
            this.tb_TimeRead.Location = new System.Drawing.Point(122, 157);
            this.tb_TimeRead.Name = "tb_TimeRead";
            this.tb_TimeRead.Size = new System.Drawing.Size(225, 29);
            this.tb_TimeRead.TabIndex = 24;
            // 
            // ckb_TimeSetTest
            // 
            this.ckb_TimeSetTest.AutoSize = true;
            this.ckb_TimeSetTest.Location = new System.Drawing.Point(353, 45);
            this.ckb_TimeSetTest.Name = "ckb_TimeSetTest";
            this.ckb_TimeSetTest.Size = new System.Drawing.Size(61, 25);
            this.ckb_TimeSetTest.TabIndex = 23;
            this.ckb_TimeSetTest.Text = "测试";
            this.toolTip1.SetToolTip(this.ckb_TimeSetTest, "勾选后可以手动输入任意时间。否则所设置的时间值来自日期下来选择框");
            this.ckb_TimeSetTest.UseVisualStyleBackColor = true;
            this.ckb_TimeSetTest.CheckedChanged += new System.EventHandler(this.ckb_TimeSetTest_CheckedChanged);
            // 
            // ckb_timesys
            // 
            this.ckb_timesys.AutoSize = true;
            this.ckb_timesys.Location = new System.Drawing.Point(354, 121);
            this.ckb_timesys.Name = "ckb_timesys";
            this.ckb_timesys.Size = new System.Drawing.Size(125, 25);
            this.ckb_timesys.TabIndex = 23;
            this.ckb_timesys.Text = "同步电脑时间";
            this.toolTip1.SetToolTip(this.ckb_timesys, "勾选后可以将装置时间和PC时间同步");
            this.ckb_timesys.UseVisualStyleBackColor = true;
            this.ckb_timesys.CheckedChanged += new System.EventHandler(this.ckb_timesys_CheckedChanged);
            // 
            // dTP_Assemble
            // 
            this.dTP_Assemble.Cursor = System.Windows.Forms.Cursors.Default;
            this.dTP_Assemble.CustomFormat = "yy年MM月dd日HH时mm分ss秒";
            this.dTP_Assemble.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP_Assemble.Location = new System.Drawing.Point(123, 85);
            this.dTP_Assemble.Name = "dTP_Assemble";
            this.dTP_Assemble.Size = new System.Drawing.Size(225, 29);
            this.dTP_Assemble.TabIndex = 22;
            // 
            // btn_TimeRead
            // 
            this.btn_TimeRead.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_TimeRead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_TimeRead.Location = new System.Drawing.Point(354, 147);
            this.btn_TimeRead.Name = "btn_TimeRead";
            this.btn_TimeRead.Size = new System.Drawing.Size(113, 39);
            this.btn_TimeRead.TabIndex = 18;
            this.btn_TimeRead.Text = "读取";
            this.toolTip1.SetToolTip(this.btn_TimeRead, "点击读取装置时间");
            this.btn_TimeRead.UseVisualStyleBackColor = true;
            this.btn_TimeRead.Click += new System.EventHandler(this.btn_TimeRead_Click);
            // 
            // btn_timeSet
            // 
            this.btn_timeSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_timeSet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_timeSet.Location = new System.Drawing.Point(354, 76);
            this.btn_timeSet.Name = "btn_timeSet";
            this.btn_timeSet.Size = new System.Drawing.Size(113, 39);
            this.btn_timeSet.TabIndex = 18;
            this.btn_timeSet.Text = "设置";
            this.toolTip1.SetToolTip(this.btn_timeSet, "这种装置时间");
            this.btn_timeSet.UseVisualStyleBackColor = true;
            this.btn_timeSet.Click += new System.EventHandler(this.btn_timeSet_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.num_ID);
            this.groupBox4.Controls.Add(this.ckb_commRead);
            this.groupBox4.Controls.Add(this.cbb_Pairy);
            this.groupBox4.Controls.Add(this.cbb_baudate);
            this.groupBox4.Controls.Add(this.btn_pairySet);
            this.groupBox4.Controls.Add(this.btn_BaudrateSet);
            this.groupBox4.Controls.Add(this.btn_IDset);
            this.groupBox4.Controls.Add(this.btn_CommSet);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(22, 49);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox4.Size = new System.Drawing.Size(390, 201);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "通讯参数";
            // 
            // num_ID
            // 
            this.num_ID.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_ID.Location = new System.Drawing.Point(87, 28);
            this.num_ID.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.num_ID.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.num_ID.Name = "num_ID";
            this.num_ID.Size = new System.Drawing.Size(121, 29);
            this.num_ID.TabIndex = 22;
            this.num_ID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.num_ID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ckb_commRead
            // 
            this.ckb_commRead.AutoSize = true;
            this.ckb_commRead.Location = new System.Drawing.Point(294, 73);
            this.ckb_commRead.Name = "ckb_commRead";
            this.ckb_commRead.Size = new System.Drawing.Size(61, 25);
            this.ckb_commRead.TabIndex = 19;
            this.ckb_commRead.Text = "读取";
            this.toolTip1.SetToolTip(this.ckb_commRead, "勾选后可以读取装置通讯参数");
            this.ckb_commRead.UseVisualStyleBackColor = true;
            this.ckb_commRead.CheckedChanged += new System.EventHandler(this.ckb_commRead_CheckedChanged);
            // 
            // cbb_Pairy
            // 
            this.cbb_Pairy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_Pairy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_Pairy.FormattingEnabled = true;
            this.cbb_Pairy.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cbb_Pairy.Location = new System.Drawing.Point(87, 110);
            this.cbb_Pairy.Name = "cbb_Pairy";
            this.cbb_Pairy.Size = new System.Drawing.Size(121, 30);
            this.cbb_Pairy.TabIndex = 18;
            this.cbb_Pairy.Text = "无校验";
            this.cbb_Pairy.WaterText = "";
            // 
            // cbb_baudate
            // 
            this.cbb_baudate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_baudate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_baudate.FormattingEnabled = true;
            this.cbb_baudate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cbb_baudate.Location = new System.Drawing.Point(87, 71);
            this.cbb_baudate.Name = "cbb_baudate";
            this.cbb_baudate.Size = new System.Drawing.Size(121, 30);
            this.cbb_baudate.TabIndex = 16;
            this.cbb_baudate.Text = "9600";
            this.cbb_baudate.WaterText = "";
            // 
            // btn_pairySet
            // 
            this.btn_pairySet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_pairySet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_pairySet.Location = new System.Drawing.Point(213, 110);
            this.btn_pairySet.Name = "btn_pairySet";
            this.btn_pairySet.Size = new System.Drawing.Size(60, 31);
            this.btn_pairySet.TabIndex = 14;
            this.btn_pairySet.Text = "设置";
            this.toolTip1.SetToolTip(this.btn_pairySet, "点击设置装置校验方式");
            this.btn_pairySet.UseVisualStyleBackColor = true;
            this.btn_pairySet.Click += new System.EventHandler(this.btn_pairySet_Click);
            // 
            // btn_BaudrateSet
            // 
            this.btn_BaudrateSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_BaudrateSet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_BaudrateSet.Location = new System.Drawing.Point(213, 71);
            this.btn_BaudrateSet.Name = "btn_BaudrateSet";
            this.btn_BaudrateSet.Size = new System.Drawing.Size(60, 31);
            this.btn_BaudrateSet.TabIndex = 14;
            this.btn_BaudrateSet.Text = "设置";
            this.toolTip1.SetToolTip(this.btn_BaudrateSet, "点击设置装置波特率");
            this.btn_BaudrateSet.UseVisualStyleBackColor = true;
            this.btn_BaudrateSet.Click += new System.EventHandler(this.btn_BaudrateSet_Click);
            // 
            // btn_IDset
            // 
            this.btn_IDset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_IDset.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_IDset.Location = new System.Drawing.Point(213, 28);
            this.btn_IDset.Name = "btn_IDset";
            this.btn_IDset.Size = new System.Drawing.Size(60, 31);
            this.btn_IDset.TabIndex = 14;
            this.btn_IDset.Text = "设置";
            this.toolTip1.SetToolTip(this.btn_IDset, "点击设置装置ID");
            this.btn_IDset.UseVisualStyleBackColor = true;
            this.btn_IDset.Click += new System.EventHandler(this.btn_IDset_Click);
            // 
            // btn_CommSet
            // 
            this.btn_CommSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_CommSet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_CommSet.Location = new System.Drawing.Point(294, 28);
            this.btn_CommSet.Name = "btn_CommSet";
            this.btn_CommSet.Size = new System.Drawing.Size(90, 39);
            this.btn_CommSet.TabIndex = 14;
            this.btn_CommSet.Text = "写入";
            this.toolTip1.SetToolTip(this.btn_CommSet, "点击同时设置装置ID,波特率，校验方式");
            this.btn_CommSet.UseVisualStyleBackColor = true;
            this.btn_CommSet.Click += new System.EventHandler(this.btn_CommSet_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(9, 113);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 21);
            this.label4.TabIndex = 11;
            this.label4.Text = "校验方式";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(25, 73);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 9;
            this.label2.Text = "波特率";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "装置ID";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(900, 259);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "保护参数";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.comboBox8);
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Controls.Add(this.textBox7);
            this.groupBox7.Location = new System.Drawing.Point(62, 177);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox7.Size = new System.Drawing.Size(871, 88);
            this.groupBox7.TabIndex = 10;
            this.groupBox7.TabStop = false;
            // 
            // comboBox8
            // 
            this.comboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "不处理",
            "报警",
            "脱扣",
            "报警+脱扣"});
            this.comboBox8.Location = new System.Drawing.Point(367, 36);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(92, 30);
            this.comboBox8.TabIndex = 9;
            this.comboBox8.WaterText = "";
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Location = new System.Drawing.Point(632, 26);
            this.button2.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 39);
            this.button2.TabIndex = 8;
            this.button2.Text = "发送";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(295, 40);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 21);
            this.label13.TabIndex = 6;
            this.label13.Text = "处理方式";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(49, 40);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 21);
            this.label12.TabIndex = 5;
            this.label12.Text = "动作值";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(127, 36);
            this.textBox7.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(147, 29);
            this.textBox7.TabIndex = 4;
            this.textBox7.Text = "700";
            this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ComboBox_protect_single);
            this.groupBox6.Controls.Add(this.button9);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.button1);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBox5);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.textBox4);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.textBox3);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Location = new System.Drawing.Point(62, 17);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox6.Size = new System.Drawing.Size(872, 155);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            // 
            // ComboBox_protect_single
            // 
            this.ComboBox_protect_single.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBox_protect_single.FormattingEnabled = true;
            this.ComboBox_protect_single.Items.AddRange(new object[] {
            "不处理",
            "报警",
            "脱扣",
            "报警+脱扣"});
            this.ComboBox_protect_single.Location = new System.Drawing.Point(742, 92);
            this.ComboBox_protect_single.Name = "ComboBox_protect_single";
            this.ComboBox_protect_single.Size = new System.Drawing.Size(92, 30);
            this.ComboBox_protect_single.TabIndex = 22;
            this.ComboBox_protect_single.WaterText = "";
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(742, 41);
            this.button9.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 39);
            this.button9.TabIndex = 21;
            this.button9.Text = "单项写入";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(467, 83);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 21);
            this.label36.TabIndex = 16;
            this.label36.Text = "label36";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(467, 50);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(64, 21);
            this.label35.TabIndex = 15;
            this.label35.Text = "label35";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(467, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 21);
            this.label34.TabIndex = 14;
            this.label34.Text = "label34";
            // 
            // comboBox9
            // 
            this.comboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "不处理",
            "报警",
            "脱扣",
            "报警+脱扣",
            "任意值"});
            this.comboBox9.Location = new System.Drawing.Point(370, 112);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(92, 30);
            this.comboBox9.TabIndex = 13;
            this.comboBox9.WaterText = "";
            // 
            // comboBox7
            // 
            this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "过载保护",
            "欠压保护",
            "过压保护",
            "漏电保护",
            "温度保护",
            "过功率保护",
            "端子温度保护"});
            this.comboBox7.Location = new System.Drawing.Point(109, 61);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(147, 30);
            this.comboBox7.TabIndex = 12;
            this.comboBox7.WaterText = "";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(632, 41);
            this.button1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 39);
            this.button1.TabIndex = 10;
            this.button1.Text = "发送";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(297, 116);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 21);
            this.label11.TabIndex = 9;
            this.label11.Text = "处理方式";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(296, 84);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 21);
            this.label10.TabIndex = 7;
            this.label10.Text = "脱扣时间";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(370, 80);
            this.textBox5.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(92, 29);
            this.textBox5.TabIndex = 6;
            this.textBox5.Text = "15.0";
            this.textBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(312, 52);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 21);
            this.label9.TabIndex = 5;
            this.label9.Text = "报警值";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(370, 48);
            this.textBox4.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(92, 29);
            this.textBox4.TabIndex = 4;
            this.textBox4.Text = "113";
            this.textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(312, 20);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 21);
            this.label8.TabIndex = 3;
            this.label8.Text = "动作值";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(370, 16);
            this.textBox3.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(92, 29);
            this.textBox3.TabIndex = 1;
            this.textBox3.Text = "125";
            this.textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 64);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "保护模式选择";
            // 
            // Form11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 293);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form11";
            this.Text = "Form11";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gb_circuitoperate.ResumeLayout(false);
            this.gb_circuitoperate.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_ID)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
