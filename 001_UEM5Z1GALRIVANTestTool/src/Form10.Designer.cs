namespace UEM5Z1GALRIVANTestTool
{
    partial class Form10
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.rb_circuit3 = new System.Windows.Forms.RadioButton();
            this.rb_circuit2 = new System.Windows.Forms.RadioButton();
            this.rb_circuit1 = new System.Windows.Forms.RadioButton();
            this.rb_circuit0 = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lb_tb_circuit1 = new System.Windows.Forms.Label();
            this.lb_circuit18 = new System.Windows.Forms.Label();
            this.lb_circuit17 = new System.Windows.Forms.Label();
            this.lb_circuit16 = new System.Windows.Forms.Label();
            this.lb_circuit15 = new System.Windows.Forms.Label();
            this.lb_circuit14 = new System.Windows.Forms.Label();
            this.lb_tb_circuit13 = new System.Windows.Forms.Label();
            this.lb_circuit13 = new System.Windows.Forms.Label();
            this.lb_tb_circuit12 = new System.Windows.Forms.Label();
            this.lb_circuit12 = new System.Windows.Forms.Label();
            this.lb_tb_circuit11 = new System.Windows.Forms.Label();
            this.lb_circuit11 = new System.Windows.Forms.Label();
            this.lb_circuit10 = new System.Windows.Forms.Label();
            this.lb_tb_circuit9 = new System.Windows.Forms.Label();
            this.lb_circuit9 = new System.Windows.Forms.Label();
            this.lb_circuit8 = new System.Windows.Forms.Label();
            this.lb_circuit7 = new System.Windows.Forms.Label();
            this.lb_circuit6 = new System.Windows.Forms.Label();
            this.lb_circuit5 = new System.Windows.Forms.Label();
            this.lb_circuit4 = new System.Windows.Forms.Label();
            this.lb_circuit3 = new System.Windows.Forms.Label();
            this.lb_circuit2 = new System.Windows.Forms.Label();
            this.lb_circuit1 = new System.Windows.Forms.Label();
            this.tb_circuit18 = new System.Windows.Forms.TextBox();
            this.tb_circuit12 = new System.Windows.Forms.TextBox();
            this.tb_circuit16 = new System.Windows.Forms.TextBox();
            this.tb_circuit6 = new System.Windows.Forms.TextBox();
            this.tb_circuit10 = new System.Windows.Forms.TextBox();
            this.tb_circuit15 = new System.Windows.Forms.TextBox();
            this.tb_circuit4 = new System.Windows.Forms.TextBox();
            this.tb_circuit9 = new System.Windows.Forms.TextBox();
            this.tb_circuit17 = new System.Windows.Forms.TextBox();
            this.tb_circuit3 = new System.Windows.Forms.TextBox();
            this.tb_circuit11 = new System.Windows.Forms.TextBox();
            this.tb_circuit13 = new System.Windows.Forms.TextBox();
            this.tb_circuit5 = new System.Windows.Forms.TextBox();
            this.tb_circuit14 = new System.Windows.Forms.TextBox();
            this.tb_circuit7 = new System.Windows.Forms.TextBox();
            this.tb_circuit8 = new System.Windows.Forms.TextBox();
            this.tb_circuit1 = new System.Windows.Forms.TextBox();
            this.tb_circuit2 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbb_circuitNo = new CCWin.SkinControl.SkinComboBox();
            this.cbb_circuitP = new CCWin.SkinControl.SkinComboBox();
            this.tb_continueT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_intervalT = new System.Windows.Forms.TextBox();
            this.btn_circuitConR = new System.Windows.Forms.Button();
            this.btn_circuitRead = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rb_circuitRateC = new System.Windows.Forms.RadioButton();
            this.rb_circuitAll = new System.Windows.Forms.RadioButton();
            this.rb_circuitTem = new System.Windows.Forms.RadioButton();
            this.rb_circuitSwitchT = new System.Windows.Forms.RadioButton();
            this.rb_circuitCurE = new System.Windows.Forms.RadioButton();
            this.rb_circuitResi = new System.Windows.Forms.RadioButton();
            this.rb_circuitFactor = new System.Windows.Forms.RadioButton();
            this.rb_circuitCurrent = new System.Windows.Forms.RadioButton();
            this.rb_circuitReactive = new System.Windows.Forms.RadioButton();
            this.rb_circuitVolt = new System.Windows.Forms.RadioButton();
            this.rb_circuitSwitchS = new System.Windows.Forms.RadioButton();
            this.rb_circuitCurfreeznT = new System.Windows.Forms.RadioButton();
            this.rb_circuitPrefrezenE = new System.Windows.Forms.RadioButton();
            this.rb_circuitPrefrezenT = new System.Windows.Forms.RadioButton();
            this.rb_circuitPreE = new System.Windows.Forms.RadioButton();
            this.rb_circuitActive = new System.Windows.Forms.RadioButton();
            this.rb_circuitCurfreeznE = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cbb_switchInfo = new CCWin.SkinControl.SkinComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tb_switchState5 = new System.Windows.Forms.TextBox();
            this.tb_switchState8 = new System.Windows.Forms.TextBox();
            this.tb_switchState4 = new System.Windows.Forms.TextBox();
            this.tb_switchState7 = new System.Windows.Forms.TextBox();
            this.tb_switchState3 = new System.Windows.Forms.TextBox();
            this.tb_switchState6 = new System.Windows.Forms.TextBox();
            this.tb_switchState2 = new System.Windows.Forms.TextBox();
            this.tb_switchState1 = new System.Windows.Forms.TextBox();
            this.btn3_switchStateRead = new System.Windows.Forms.Button();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.rb_S6 = new System.Windows.Forms.RadioButton();
            this.rb_S5 = new System.Windows.Forms.RadioButton();
            this.rb_S3 = new System.Windows.Forms.RadioButton();
            this.rb_S4 = new System.Windows.Forms.RadioButton();
            this.rb_S2 = new System.Windows.Forms.RadioButton();
            this.rb_S1 = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.tb_switchAlarm16 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm8 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm15 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm7 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm13 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm5 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm14 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm6 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm12 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm4 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm11 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm3 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm10 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm2 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm9 = new System.Windows.Forms.TextBox();
            this.tb_switchAlarm1 = new System.Windows.Forms.TextBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.cbb_switchAlarm = new CCWin.SkinControl.SkinComboBox();
            this.btn_switchAlarmR = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(924, 400);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage2.Controls.Add(this.groupBox30);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(916, 366);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "线路参数";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.rb_circuit3);
            this.groupBox30.Controls.Add(this.rb_circuit2);
            this.groupBox30.Controls.Add(this.rb_circuit1);
            this.groupBox30.Controls.Add(this.rb_circuit0);
            this.groupBox30.Location = new System.Drawing.Point(5, 6);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(78, 352);
            this.groupBox30.TabIndex = 8;
            this.groupBox30.TabStop = false;
            // 
            // rb_circuit3
            // 
            this.rb_circuit3.AutoSize = true;
            this.rb_circuit3.Location = new System.Drawing.Point(4, 133);
            this.rb_circuit3.Name = "rb_circuit3";
            this.rb_circuit3.Size = new System.Drawing.Size(69, 25);
            this.rb_circuit3.TabIndex = 2;
            this.rb_circuit3.TabStop = true;
            this.rb_circuit3.Text = "线路3";
            this.rb_circuit3.UseVisualStyleBackColor = true;
            this.rb_circuit3.Click += new System.EventHandler(this.rb_circuit0_Click);
            // 
            // rb_circuit2
            // 
            this.rb_circuit2.AutoSize = true;
            this.rb_circuit2.Location = new System.Drawing.Point(3, 98);
            this.rb_circuit2.Name = "rb_circuit2";
            this.rb_circuit2.Size = new System.Drawing.Size(69, 25);
            this.rb_circuit2.TabIndex = 2;
            this.rb_circuit2.TabStop = true;
            this.rb_circuit2.Text = "线路2";
            this.rb_circuit2.UseVisualStyleBackColor = true;
            this.rb_circuit2.Click += new System.EventHandler(this.rb_circuit0_Click);
            // 
            // rb_circuit1
            // 
            this.rb_circuit1.AutoSize = true;
            this.rb_circuit1.Location = new System.Drawing.Point(4, 63);
            this.rb_circuit1.Name = "rb_circuit1";
            this.rb_circuit1.Size = new System.Drawing.Size(69, 25);
            this.rb_circuit1.TabIndex = 1;
            this.rb_circuit1.TabStop = true;
            this.rb_circuit1.Text = "线路1";
            this.rb_circuit1.UseVisualStyleBackColor = true;
            this.rb_circuit1.Click += new System.EventHandler(this.rb_circuit0_Click);
            // 
            // rb_circuit0
            // 
            this.rb_circuit0.AutoSize = true;
            this.rb_circuit0.Location = new System.Drawing.Point(3, 28);
            this.rb_circuit0.Name = "rb_circuit0";
            this.rb_circuit0.Size = new System.Drawing.Size(69, 25);
            this.rb_circuit0.TabIndex = 0;
            this.rb_circuit0.TabStop = true;
            this.rb_circuit0.Text = "线路0";
            this.rb_circuit0.UseVisualStyleBackColor = true;
            this.rb_circuit0.Click += new System.EventHandler(this.rb_circuit0_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lb_tb_circuit1);
            this.groupBox9.Controls.Add(this.lb_circuit18);
            this.groupBox9.Controls.Add(this.lb_circuit17);
            this.groupBox9.Controls.Add(this.lb_circuit16);
            this.groupBox9.Controls.Add(this.lb_circuit15);
            this.groupBox9.Controls.Add(this.lb_circuit14);
            this.groupBox9.Controls.Add(this.lb_tb_circuit13);
            this.groupBox9.Controls.Add(this.lb_circuit13);
            this.groupBox9.Controls.Add(this.lb_tb_circuit12);
            this.groupBox9.Controls.Add(this.lb_circuit12);
            this.groupBox9.Controls.Add(this.lb_tb_circuit11);
            this.groupBox9.Controls.Add(this.lb_circuit11);
            this.groupBox9.Controls.Add(this.lb_circuit10);
            this.groupBox9.Controls.Add(this.lb_tb_circuit9);
            this.groupBox9.Controls.Add(this.lb_circuit9);
            this.groupBox9.Controls.Add(this.lb_circuit8);
            this.groupBox9.Controls.Add(this.lb_circuit7);
            this.groupBox9.Controls.Add(this.lb_circuit6);
            this.groupBox9.Controls.Add(this.lb_circuit5);
            this.groupBox9.Controls.Add(this.lb_circuit4);
            this.groupBox9.Controls.Add(this.lb_circuit3);
            this.groupBox9.Controls.Add(this.lb_circuit2);
            this.groupBox9.Controls.Add(this.lb_circuit1);
            this.groupBox9.Controls.Add(this.tb_circuit18);
            this.groupBox9.Controls.Add(this.tb_circuit12);
            this.groupBox9.Controls.Add(this.tb_circuit16);
            this.groupBox9.Controls.Add(this.tb_circuit6);
            this.groupBox9.Controls.Add(this.tb_circuit10);
            this.groupBox9.Controls.Add(this.tb_circuit15);
            this.groupBox9.Controls.Add(this.tb_circuit4);
            this.groupBox9.Controls.Add(this.tb_circuit9);
            this.groupBox9.Controls.Add(this.tb_circuit17);
            this.groupBox9.Controls.Add(this.tb_circuit3);
            this.groupBox9.Controls.Add(this.tb_circuit11);
            this.groupBox9.Controls.Add(this.tb_circuit13);
            this.groupBox9.Controls.Add(this.tb_circuit5);
            this.groupBox9.Controls.Add(this.tb_circuit14);
            this.groupBox9.Controls.Add(this.tb_circuit7);
            this.groupBox9.Controls.Add(this.tb_circuit8);
            this.groupBox9.Controls.Add(this.tb_circuit1);
            this.groupBox9.Controls.Add(this.tb_circuit2);
            this.groupBox9.Location = new System.Drawing.Point(557, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(445, 352);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            // 
            // lb_tb_circuit1
            // 
            this.lb_tb_circuit1.AutoSize = true;
            this.lb_tb_circuit1.Location = new System.Drawing.Point(80, 14);
            this.lb_tb_circuit1.Name = "lb_tb_circuit1";
            this.lb_tb_circuit1.Size = new System.Drawing.Size(64, 21);
            this.lb_tb_circuit1.TabIndex = 7;
            this.lb_tb_circuit1.Text = "label11";
            this.lb_tb_circuit1.Visible = false;
            // 
            // lb_circuit18
            // 
            this.lb_circuit18.AutoSize = true;
            this.lb_circuit18.Location = new System.Drawing.Point(298, 281);
            this.lb_circuit18.Name = "lb_circuit18";
            this.lb_circuit18.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit18.TabIndex = 7;
            this.lb_circuit18.Text = "label11";
            this.lb_circuit18.Visible = false;
            // 
            // lb_circuit17
            // 
            this.lb_circuit17.AutoSize = true;
            this.lb_circuit17.Location = new System.Drawing.Point(298, 227);
            this.lb_circuit17.Name = "lb_circuit17";
            this.lb_circuit17.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit17.TabIndex = 7;
            this.lb_circuit17.Text = "label11";
            this.lb_circuit17.Visible = false;
            // 
            // lb_circuit16
            // 
            this.lb_circuit16.AutoSize = true;
            this.lb_circuit16.Location = new System.Drawing.Point(298, 173);
            this.lb_circuit16.Name = "lb_circuit16";
            this.lb_circuit16.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit16.TabIndex = 7;
            this.lb_circuit16.Text = "label11";
            this.lb_circuit16.Visible = false;
            // 
            // lb_circuit15
            // 
            this.lb_circuit15.AutoSize = true;
            this.lb_circuit15.Location = new System.Drawing.Point(298, 121);
            this.lb_circuit15.Name = "lb_circuit15";
            this.lb_circuit15.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit15.TabIndex = 7;
            this.lb_circuit15.Text = "label11";
            this.lb_circuit15.Visible = false;
            // 
            // lb_circuit14
            // 
            this.lb_circuit14.AutoSize = true;
            this.lb_circuit14.Location = new System.Drawing.Point(298, 67);
            this.lb_circuit14.Name = "lb_circuit14";
            this.lb_circuit14.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit14.TabIndex = 7;
            this.lb_circuit14.Text = "label11";
            this.lb_circuit14.Visible = false;
            // 
            // lb_tb_circuit13
            // 
            this.lb_tb_circuit13.AutoSize = true;
            this.lb_tb_circuit13.Location = new System.Drawing.Point(349, 14);
            this.lb_tb_circuit13.Name = "lb_tb_circuit13";
            this.lb_tb_circuit13.Size = new System.Drawing.Size(64, 21);
            this.lb_tb_circuit13.TabIndex = 7;
            this.lb_tb_circuit13.Text = "label11";
            this.lb_tb_circuit13.Visible = false;
            // 
            // lb_circuit13
            // 
            this.lb_circuit13.AutoSize = true;
            this.lb_circuit13.Location = new System.Drawing.Point(298, 14);
            this.lb_circuit13.Name = "lb_circuit13";
            this.lb_circuit13.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit13.TabIndex = 7;
            this.lb_circuit13.Text = "label11";
            this.lb_circuit13.Visible = false;
            // 
            // lb_tb_circuit12
            // 
            this.lb_tb_circuit12.AutoSize = true;
            this.lb_tb_circuit12.Location = new System.Drawing.Point(224, 283);
            this.lb_tb_circuit12.Name = "lb_tb_circuit12";
            this.lb_tb_circuit12.Size = new System.Drawing.Size(64, 21);
            this.lb_tb_circuit12.TabIndex = 7;
            this.lb_tb_circuit12.Text = "label11";
            this.lb_tb_circuit12.Visible = false;
            // 
            // lb_circuit12
            // 
            this.lb_circuit12.AutoSize = true;
            this.lb_circuit12.Location = new System.Drawing.Point(154, 281);
            this.lb_circuit12.Name = "lb_circuit12";
            this.lb_circuit12.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit12.TabIndex = 7;
            this.lb_circuit12.Text = "label11";
            this.lb_circuit12.Visible = false;
            // 
            // lb_tb_circuit11
            // 
            this.lb_tb_circuit11.AutoSize = true;
            this.lb_tb_circuit11.Location = new System.Drawing.Point(224, 229);
            this.lb_tb_circuit11.Name = "lb_tb_circuit11";
            this.lb_tb_circuit11.Size = new System.Drawing.Size(64, 21);
            this.lb_tb_circuit11.TabIndex = 7;
            this.lb_tb_circuit11.Text = "label11";
            this.lb_tb_circuit11.Visible = false;
            // 
            // lb_circuit11
            // 
            this.lb_circuit11.AutoSize = true;
            this.lb_circuit11.Location = new System.Drawing.Point(154, 227);
            this.lb_circuit11.Name = "lb_circuit11";
            this.lb_circuit11.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit11.TabIndex = 7;
            this.lb_circuit11.Text = "label11";
            this.lb_circuit11.Visible = false;
            // 
            // lb_circuit10
            // 
            this.lb_circuit10.AutoSize = true;
            this.lb_circuit10.Location = new System.Drawing.Point(154, 173);
            this.lb_circuit10.Name = "lb_circuit10";
            this.lb_circuit10.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit10.TabIndex = 7;
            this.lb_circuit10.Text = "label11";
            this.lb_circuit10.Visible = false;
            // 
            // lb_tb_circuit9
            // 
            this.lb_tb_circuit9.AutoSize = true;
            this.lb_tb_circuit9.Location = new System.Drawing.Point(224, 121);
            this.lb_tb_circuit9.Name = "lb_tb_circuit9";
            this.lb_tb_circuit9.Size = new System.Drawing.Size(64, 21);
            this.lb_tb_circuit9.TabIndex = 7;
            this.lb_tb_circuit9.Text = "label11";
            this.lb_tb_circuit9.Visible = false;
            // 
            // lb_circuit9
            // 
            this.lb_circuit9.AutoSize = true;
            this.lb_circuit9.Location = new System.Drawing.Point(154, 121);
            this.lb_circuit9.Name = "lb_circuit9";
            this.lb_circuit9.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit9.TabIndex = 7;
            this.lb_circuit9.Text = "label11";
            this.lb_circuit9.Visible = false;
            // 
            // lb_circuit8
            // 
            this.lb_circuit8.AutoSize = true;
            this.lb_circuit8.Location = new System.Drawing.Point(154, 67);
            this.lb_circuit8.Name = "lb_circuit8";
            this.lb_circuit8.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit8.TabIndex = 7;
            this.lb_circuit8.Text = "label11";
            this.lb_circuit8.Visible = false;
            // 
            // lb_circuit7
            // 
            this.lb_circuit7.AutoSize = true;
            this.lb_circuit7.Location = new System.Drawing.Point(154, 14);
            this.lb_circuit7.Name = "lb_circuit7";
            this.lb_circuit7.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit7.TabIndex = 7;
            this.lb_circuit7.Text = "label11";
            this.lb_circuit7.Visible = false;
            // 
            // lb_circuit6
            // 
            this.lb_circuit6.AutoSize = true;
            this.lb_circuit6.Location = new System.Drawing.Point(10, 281);
            this.lb_circuit6.Name = "lb_circuit6";
            this.lb_circuit6.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit6.TabIndex = 7;
            this.lb_circuit6.Text = "label11";
            this.lb_circuit6.Visible = false;
            // 
            // lb_circuit5
            // 
            this.lb_circuit5.AutoSize = true;
            this.lb_circuit5.Location = new System.Drawing.Point(10, 227);
            this.lb_circuit5.Name = "lb_circuit5";
            this.lb_circuit5.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit5.TabIndex = 7;
            this.lb_circuit5.Text = "label11";
            this.lb_circuit5.Visible = false;
            // 
            // lb_circuit4
            // 
            this.lb_circuit4.AutoSize = true;
            this.lb_circuit4.Location = new System.Drawing.Point(10, 173);
            this.lb_circuit4.Name = "lb_circuit4";
            this.lb_circuit4.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit4.TabIndex = 7;
            this.lb_circuit4.Text = "label11";
            this.lb_circuit4.Visible = false;
            // 
            // lb_circuit3
            // 
            this.lb_circuit3.AutoSize = true;
            this.lb_circuit3.Location = new System.Drawing.Point(10, 121);
            this.lb_circuit3.Name = "lb_circuit3";
            this.lb_circuit3.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit3.TabIndex = 7;
            this.lb_circuit3.Text = "label11";
            this.lb_circuit3.Visible = false;
            // 
            // lb_circuit2
            // 
            this.lb_circuit2.AutoSize = true;
            this.lb_circuit2.Location = new System.Drawing.Point(10, 67);
            this.lb_circuit2.Name = "lb_circuit2";
            this.lb_circuit2.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit2.TabIndex = 7;
            this.lb_circuit2.Text = "label11";
            this.lb_circuit2.Visible = false;
            // 
            // lb_circuit1
            // 
            this.lb_circuit1.AutoSize = true;
            this.lb_circuit1.Location = new System.Drawing.Point(10, 14);
            this.lb_circuit1.Name = "lb_circuit1";
            this.lb_circuit1.Size = new System.Drawing.Size(64, 21);
            this.lb_circuit1.TabIndex = 7;
            this.lb_circuit1.Text = "label11";
            this.lb_circuit1.Visible = false;
            // 
            // tb_circuit18
            // 
            this.tb_circuit18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit18.Location = new System.Drawing.Point(298, 305);
            this.tb_circuit18.Name = "tb_circuit18";
            this.tb_circuit18.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit18.TabIndex = 6;
            // 
            // tb_circuit12
            // 
            this.tb_circuit12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit12.Location = new System.Drawing.Point(154, 305);
            this.tb_circuit12.Name = "tb_circuit12";
            this.tb_circuit12.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit12.TabIndex = 6;
            // 
            // tb_circuit16
            // 
            this.tb_circuit16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit16.Location = new System.Drawing.Point(298, 197);
            this.tb_circuit16.Name = "tb_circuit16";
            this.tb_circuit16.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit16.TabIndex = 5;
            // 
            // tb_circuit6
            // 
            this.tb_circuit6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit6.Location = new System.Drawing.Point(10, 305);
            this.tb_circuit6.Name = "tb_circuit6";
            this.tb_circuit6.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit6.TabIndex = 6;
            // 
            // tb_circuit10
            // 
            this.tb_circuit10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit10.Location = new System.Drawing.Point(154, 197);
            this.tb_circuit10.Name = "tb_circuit10";
            this.tb_circuit10.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit10.TabIndex = 5;
            // 
            // tb_circuit15
            // 
            this.tb_circuit15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit15.Location = new System.Drawing.Point(298, 143);
            this.tb_circuit15.Name = "tb_circuit15";
            this.tb_circuit15.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit15.TabIndex = 6;
            // 
            // tb_circuit4
            // 
            this.tb_circuit4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit4.Location = new System.Drawing.Point(10, 197);
            this.tb_circuit4.Name = "tb_circuit4";
            this.tb_circuit4.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit4.TabIndex = 5;
            // 
            // tb_circuit9
            // 
            this.tb_circuit9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit9.Location = new System.Drawing.Point(154, 143);
            this.tb_circuit9.Name = "tb_circuit9";
            this.tb_circuit9.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit9.TabIndex = 6;
            // 
            // tb_circuit17
            // 
            this.tb_circuit17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit17.Location = new System.Drawing.Point(298, 251);
            this.tb_circuit17.Name = "tb_circuit17";
            this.tb_circuit17.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit17.TabIndex = 4;
            // 
            // tb_circuit3
            // 
            this.tb_circuit3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit3.Location = new System.Drawing.Point(10, 143);
            this.tb_circuit3.Name = "tb_circuit3";
            this.tb_circuit3.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit3.TabIndex = 6;
            // 
            // tb_circuit11
            // 
            this.tb_circuit11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit11.Location = new System.Drawing.Point(154, 251);
            this.tb_circuit11.Name = "tb_circuit11";
            this.tb_circuit11.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit11.TabIndex = 4;
            // 
            // tb_circuit13
            // 
            this.tb_circuit13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit13.Location = new System.Drawing.Point(298, 35);
            this.tb_circuit13.Name = "tb_circuit13";
            this.tb_circuit13.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit13.TabIndex = 5;
            // 
            // tb_circuit5
            // 
            this.tb_circuit5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit5.Location = new System.Drawing.Point(10, 251);
            this.tb_circuit5.Name = "tb_circuit5";
            this.tb_circuit5.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit5.TabIndex = 4;
            // 
            // tb_circuit14
            // 
            this.tb_circuit14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit14.Location = new System.Drawing.Point(298, 89);
            this.tb_circuit14.Name = "tb_circuit14";
            this.tb_circuit14.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit14.TabIndex = 4;
            // 
            // tb_circuit7
            // 
            this.tb_circuit7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit7.Location = new System.Drawing.Point(154, 35);
            this.tb_circuit7.Name = "tb_circuit7";
            this.tb_circuit7.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit7.TabIndex = 5;
            // 
            // tb_circuit8
            // 
            this.tb_circuit8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit8.Location = new System.Drawing.Point(154, 89);
            this.tb_circuit8.Name = "tb_circuit8";
            this.tb_circuit8.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit8.TabIndex = 4;
            // 
            // tb_circuit1
            // 
            this.tb_circuit1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit1.Location = new System.Drawing.Point(10, 35);
            this.tb_circuit1.Name = "tb_circuit1";
            this.tb_circuit1.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit1.TabIndex = 5;
            // 
            // tb_circuit2
            // 
            this.tb_circuit2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_circuit2.Location = new System.Drawing.Point(10, 89);
            this.tb_circuit2.Name = "tb_circuit2";
            this.tb_circuit2.Size = new System.Drawing.Size(138, 29);
            this.tb_circuit2.TabIndex = 4;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbb_circuitNo);
            this.groupBox8.Controls.Add(this.cbb_circuitP);
            this.groupBox8.Controls.Add(this.tb_continueT);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.tb_intervalT);
            this.groupBox8.Controls.Add(this.btn_circuitConR);
            this.groupBox8.Controls.Add(this.btn_circuitRead);
            this.groupBox8.Location = new System.Drawing.Point(331, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(220, 352);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            // 
            // cbb_circuitNo
            // 
            this.cbb_circuitNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_circuitNo.FormattingEnabled = true;
            this.cbb_circuitNo.Items.AddRange(new object[] {
            "线路0",
            "线路1",
            "线路2",
            "线路3"});
            this.cbb_circuitNo.Location = new System.Drawing.Point(5, 139);
            this.cbb_circuitNo.Name = "cbb_circuitNo";
            this.cbb_circuitNo.Size = new System.Drawing.Size(77, 30);
            this.cbb_circuitNo.TabIndex = 4;
            this.cbb_circuitNo.Text = "线路0";
            this.cbb_circuitNo.WaterText = "";
            // 
            // cbb_circuitP
            // 
            this.cbb_circuitP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_circuitP.FormattingEnabled = true;
            this.cbb_circuitP.Items.AddRange(new object[] {
            "读电压",
            "读电流",
            "读剩余电流",
            "读有功功率",
            "读无功功率",
            "读功率因素",
            "读当前电量",
            "读前日电量",
            "读本次冻结时间",
            "读本次冻结电量",
            "读上次冻结时间",
            "读上次冻结电量",
            "读空开类型",
            "读空开状态",
            "读模块温度",
            "读额定电流",
            "读所有"});
            this.cbb_circuitP.Location = new System.Drawing.Point(88, 139);
            this.cbb_circuitP.Name = "cbb_circuitP";
            this.cbb_circuitP.Size = new System.Drawing.Size(123, 30);
            this.cbb_circuitP.TabIndex = 4;
            this.cbb_circuitP.Text = "读电压";
            this.cbb_circuitP.WaterText = "";
            // 
            // tb_continueT
            // 
            this.tb_continueT.Location = new System.Drawing.Point(96, 215);
            this.tb_continueT.Name = "tb_continueT";
            this.tb_continueT.Size = new System.Drawing.Size(87, 29);
            this.tb_continueT.TabIndex = 8;
            this.toolTip1.SetToolTip(this.tb_continueT, "进行连续读取的次数累计");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(50, 223);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 21);
            this.label14.TabIndex = 7;
            this.label14.Text = "计次";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(185, 179);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 21);
            this.label13.TabIndex = 6;
            this.label13.Text = "ms";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 179);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 21);
            this.label12.TabIndex = 5;
            this.label12.Text = "读取间隔";
            // 
            // tb_intervalT
            // 
            this.tb_intervalT.Location = new System.Drawing.Point(96, 175);
            this.tb_intervalT.Name = "tb_intervalT";
            this.tb_intervalT.Size = new System.Drawing.Size(87, 29);
            this.tb_intervalT.TabIndex = 4;
            this.tb_intervalT.Text = "3000";
            this.toolTip1.SetToolTip(this.tb_intervalT, "进行连续读取的时间间隔");
            // 
            // btn_circuitConR
            // 
            this.btn_circuitConR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_circuitConR.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_circuitConR.Location = new System.Drawing.Point(74, 79);
            this.btn_circuitConR.Name = "btn_circuitConR";
            this.btn_circuitConR.Size = new System.Drawing.Size(90, 39);
            this.btn_circuitConR.TabIndex = 3;
            this.btn_circuitConR.Text = "连续读取";
            this.btn_circuitConR.UseVisualStyleBackColor = true;
            this.btn_circuitConR.Click += new System.EventHandler(this.btn_circuitConR_Click);
            // 
            // btn_circuitRead
            // 
            this.btn_circuitRead.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_circuitRead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_circuitRead.Location = new System.Drawing.Point(74, 28);
            this.btn_circuitRead.Name = "btn_circuitRead";
            this.btn_circuitRead.Size = new System.Drawing.Size(90, 39);
            this.btn_circuitRead.TabIndex = 2;
            this.btn_circuitRead.Text = "读取";
            this.toolTip1.SetToolTip(this.btn_circuitRead, "点击读取对应线路对应功能");
            this.btn_circuitRead.UseVisualStyleBackColor = true;
            this.btn_circuitRead.Click += new System.EventHandler(this.btn_circuitRead_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.rb_circuitRateC);
            this.groupBox7.Controls.Add(this.rb_circuitAll);
            this.groupBox7.Controls.Add(this.rb_circuitTem);
            this.groupBox7.Controls.Add(this.rb_circuitSwitchT);
            this.groupBox7.Controls.Add(this.rb_circuitCurE);
            this.groupBox7.Controls.Add(this.rb_circuitResi);
            this.groupBox7.Controls.Add(this.rb_circuitFactor);
            this.groupBox7.Controls.Add(this.rb_circuitCurrent);
            this.groupBox7.Controls.Add(this.rb_circuitReactive);
            this.groupBox7.Controls.Add(this.rb_circuitVolt);
            this.groupBox7.Controls.Add(this.rb_circuitSwitchS);
            this.groupBox7.Controls.Add(this.rb_circuitCurfreeznT);
            this.groupBox7.Controls.Add(this.rb_circuitPrefrezenE);
            this.groupBox7.Controls.Add(this.rb_circuitPrefrezenT);
            this.groupBox7.Controls.Add(this.rb_circuitPreE);
            this.groupBox7.Controls.Add(this.rb_circuitActive);
            this.groupBox7.Controls.Add(this.rb_circuitCurfreeznE);
            this.groupBox7.Location = new System.Drawing.Point(89, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(236, 352);
            this.groupBox7.TabIndex = 5;
            this.groupBox7.TabStop = false;
            // 
            // rb_circuitRateC
            // 
            this.rb_circuitRateC.AutoSize = true;
            this.rb_circuitRateC.Location = new System.Drawing.Point(104, 273);
            this.rb_circuitRateC.Name = "rb_circuitRateC";
            this.rb_circuitRateC.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitRateC.TabIndex = 5;
            this.rb_circuitRateC.TabStop = true;
            this.rb_circuitRateC.Text = "额定电流";
            this.toolTip1.SetToolTip(this.rb_circuitRateC, "点击读取相应参数");
            this.rb_circuitRateC.UseVisualStyleBackColor = true;
            this.rb_circuitRateC.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitAll
            // 
            this.rb_circuitAll.AutoSize = true;
            this.rb_circuitAll.Location = new System.Drawing.Point(104, 307);
            this.rb_circuitAll.Name = "rb_circuitAll";
            this.rb_circuitAll.Size = new System.Drawing.Size(60, 25);
            this.rb_circuitAll.TabIndex = 5;
            this.rb_circuitAll.TabStop = true;
            this.rb_circuitAll.Text = "所有";
            this.toolTip1.SetToolTip(this.rb_circuitAll, "点击读取相应参数");
            this.rb_circuitAll.UseVisualStyleBackColor = true;
            this.rb_circuitAll.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitTem
            // 
            this.rb_circuitTem.AutoSize = true;
            this.rb_circuitTem.Location = new System.Drawing.Point(104, 238);
            this.rb_circuitTem.Name = "rb_circuitTem";
            this.rb_circuitTem.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitTem.TabIndex = 5;
            this.rb_circuitTem.TabStop = true;
            this.rb_circuitTem.Text = "模块温度";
            this.toolTip1.SetToolTip(this.rb_circuitTem, "点击读取相应参数");
            this.rb_circuitTem.UseVisualStyleBackColor = true;
            this.rb_circuitTem.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitSwitchT
            // 
            this.rb_circuitSwitchT.AutoSize = true;
            this.rb_circuitSwitchT.Location = new System.Drawing.Point(104, 168);
            this.rb_circuitSwitchT.Name = "rb_circuitSwitchT";
            this.rb_circuitSwitchT.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitSwitchT.TabIndex = 5;
            this.rb_circuitSwitchT.TabStop = true;
            this.rb_circuitSwitchT.Text = "空开类型";
            this.toolTip1.SetToolTip(this.rb_circuitSwitchT, "点击读取相应参数");
            this.rb_circuitSwitchT.UseVisualStyleBackColor = true;
            this.rb_circuitSwitchT.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitCurE
            // 
            this.rb_circuitCurE.AutoSize = true;
            this.rb_circuitCurE.Location = new System.Drawing.Point(6, 238);
            this.rb_circuitCurE.Name = "rb_circuitCurE";
            this.rb_circuitCurE.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitCurE.TabIndex = 6;
            this.rb_circuitCurE.TabStop = true;
            this.rb_circuitCurE.Text = "当前电量";
            this.toolTip1.SetToolTip(this.rb_circuitCurE, "点击读取相应参数");
            this.rb_circuitCurE.UseVisualStyleBackColor = true;
            this.rb_circuitCurE.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitResi
            // 
            this.rb_circuitResi.AutoSize = true;
            this.rb_circuitResi.Location = new System.Drawing.Point(6, 98);
            this.rb_circuitResi.Name = "rb_circuitResi";
            this.rb_circuitResi.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitResi.TabIndex = 6;
            this.rb_circuitResi.TabStop = true;
            this.rb_circuitResi.Text = "剩余电流";
            this.toolTip1.SetToolTip(this.rb_circuitResi, "点击读取相应参数");
            this.rb_circuitResi.UseVisualStyleBackColor = true;
            this.rb_circuitResi.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitFactor
            // 
            this.rb_circuitFactor.AutoSize = true;
            this.rb_circuitFactor.Location = new System.Drawing.Point(6, 203);
            this.rb_circuitFactor.Name = "rb_circuitFactor";
            this.rb_circuitFactor.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitFactor.TabIndex = 7;
            this.rb_circuitFactor.TabStop = true;
            this.rb_circuitFactor.Text = "功率因素";
            this.toolTip1.SetToolTip(this.rb_circuitFactor, "点击读取相应参数");
            this.rb_circuitFactor.UseVisualStyleBackColor = true;
            this.rb_circuitFactor.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitCurrent
            // 
            this.rb_circuitCurrent.AutoSize = true;
            this.rb_circuitCurrent.Location = new System.Drawing.Point(6, 63);
            this.rb_circuitCurrent.Name = "rb_circuitCurrent";
            this.rb_circuitCurrent.Size = new System.Drawing.Size(60, 25);
            this.rb_circuitCurrent.TabIndex = 7;
            this.rb_circuitCurrent.TabStop = true;
            this.rb_circuitCurrent.Text = "电流";
            this.toolTip1.SetToolTip(this.rb_circuitCurrent, "点击读取相应参数");
            this.rb_circuitCurrent.UseVisualStyleBackColor = true;
            this.rb_circuitCurrent.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitReactive
            // 
            this.rb_circuitReactive.AutoSize = true;
            this.rb_circuitReactive.Location = new System.Drawing.Point(6, 168);
            this.rb_circuitReactive.Name = "rb_circuitReactive";
            this.rb_circuitReactive.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitReactive.TabIndex = 8;
            this.rb_circuitReactive.TabStop = true;
            this.rb_circuitReactive.Text = "无功功率";
            this.toolTip1.SetToolTip(this.rb_circuitReactive, "点击读取相应参数");
            this.rb_circuitReactive.UseVisualStyleBackColor = true;
            this.rb_circuitReactive.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitVolt
            // 
            this.rb_circuitVolt.AutoSize = true;
            this.rb_circuitVolt.Location = new System.Drawing.Point(6, 28);
            this.rb_circuitVolt.Name = "rb_circuitVolt";
            this.rb_circuitVolt.Size = new System.Drawing.Size(60, 25);
            this.rb_circuitVolt.TabIndex = 8;
            this.rb_circuitVolt.TabStop = true;
            this.rb_circuitVolt.Text = "电压";
            this.toolTip1.SetToolTip(this.rb_circuitVolt, "点击读取相应参数");
            this.rb_circuitVolt.UseVisualStyleBackColor = true;
            this.rb_circuitVolt.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitSwitchS
            // 
            this.rb_circuitSwitchS.AutoSize = true;
            this.rb_circuitSwitchS.Location = new System.Drawing.Point(104, 203);
            this.rb_circuitSwitchS.Name = "rb_circuitSwitchS";
            this.rb_circuitSwitchS.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitSwitchS.TabIndex = 3;
            this.rb_circuitSwitchS.TabStop = true;
            this.rb_circuitSwitchS.Text = "空开状态";
            this.toolTip1.SetToolTip(this.rb_circuitSwitchS, "点击读取相应参数");
            this.rb_circuitSwitchS.UseVisualStyleBackColor = true;
            this.rb_circuitSwitchS.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitCurfreeznT
            // 
            this.rb_circuitCurfreeznT.AutoSize = true;
            this.rb_circuitCurfreeznT.Location = new System.Drawing.Point(104, 28);
            this.rb_circuitCurfreeznT.Name = "rb_circuitCurfreeznT";
            this.rb_circuitCurfreeznT.Size = new System.Drawing.Size(124, 25);
            this.rb_circuitCurfreeznT.TabIndex = 4;
            this.rb_circuitCurfreeznT.TabStop = true;
            this.rb_circuitCurfreeznT.Text = "本次冻结时间";
            this.toolTip1.SetToolTip(this.rb_circuitCurfreeznT, "点击读取相应参数");
            this.rb_circuitCurfreeznT.UseVisualStyleBackColor = true;
            this.rb_circuitCurfreeznT.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitPrefrezenE
            // 
            this.rb_circuitPrefrezenE.AutoSize = true;
            this.rb_circuitPrefrezenE.Location = new System.Drawing.Point(104, 133);
            this.rb_circuitPrefrezenE.Name = "rb_circuitPrefrezenE";
            this.rb_circuitPrefrezenE.Size = new System.Drawing.Size(124, 25);
            this.rb_circuitPrefrezenE.TabIndex = 3;
            this.rb_circuitPrefrezenE.TabStop = true;
            this.rb_circuitPrefrezenE.Text = "上次冻结电量";
            this.toolTip1.SetToolTip(this.rb_circuitPrefrezenE, "点击读取相应参数");
            this.rb_circuitPrefrezenE.UseVisualStyleBackColor = true;
            this.rb_circuitPrefrezenE.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitPrefrezenT
            // 
            this.rb_circuitPrefrezenT.AutoSize = true;
            this.rb_circuitPrefrezenT.Location = new System.Drawing.Point(104, 98);
            this.rb_circuitPrefrezenT.Name = "rb_circuitPrefrezenT";
            this.rb_circuitPrefrezenT.Size = new System.Drawing.Size(124, 25);
            this.rb_circuitPrefrezenT.TabIndex = 2;
            this.rb_circuitPrefrezenT.TabStop = true;
            this.rb_circuitPrefrezenT.Text = "上次冻结时间";
            this.toolTip1.SetToolTip(this.rb_circuitPrefrezenT, "点击读取相应参数");
            this.rb_circuitPrefrezenT.UseVisualStyleBackColor = true;
            this.rb_circuitPrefrezenT.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitPreE
            // 
            this.rb_circuitPreE.AutoSize = true;
            this.rb_circuitPreE.Location = new System.Drawing.Point(6, 273);
            this.rb_circuitPreE.Name = "rb_circuitPreE";
            this.rb_circuitPreE.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitPreE.TabIndex = 1;
            this.rb_circuitPreE.TabStop = true;
            this.rb_circuitPreE.Text = "前日电量";
            this.toolTip1.SetToolTip(this.rb_circuitPreE, "点击读取相应参数");
            this.rb_circuitPreE.UseVisualStyleBackColor = true;
            this.rb_circuitPreE.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitActive
            // 
            this.rb_circuitActive.AutoSize = true;
            this.rb_circuitActive.Location = new System.Drawing.Point(6, 133);
            this.rb_circuitActive.Name = "rb_circuitActive";
            this.rb_circuitActive.Size = new System.Drawing.Size(92, 25);
            this.rb_circuitActive.TabIndex = 1;
            this.rb_circuitActive.TabStop = true;
            this.rb_circuitActive.Text = "有功功率";
            this.toolTip1.SetToolTip(this.rb_circuitActive, "点击读取相应参数");
            this.rb_circuitActive.UseVisualStyleBackColor = true;
            this.rb_circuitActive.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // rb_circuitCurfreeznE
            // 
            this.rb_circuitCurfreeznE.AutoSize = true;
            this.rb_circuitCurfreeznE.Location = new System.Drawing.Point(104, 63);
            this.rb_circuitCurfreeznE.Name = "rb_circuitCurfreeznE";
            this.rb_circuitCurfreeznE.Size = new System.Drawing.Size(124, 25);
            this.rb_circuitCurfreeznE.TabIndex = 0;
            this.rb_circuitCurfreeznE.TabStop = true;
            this.rb_circuitCurfreeznE.Text = "本次冻结电量";
            this.toolTip1.SetToolTip(this.rb_circuitCurfreeznE, "点击读取相应参数");
            this.rb_circuitCurfreeznE.UseVisualStyleBackColor = true;
            this.rb_circuitCurfreeznE.Click += new System.EventHandler(this.rb_circuitVolt_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage3.Controls.Add(this.cbb_switchInfo);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.btn3_switchStateRead);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(916, 366);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "空开参数";
            // 
            // cbb_switchInfo
            // 
            this.cbb_switchInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_switchInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbb_switchInfo.FormattingEnabled = true;
            this.cbb_switchInfo.Items.AddRange(new object[] {
            "空开状态"});
            this.cbb_switchInfo.Location = new System.Drawing.Point(18, 107);
            this.cbb_switchInfo.Name = "cbb_switchInfo";
            this.cbb_switchInfo.Size = new System.Drawing.Size(136, 30);
            this.cbb_switchInfo.TabIndex = 40;
            this.cbb_switchInfo.Text = "空开状态";
            this.cbb_switchInfo.WaterText = "";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tb_switchState5);
            this.groupBox10.Controls.Add(this.tb_switchState8);
            this.groupBox10.Controls.Add(this.tb_switchState4);
            this.groupBox10.Controls.Add(this.tb_switchState7);
            this.groupBox10.Controls.Add(this.tb_switchState3);
            this.groupBox10.Controls.Add(this.tb_switchState6);
            this.groupBox10.Controls.Add(this.tb_switchState2);
            this.groupBox10.Controls.Add(this.tb_switchState1);
            this.groupBox10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox10.Location = new System.Drawing.Point(171, 30);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(358, 295);
            this.groupBox10.TabIndex = 41;
            this.groupBox10.TabStop = false;
            // 
            // tb_switchState5
            // 
            this.tb_switchState5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState5.Location = new System.Drawing.Point(176, 21);
            this.tb_switchState5.Name = "tb_switchState5";
            this.tb_switchState5.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState5.TabIndex = 39;
            // 
            // tb_switchState8
            // 
            this.tb_switchState8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState8.Location = new System.Drawing.Point(176, 137);
            this.tb_switchState8.Name = "tb_switchState8";
            this.tb_switchState8.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState8.TabIndex = 31;
            // 
            // tb_switchState4
            // 
            this.tb_switchState4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState4.Location = new System.Drawing.Point(22, 137);
            this.tb_switchState4.Name = "tb_switchState4";
            this.tb_switchState4.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState4.TabIndex = 31;
            // 
            // tb_switchState7
            // 
            this.tb_switchState7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState7.Location = new System.Drawing.Point(176, 97);
            this.tb_switchState7.Name = "tb_switchState7";
            this.tb_switchState7.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState7.TabIndex = 23;
            // 
            // tb_switchState3
            // 
            this.tb_switchState3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState3.Location = new System.Drawing.Point(22, 97);
            this.tb_switchState3.Name = "tb_switchState3";
            this.tb_switchState3.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState3.TabIndex = 23;
            // 
            // tb_switchState6
            // 
            this.tb_switchState6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState6.Location = new System.Drawing.Point(176, 59);
            this.tb_switchState6.Name = "tb_switchState6";
            this.tb_switchState6.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState6.TabIndex = 11;
            // 
            // tb_switchState2
            // 
            this.tb_switchState2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState2.Location = new System.Drawing.Point(22, 59);
            this.tb_switchState2.Name = "tb_switchState2";
            this.tb_switchState2.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState2.TabIndex = 11;
            // 
            // tb_switchState1
            // 
            this.tb_switchState1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchState1.Location = new System.Drawing.Point(22, 21);
            this.tb_switchState1.Name = "tb_switchState1";
            this.tb_switchState1.Size = new System.Drawing.Size(136, 29);
            this.tb_switchState1.TabIndex = 7;
            // 
            // btn3_switchStateRead
            // 
            this.btn3_switchStateRead.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn3_switchStateRead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn3_switchStateRead.Location = new System.Drawing.Point(39, 51);
            this.btn3_switchStateRead.Name = "btn3_switchStateRead";
            this.btn3_switchStateRead.Size = new System.Drawing.Size(90, 39);
            this.btn3_switchStateRead.TabIndex = 5;
            this.btn3_switchStateRead.Text = "读取";
            this.btn3_switchStateRead.UseVisualStyleBackColor = true;
            this.btn3_switchStateRead.Click += new System.EventHandler(this.btn3_switchStateRead_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage8.Controls.Add(this.groupBox31);
            this.tabPage8.Controls.Add(this.groupBox22);
            this.tabPage8.Controls.Add(this.groupBox21);
            this.tabPage8.Location = new System.Drawing.Point(4, 30);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(916, 366);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "空开告警信息";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.rb_S6);
            this.groupBox31.Controls.Add(this.rb_S5);
            this.groupBox31.Controls.Add(this.rb_S3);
            this.groupBox31.Controls.Add(this.rb_S4);
            this.groupBox31.Controls.Add(this.rb_S2);
            this.groupBox31.Controls.Add(this.rb_S1);
            this.groupBox31.Location = new System.Drawing.Point(15, 25);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(78, 239);
            this.groupBox31.TabIndex = 81;
            this.groupBox31.TabStop = false;
            // 
            // rb_S6
            // 
            this.rb_S6.AutoSize = true;
            this.rb_S6.Location = new System.Drawing.Point(6, 183);
            this.rb_S6.Name = "rb_S6";
            this.rb_S6.Size = new System.Drawing.Size(69, 25);
            this.rb_S6.TabIndex = 2;
            this.rb_S6.TabStop = true;
            this.rb_S6.Text = "空开6";
            this.rb_S6.UseVisualStyleBackColor = true;
            this.rb_S6.Click += new System.EventHandler(this.rb_S1_Click);
            // 
            // rb_S5
            // 
            this.rb_S5.AutoSize = true;
            this.rb_S5.Location = new System.Drawing.Point(6, 152);
            this.rb_S5.Name = "rb_S5";
            this.rb_S5.Size = new System.Drawing.Size(69, 25);
            this.rb_S5.TabIndex = 1;
            this.rb_S5.TabStop = true;
            this.rb_S5.Text = "空开5";
            this.rb_S5.UseVisualStyleBackColor = true;
            this.rb_S5.Click += new System.EventHandler(this.rb_S1_Click);
            // 
            // rb_S3
            // 
            this.rb_S3.AutoSize = true;
            this.rb_S3.Location = new System.Drawing.Point(6, 90);
            this.rb_S3.Name = "rb_S3";
            this.rb_S3.Size = new System.Drawing.Size(69, 25);
            this.rb_S3.TabIndex = 2;
            this.rb_S3.TabStop = true;
            this.rb_S3.Text = "空开3";
            this.rb_S3.UseVisualStyleBackColor = true;
            this.rb_S3.Click += new System.EventHandler(this.rb_S1_Click);
            // 
            // rb_S4
            // 
            this.rb_S4.AutoSize = true;
            this.rb_S4.Location = new System.Drawing.Point(6, 121);
            this.rb_S4.Name = "rb_S4";
            this.rb_S4.Size = new System.Drawing.Size(69, 25);
            this.rb_S4.TabIndex = 0;
            this.rb_S4.TabStop = true;
            this.rb_S4.Text = "空开4";
            this.rb_S4.UseVisualStyleBackColor = true;
            this.rb_S4.Click += new System.EventHandler(this.rb_S1_Click);
            // 
            // rb_S2
            // 
            this.rb_S2.AutoSize = true;
            this.rb_S2.Location = new System.Drawing.Point(6, 59);
            this.rb_S2.Name = "rb_S2";
            this.rb_S2.Size = new System.Drawing.Size(69, 25);
            this.rb_S2.TabIndex = 1;
            this.rb_S2.TabStop = true;
            this.rb_S2.Text = "空开2";
            this.rb_S2.UseVisualStyleBackColor = true;
            this.rb_S2.Click += new System.EventHandler(this.rb_S1_Click);
            // 
            // rb_S1
            // 
            this.rb_S1.AutoSize = true;
            this.rb_S1.Location = new System.Drawing.Point(6, 28);
            this.rb_S1.Name = "rb_S1";
            this.rb_S1.Size = new System.Drawing.Size(69, 25);
            this.rb_S1.TabIndex = 0;
            this.rb_S1.TabStop = true;
            this.rb_S1.Text = "空开1";
            this.rb_S1.UseVisualStyleBackColor = true;
            this.rb_S1.Click += new System.EventHandler(this.rb_S1_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.tb_switchAlarm16);
            this.groupBox22.Controls.Add(this.tb_switchAlarm8);
            this.groupBox22.Controls.Add(this.tb_switchAlarm15);
            this.groupBox22.Controls.Add(this.tb_switchAlarm7);
            this.groupBox22.Controls.Add(this.tb_switchAlarm13);
            this.groupBox22.Controls.Add(this.tb_switchAlarm5);
            this.groupBox22.Controls.Add(this.tb_switchAlarm14);
            this.groupBox22.Controls.Add(this.tb_switchAlarm6);
            this.groupBox22.Controls.Add(this.tb_switchAlarm12);
            this.groupBox22.Controls.Add(this.tb_switchAlarm4);
            this.groupBox22.Controls.Add(this.tb_switchAlarm11);
            this.groupBox22.Controls.Add(this.tb_switchAlarm3);
            this.groupBox22.Controls.Add(this.tb_switchAlarm10);
            this.groupBox22.Controls.Add(this.tb_switchAlarm2);
            this.groupBox22.Controls.Add(this.tb_switchAlarm9);
            this.groupBox22.Controls.Add(this.tb_switchAlarm1);
            this.groupBox22.Location = new System.Drawing.Point(300, 1);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox22.Size = new System.Drawing.Size(609, 359);
            this.groupBox22.TabIndex = 79;
            this.groupBox22.TabStop = false;
            // 
            // tb_switchAlarm16
            // 
            this.tb_switchAlarm16.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm16.Location = new System.Drawing.Point(336, 302);
            this.tb_switchAlarm16.Name = "tb_switchAlarm16";
            this.tb_switchAlarm16.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm16.TabIndex = 69;
            // 
            // tb_switchAlarm8
            // 
            this.tb_switchAlarm8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm8.Location = new System.Drawing.Point(27, 302);
            this.tb_switchAlarm8.Name = "tb_switchAlarm8";
            this.tb_switchAlarm8.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm8.TabIndex = 69;
            // 
            // tb_switchAlarm15
            // 
            this.tb_switchAlarm15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm15.Location = new System.Drawing.Point(336, 261);
            this.tb_switchAlarm15.Name = "tb_switchAlarm15";
            this.tb_switchAlarm15.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm15.TabIndex = 68;
            // 
            // tb_switchAlarm7
            // 
            this.tb_switchAlarm7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm7.Location = new System.Drawing.Point(27, 261);
            this.tb_switchAlarm7.Name = "tb_switchAlarm7";
            this.tb_switchAlarm7.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm7.TabIndex = 68;
            // 
            // tb_switchAlarm13
            // 
            this.tb_switchAlarm13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm13.Location = new System.Drawing.Point(336, 179);
            this.tb_switchAlarm13.Name = "tb_switchAlarm13";
            this.tb_switchAlarm13.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm13.TabIndex = 69;
            // 
            // tb_switchAlarm5
            // 
            this.tb_switchAlarm5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm5.Location = new System.Drawing.Point(27, 179);
            this.tb_switchAlarm5.Name = "tb_switchAlarm5";
            this.tb_switchAlarm5.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm5.TabIndex = 69;
            // 
            // tb_switchAlarm14
            // 
            this.tb_switchAlarm14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm14.Location = new System.Drawing.Point(336, 220);
            this.tb_switchAlarm14.Name = "tb_switchAlarm14";
            this.tb_switchAlarm14.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm14.TabIndex = 66;
            // 
            // tb_switchAlarm6
            // 
            this.tb_switchAlarm6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm6.Location = new System.Drawing.Point(27, 220);
            this.tb_switchAlarm6.Name = "tb_switchAlarm6";
            this.tb_switchAlarm6.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm6.TabIndex = 66;
            // 
            // tb_switchAlarm12
            // 
            this.tb_switchAlarm12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm12.Location = new System.Drawing.Point(336, 138);
            this.tb_switchAlarm12.Name = "tb_switchAlarm12";
            this.tb_switchAlarm12.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm12.TabIndex = 68;
            // 
            // tb_switchAlarm4
            // 
            this.tb_switchAlarm4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm4.Location = new System.Drawing.Point(27, 138);
            this.tb_switchAlarm4.Name = "tb_switchAlarm4";
            this.tb_switchAlarm4.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm4.TabIndex = 68;
            // 
            // tb_switchAlarm11
            // 
            this.tb_switchAlarm11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm11.Location = new System.Drawing.Point(336, 97);
            this.tb_switchAlarm11.Name = "tb_switchAlarm11";
            this.tb_switchAlarm11.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm11.TabIndex = 66;
            // 
            // tb_switchAlarm3
            // 
            this.tb_switchAlarm3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm3.Location = new System.Drawing.Point(27, 97);
            this.tb_switchAlarm3.Name = "tb_switchAlarm3";
            this.tb_switchAlarm3.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm3.TabIndex = 66;
            // 
            // tb_switchAlarm10
            // 
            this.tb_switchAlarm10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm10.Location = new System.Drawing.Point(336, 56);
            this.tb_switchAlarm10.Name = "tb_switchAlarm10";
            this.tb_switchAlarm10.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm10.TabIndex = 64;
            // 
            // tb_switchAlarm2
            // 
            this.tb_switchAlarm2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm2.Location = new System.Drawing.Point(27, 56);
            this.tb_switchAlarm2.Name = "tb_switchAlarm2";
            this.tb_switchAlarm2.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm2.TabIndex = 64;
            // 
            // tb_switchAlarm9
            // 
            this.tb_switchAlarm9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm9.Location = new System.Drawing.Point(336, 15);
            this.tb_switchAlarm9.Name = "tb_switchAlarm9";
            this.tb_switchAlarm9.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm9.TabIndex = 62;
            // 
            // tb_switchAlarm1
            // 
            this.tb_switchAlarm1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_switchAlarm1.Location = new System.Drawing.Point(27, 15);
            this.tb_switchAlarm1.Name = "tb_switchAlarm1";
            this.tb_switchAlarm1.Size = new System.Drawing.Size(271, 29);
            this.tb_switchAlarm1.TabIndex = 62;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.cbb_switchAlarm);
            this.groupBox21.Controls.Add(this.btn_switchAlarmR);
            this.groupBox21.Location = new System.Drawing.Point(117, 25);
            this.groupBox21.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox21.Size = new System.Drawing.Size(179, 239);
            this.groupBox21.TabIndex = 78;
            this.groupBox21.TabStop = false;
            // 
            // cbb_switchAlarm
            // 
            this.cbb_switchAlarm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_switchAlarm.FormattingEnabled = true;
            this.cbb_switchAlarm.Items.AddRange(new object[] {
            "空开1告警",
            "空开2告警",
            "空开3告警",
            "空开4告警",
            "空开5告警",
            "空开6告警"});
            this.cbb_switchAlarm.Location = new System.Drawing.Point(33, 100);
            this.cbb_switchAlarm.Name = "cbb_switchAlarm";
            this.cbb_switchAlarm.Size = new System.Drawing.Size(112, 30);
            this.cbb_switchAlarm.TabIndex = 63;
            this.cbb_switchAlarm.Text = "空开1告警";
            this.cbb_switchAlarm.WaterText = "";
            // 
            // btn_switchAlarmR
            // 
            this.btn_switchAlarmR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_switchAlarmR.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_switchAlarmR.Location = new System.Drawing.Point(43, 45);
            this.btn_switchAlarmR.Name = "btn_switchAlarmR";
            this.btn_switchAlarmR.Size = new System.Drawing.Size(90, 39);
            this.btn_switchAlarmR.TabIndex = 61;
            this.btn_switchAlarmR.Text = "读取";
            this.toolTip1.SetToolTip(this.btn_switchAlarmR, "点击读取相应空开的告警信息");
            this.btn_switchAlarmR.UseVisualStyleBackColor = true;
            this.btn_switchAlarmR.Click += new System.EventHandler(this.btn_switchAlarmR_Click);
            // 
            // Form10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 400);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form10";
            this.Text = "Form10";
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox tb_circuit3;
        private System.Windows.Forms.TextBox tb_circuit1;
        private System.Windows.Forms.TextBox tb_circuit2;
        private System.Windows.Forms.GroupBox groupBox8;
        private CCWin.SkinControl.SkinComboBox cbb_circuitP;
        private System.Windows.Forms.TextBox tb_continueT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_intervalT;
        private System.Windows.Forms.Button btn_circuitConR;
        private System.Windows.Forms.Button btn_circuitRead;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rb_circuitSwitchT;
        private System.Windows.Forms.RadioButton rb_circuitResi;
        private System.Windows.Forms.RadioButton rb_circuitCurrent;
        private System.Windows.Forms.RadioButton rb_circuitVolt;
        private System.Windows.Forms.RadioButton rb_circuitCurfreeznT;
        private System.Windows.Forms.RadioButton rb_circuitPrefrezenE;
        private System.Windows.Forms.RadioButton rb_circuitPrefrezenT;
        private System.Windows.Forms.RadioButton rb_circuitActive;
        private System.Windows.Forms.RadioButton rb_circuitCurfreeznE;
        private System.Windows.Forms.TabPage tabPage3;
        private CCWin.SkinControl.SkinComboBox cbb_switchInfo;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox tb_switchState5;
        private System.Windows.Forms.TextBox tb_switchState4;
        private System.Windows.Forms.TextBox tb_switchState3;
        private System.Windows.Forms.TextBox tb_switchState2;
        private System.Windows.Forms.TextBox tb_switchState1;
        private System.Windows.Forms.Button btn3_switchStateRead;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.TextBox tb_switchAlarm5;
        private System.Windows.Forms.TextBox tb_switchAlarm4;
        private System.Windows.Forms.TextBox tb_switchAlarm3;
        private System.Windows.Forms.TextBox tb_switchAlarm2;
        private System.Windows.Forms.TextBox tb_switchAlarm1;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Button btn_switchAlarmR;
        private CCWin.SkinControl.SkinComboBox cbb_circuitNo;
        private System.Windows.Forms.TextBox tb_circuit12;
        private System.Windows.Forms.TextBox tb_circuit6;
        private System.Windows.Forms.TextBox tb_circuit10;
        private System.Windows.Forms.TextBox tb_circuit4;
        private System.Windows.Forms.TextBox tb_circuit9;
        private System.Windows.Forms.TextBox tb_circuit11;
        private System.Windows.Forms.TextBox tb_circuit5;
        private System.Windows.Forms.TextBox tb_circuit7;
        private System.Windows.Forms.TextBox tb_circuit8;
        private System.Windows.Forms.TextBox tb_circuit18;
        private System.Windows.Forms.TextBox tb_circuit16;
        private System.Windows.Forms.TextBox tb_circuit15;
        private System.Windows.Forms.TextBox tb_circuit17;
        private System.Windows.Forms.TextBox tb_circuit13;
        private System.Windows.Forms.TextBox tb_circuit14;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.RadioButton rb_circuit3;
        private System.Windows.Forms.RadioButton rb_circuit2;
        private System.Windows.Forms.RadioButton rb_circuit1;
        private System.Windows.Forms.RadioButton rb_circuit0;
        private System.Windows.Forms.RadioButton rb_circuitTem;
        private System.Windows.Forms.RadioButton rb_circuitCurE;
        private System.Windows.Forms.RadioButton rb_circuitFactor;
        private System.Windows.Forms.RadioButton rb_circuitReactive;
        private System.Windows.Forms.RadioButton rb_circuitSwitchS;
        private System.Windows.Forms.RadioButton rb_circuitPreE;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.RadioButton rb_S3;
        private System.Windows.Forms.RadioButton rb_S2;
        private System.Windows.Forms.RadioButton rb_S1;
        private CCWin.SkinControl.SkinComboBox cbb_switchAlarm;
        private System.Windows.Forms.TextBox tb_switchState8;
        private System.Windows.Forms.TextBox tb_switchState7;
        private System.Windows.Forms.TextBox tb_switchState6;
        private System.Windows.Forms.TextBox tb_switchAlarm16;
        private System.Windows.Forms.TextBox tb_switchAlarm8;
        private System.Windows.Forms.TextBox tb_switchAlarm15;
        private System.Windows.Forms.TextBox tb_switchAlarm7;
        private System.Windows.Forms.TextBox tb_switchAlarm13;
        private System.Windows.Forms.TextBox tb_switchAlarm14;
        private System.Windows.Forms.TextBox tb_switchAlarm6;
        private System.Windows.Forms.TextBox tb_switchAlarm12;
        private System.Windows.Forms.TextBox tb_switchAlarm11;
        private System.Windows.Forms.TextBox tb_switchAlarm10;
        private System.Windows.Forms.TextBox tb_switchAlarm9;
        private System.Windows.Forms.RadioButton rb_circuitAll;
        private System.Windows.Forms.RadioButton rb_circuitRateC;
        private System.Windows.Forms.RadioButton rb_S6;
        private System.Windows.Forms.RadioButton rb_S5;
        private System.Windows.Forms.RadioButton rb_S4;
        private System.Windows.Forms.Label lb_circuit18;
        private System.Windows.Forms.Label lb_circuit17;
        private System.Windows.Forms.Label lb_circuit16;
        private System.Windows.Forms.Label lb_circuit15;
        private System.Windows.Forms.Label lb_circuit14;
        private System.Windows.Forms.Label lb_circuit13;
        private System.Windows.Forms.Label lb_circuit12;
        private System.Windows.Forms.Label lb_circuit11;
        private System.Windows.Forms.Label lb_circuit10;
        private System.Windows.Forms.Label lb_circuit9;
        private System.Windows.Forms.Label lb_circuit8;
        private System.Windows.Forms.Label lb_circuit7;
        private System.Windows.Forms.Label lb_circuit6;
        private System.Windows.Forms.Label lb_circuit5;
        private System.Windows.Forms.Label lb_circuit4;
        private System.Windows.Forms.Label lb_circuit3;
        private System.Windows.Forms.Label lb_circuit2;
        private System.Windows.Forms.Label lb_circuit1;
        private System.Windows.Forms.Label lb_tb_circuit1;
        private System.Windows.Forms.Label lb_tb_circuit12;
        private System.Windows.Forms.Label lb_tb_circuit11;
        private System.Windows.Forms.Label lb_tb_circuit9;
        private System.Windows.Forms.Label lb_tb_circuit13;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
