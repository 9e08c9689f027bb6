namespace UEM5Z1GALRIVANTestTool
{
    partial class UEM5Z1_001参数读取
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_UEM5Z1Read = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.gbx_statistics = new System.Windows.Forms.GroupBox();
            this.gif_stasticsrefresh = new CCWin.SkinControl.GifBox();
            this.btn_stasticsrefresh = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_alarmtime = new System.Windows.Forms.TextBox();
            this.btn_statisticsread = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_sprotecttime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Lprotecttime = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1closeOpenT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1OvervoltT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1IprotectT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ProtectTimes = new System.Windows.Forms.Label();
            this.tb_triptime = new System.Windows.Forms.TextBox();
            this.tb_Iprotecttime = new System.Windows.Forms.TextBox();
            this.tb_gndprotecttime = new System.Windows.Forms.TextBox();
            this.tb_protecttime = new System.Windows.Forms.TextBox();
            this.gbx_compara = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1parity = new System.Windows.Forms.Label();
            this.lb_UEM5Z1stopbit = new System.Windows.Forms.Label();
            this.lb_UEM5Z1baudrate = new System.Windows.Forms.Label();
            this.lb_UEM5Z1address = new System.Windows.Forms.Label();
            this.tb_parity = new System.Windows.Forms.TextBox();
            this.tb_stopbit = new System.Windows.Forms.TextBox();
            this.tb_baudrate = new System.Windows.Forms.TextBox();
            this.tb_address = new System.Windows.Forms.TextBox();
            this.btn_commpararead = new System.Windows.Forms.Button();
            this.gbx_UEM5Z1_001ElectronicItem = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt_3137continue_count_cn = new System.Windows.Forms.TextBox();
            this.label27_cn = new System.Windows.Forms.Label();
            this.label29_cn = new System.Windows.Forms.Label();
            this.label30_cn = new System.Windows.Forms.Label();
            this.textBox_3137interval_temcontinue_cn = new System.Windows.Forms.TextBox();
            this.btn_readcurrentcontinue = new System.Windows.Forms.Button();
            this.lb_GNDcurrent = new System.Windows.Forms.Label();
            this.lb_Ncurrent = new System.Windows.Forms.Label();
            this.lb_Ccurrent = new System.Windows.Forms.Label();
            this.lb_Bcurrent = new System.Windows.Forms.Label();
            this.lb_Acurrent = new System.Windows.Forms.Label();
            this.tb_Acurrent = new System.Windows.Forms.TextBox();
            this.tb_Bcurrent = new System.Windows.Forms.TextBox();
            this.tb_Ccurrent = new System.Windows.Forms.TextBox();
            this.btn_readCurrent = new System.Windows.Forms.Button();
            this.tb_gndcurrent = new System.Windows.Forms.TextBox();
            this.tb_Ncurrent = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_PCtime = new System.Windows.Forms.TextBox();
            this.cbb_factroypara = new System.Windows.Forms.ComboBox();
            this.btn3137_factoryread = new System.Windows.Forms.Button();
            this.tb_factory = new System.Windows.Forms.TextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.rbt_remote_local = new System.Windows.Forms.RadioButton();
            this.rbt_deviceID = new System.Windows.Forms.RadioButton();
            this.rbt_ratecurrent = new System.Windows.Forms.RadioButton();
            this.rbt_devicetype = new System.Windows.Forms.RadioButton();
            this.rbt_hardwareversion = new System.Windows.Forms.RadioButton();
            this.rbt_softwareversion = new System.Windows.Forms.RadioButton();
            this.rbt_devicetime = new System.Windows.Forms.RadioButton();
            this.rbt_originaltime = new System.Windows.Forms.RadioButton();
            this.gbx_offset = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btn_offset = new System.Windows.Forms.Button();
            this.cbb_offset = new System.Windows.Forms.ComboBox();
            this.tb_offset4 = new System.Windows.Forms.TextBox();
            this.tb_offset3 = new System.Windows.Forms.TextBox();
            this.tb_offset2 = new System.Windows.Forms.TextBox();
            this.tb_offset1 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.gif_protectrefresh = new CCWin.SkinControl.GifBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_mode = new System.Windows.Forms.Label();
            this.lb_currenmode = new System.Windows.Forms.Label();
            this.btn_allpretectread = new System.Windows.Forms.Button();
            this.gbx_gndprotect = new System.Windows.Forms.GroupBox();
            this.tb_gndprotect3 = new System.Windows.Forms.TextBox();
            this.tb_gndprotect2 = new System.Windows.Forms.TextBox();
            this.tb_gndprotect1 = new System.Windows.Forms.TextBox();
            this.gbx_Iprotect = new System.Windows.Forms.GroupBox();
            this.tb_Iprotect2 = new System.Windows.Forms.TextBox();
            this.tb_Iprotect1 = new System.Windows.Forms.TextBox();
            this.gbx_sprotect = new System.Windows.Forms.GroupBox();
            this.tb_sprotect3 = new System.Windows.Forms.TextBox();
            this.tb_sprotect2 = new System.Windows.Forms.TextBox();
            this.tb_sprotect1 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_Lprotect3 = new System.Windows.Forms.TextBox();
            this.tb_Lprotect2 = new System.Windows.Forms.TextBox();
            this.tb_Lprotect4 = new System.Windows.Forms.TextBox();
            this.tb_Lprotect1 = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rb_grounding = new System.Windows.Forms.RadioButton();
            this.rbt_shortProtectread = new System.Windows.Forms.RadioButton();
            this.rbt_Iprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_overLoadread = new System.Windows.Forms.RadioButton();
            this.gbx_protect = new System.Windows.Forms.GroupBox();
            this.cbb_protectpara = new System.Windows.Forms.ComboBox();
            this.btn_protect = new System.Windows.Forms.Button();
            this.tb_protect3 = new System.Windows.Forms.TextBox();
            this.tb_protect2 = new System.Windows.Forms.TextBox();
            this.tb_protect4 = new System.Windows.Forms.TextBox();
            this.tb_protect1 = new System.Windows.Forms.TextBox();
            this.ckb_protect_cn = new System.Windows.Forms.CheckBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.gif_alarmrefresh = new CCWin.SkinControl.GifBox();
            this.btn_alarmFlagRefresh = new System.Windows.Forms.Button();
            this.gbx_preprotectInfo = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1NLpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALpreTrip = new System.Windows.Forms.Label();
            this.btn_pritrigger = new System.Windows.Forms.Button();
            this.tb_preprotect2 = new System.Windows.Forms.TextBox();
            this.tb_preprotect4 = new System.Windows.Forms.TextBox();
            this.tb_preprotect3 = new System.Windows.Forms.TextBox();
            this.tb_preprotect1 = new System.Windows.Forms.TextBox();
            this.gbx_alarminfo = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1NLAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALAlarm = new System.Windows.Forms.Label();
            this.btn_alarmstatus = new System.Windows.Forms.Button();
            this.tb_alarm2 = new System.Windows.Forms.TextBox();
            this.tb_alarm4 = new System.Windows.Forms.TextBox();
            this.tb_alarm3 = new System.Windows.Forms.TextBox();
            this.tb_alarm1 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1PreTripIndex = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AlarmIndex = new System.Windows.Forms.Label();
            this.btn_protectstatus = new System.Windows.Forms.Button();
            this.tb_alalrmIndex = new System.Windows.Forms.TextBox();
            this.tb_preprotectIndex = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.tb_respondcnt = new System.Windows.Forms.TextBox();
            this.tb_respondfailcnt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ckb_respond = new System.Windows.Forms.CheckBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.tb_debugrecycleInterval = new System.Windows.Forms.TextBox();
            this.lb_debugcycleinterval = new System.Windows.Forms.Label();
            this.ckb_debugcycle3 = new System.Windows.Forms.CheckBox();
            this.ckb_debugcycle2 = new System.Windows.Forms.CheckBox();
            this.ckb_debugcycle1 = new System.Windows.Forms.CheckBox();
            this.btn_debugrecycle = new System.Windows.Forms.Button();
            this.btn_debugclear = new System.Windows.Forms.Button();
            this.btn_debugRead3 = new System.Windows.Forms.Button();
            this.btn_debugRead2 = new System.Windows.Forms.Button();
            this.tb_debug3 = new System.Windows.Forms.TextBox();
            this.lb_debug3 = new System.Windows.Forms.Label();
            this.tb_debug2 = new System.Windows.Forms.TextBox();
            this.lb_debug2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_debugOutput = new System.Windows.Forms.TextBox();
            this.tb_debug1 = new System.Windows.Forms.TextBox();
            this.lb_debug1 = new System.Windows.Forms.Label();
            this.btn_debugRead1 = new System.Windows.Forms.Button();
            this.timer_protectread = new System.Windows.Forms.Timer(this.components);
            this.timer_currentRead = new System.Windows.Forms.Timer(this.components);
            this.timer_alarmrefresh = new System.Windows.Forms.Timer(this.components);
            this.timer_stasticsrefresh = new System.Windows.Forms.Timer(this.components);
            this.tabControl_UEM5Z1Read.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.gbx_statistics.SuspendLayout();
            this.gbx_compara.SuspendLayout();
            this.gbx_UEM5Z1_001ElectronicItem.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.gbx_offset.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gbx_gndprotect.SuspendLayout();
            this.gbx_Iprotect.SuspendLayout();
            this.gbx_sprotect.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.gbx_protect.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.gbx_preprotectInfo.SuspendLayout();
            this.gbx_alarminfo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl_UEM5Z1Read
            // 
            this.tabControl_UEM5Z1Read.Controls.Add(this.tabPage1);
            this.tabControl_UEM5Z1Read.Controls.Add(this.tabPage2);
            this.tabControl_UEM5Z1Read.Controls.Add(this.tabPage4);
            this.tabControl_UEM5Z1Read.Controls.Add(this.tabPage8);
            this.tabControl_UEM5Z1Read.Controls.Add(this.tabPage5);
            this.tabControl_UEM5Z1Read.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabControl_UEM5Z1Read.Location = new System.Drawing.Point(5, 3);
            this.tabControl_UEM5Z1Read.Name = "tabControl_UEM5Z1Read";
            this.tabControl_UEM5Z1Read.SelectedIndex = 0;
            this.tabControl_UEM5Z1Read.Size = new System.Drawing.Size(1060, 410);
            this.tabControl_UEM5Z1Read.TabIndex = 5;
            this.tabControl_UEM5Z1Read.SelectedIndexChanged += new System.EventHandler(this.tabControl_UEM5Z1Read_SelectedIndexChanged);
            this.tabControl_UEM5Z1Read.Leave += new System.EventHandler(this.tabControl_UEM5Z1Read_Leave);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage1.Controls.Add(this.groupBox30);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1052, 376);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "电流&通讯&统计参数";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.gbx_statistics);
            this.groupBox30.Controls.Add(this.gbx_compara);
            this.groupBox30.Controls.Add(this.gbx_UEM5Z1_001ElectronicItem);
            this.groupBox30.Location = new System.Drawing.Point(17, -3);
            this.groupBox30.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.groupBox30.Size = new System.Drawing.Size(965, 364);
            this.groupBox30.TabIndex = 3;
            this.groupBox30.TabStop = false;
            // 
            // gbx_statistics
            // 
            this.gbx_statistics.Controls.Add(this.gif_stasticsrefresh);
            this.gbx_statistics.Controls.Add(this.btn_stasticsrefresh);
            this.gbx_statistics.Controls.Add(this.label3);
            this.gbx_statistics.Controls.Add(this.tb_alarmtime);
            this.gbx_statistics.Controls.Add(this.btn_statisticsread);
            this.gbx_statistics.Controls.Add(this.label2);
            this.gbx_statistics.Controls.Add(this.tb_sprotecttime);
            this.gbx_statistics.Controls.Add(this.label1);
            this.gbx_statistics.Controls.Add(this.tb_Lprotecttime);
            this.gbx_statistics.Controls.Add(this.lb_UEM5Z1closeOpenT);
            this.gbx_statistics.Controls.Add(this.lb_UEM5Z1OvervoltT);
            this.gbx_statistics.Controls.Add(this.lb_UEM5Z1IprotectT);
            this.gbx_statistics.Controls.Add(this.lb_UEM5Z1ProtectTimes);
            this.gbx_statistics.Controls.Add(this.tb_triptime);
            this.gbx_statistics.Controls.Add(this.tb_Iprotecttime);
            this.gbx_statistics.Controls.Add(this.tb_gndprotecttime);
            this.gbx_statistics.Controls.Add(this.tb_protecttime);
            this.gbx_statistics.Location = new System.Drawing.Point(656, 15);
            this.gbx_statistics.Name = "gbx_statistics";
            this.gbx_statistics.Size = new System.Drawing.Size(304, 342);
            this.gbx_statistics.TabIndex = 42;
            this.gbx_statistics.TabStop = false;
            this.gbx_statistics.Text = "统计参数";
            // 
            // gif_stasticsrefresh
            // 
            this.gif_stasticsrefresh.BorderColor = System.Drawing.Color.Transparent;
            this.gif_stasticsrefresh.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gif_stasticsrefresh.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.refresh3;
            this.gif_stasticsrefresh.Location = new System.Drawing.Point(40, 128);
            this.gif_stasticsrefresh.Name = "gif_stasticsrefresh";
            this.gif_stasticsrefresh.Size = new System.Drawing.Size(50, 53);
            this.gif_stasticsrefresh.TabIndex = 38;
            this.gif_stasticsrefresh.Text = "gifBox1";
            this.gif_stasticsrefresh.Visible = false;
            // 
            // btn_stasticsrefresh
            // 
            this.btn_stasticsrefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_stasticsrefresh.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_stasticsrefresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_stasticsrefresh.Location = new System.Drawing.Point(19, 73);
            this.btn_stasticsrefresh.Name = "btn_stasticsrefresh";
            this.btn_stasticsrefresh.Size = new System.Drawing.Size(90, 39);
            this.btn_stasticsrefresh.TabIndex = 37;
            this.btn_stasticsrefresh.Text = "实时刷新";
            this.btn_stasticsrefresh.UseVisualStyleBackColor = true;
            this.btn_stasticsrefresh.Visible = false;
            this.btn_stasticsrefresh.Click += new System.EventHandler(this.btn_stasticsrefresh_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(115, 229);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 36;
            this.label3.Text = "报警总次数";
            // 
            // tb_alarmtime
            // 
            this.tb_alarmtime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_alarmtime.Location = new System.Drawing.Point(221, 226);
            this.tb_alarmtime.Name = "tb_alarmtime";
            this.tb_alarmtime.Size = new System.Drawing.Size(68, 29);
            this.tb_alarmtime.TabIndex = 35;
            // 
            // btn_statisticsread
            // 
            this.btn_statisticsread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_statisticsread.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_statisticsread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_statisticsread.Location = new System.Drawing.Point(19, 23);
            this.btn_statisticsread.Name = "btn_statisticsread";
            this.btn_statisticsread.Size = new System.Drawing.Size(90, 39);
            this.btn_statisticsread.TabIndex = 34;
            this.btn_statisticsread.Text = "读取";
            this.btn_statisticsread.UseVisualStyleBackColor = true;
            this.btn_statisticsread.Click += new System.EventHandler(this.btn_statisticsread_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(115, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 21);
            this.label2.TabIndex = 33;
            this.label2.Text = "短路保护次数";
            // 
            // tb_sprotecttime
            // 
            this.tb_sprotecttime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_sprotecttime.Location = new System.Drawing.Point(221, 109);
            this.tb_sprotecttime.Name = "tb_sprotecttime";
            this.tb_sprotecttime.Size = new System.Drawing.Size(68, 29);
            this.tb_sprotecttime.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(115, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 31;
            this.label1.Text = "过载保护次数";
            // 
            // tb_Lprotecttime
            // 
            this.tb_Lprotecttime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Lprotecttime.Location = new System.Drawing.Point(221, 69);
            this.tb_Lprotecttime.Name = "tb_Lprotecttime";
            this.tb_Lprotecttime.Size = new System.Drawing.Size(68, 29);
            this.tb_Lprotecttime.TabIndex = 30;
            // 
            // lb_UEM5Z1closeOpenT
            // 
            this.lb_UEM5Z1closeOpenT.AutoSize = true;
            this.lb_UEM5Z1closeOpenT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1closeOpenT.Location = new System.Drawing.Point(115, 267);
            this.lb_UEM5Z1closeOpenT.Name = "lb_UEM5Z1closeOpenT";
            this.lb_UEM5Z1closeOpenT.Size = new System.Drawing.Size(90, 21);
            this.lb_UEM5Z1closeOpenT.TabIndex = 28;
            this.lb_UEM5Z1closeOpenT.Text = "脱扣总次数";
            // 
            // lb_UEM5Z1OvervoltT
            // 
            this.lb_UEM5Z1OvervoltT.AutoSize = true;
            this.lb_UEM5Z1OvervoltT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1OvervoltT.Location = new System.Drawing.Point(115, 192);
            this.lb_UEM5Z1OvervoltT.Name = "lb_UEM5Z1OvervoltT";
            this.lb_UEM5Z1OvervoltT.Size = new System.Drawing.Size(106, 21);
            this.lb_UEM5Z1OvervoltT.TabIndex = 27;
            this.lb_UEM5Z1OvervoltT.Text = "接地保护次数";
            // 
            // lb_UEM5Z1IprotectT
            // 
            this.lb_UEM5Z1IprotectT.AutoSize = true;
            this.lb_UEM5Z1IprotectT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1IprotectT.Location = new System.Drawing.Point(115, 152);
            this.lb_UEM5Z1IprotectT.Name = "lb_UEM5Z1IprotectT";
            this.lb_UEM5Z1IprotectT.Size = new System.Drawing.Size(106, 21);
            this.lb_UEM5Z1IprotectT.TabIndex = 26;
            this.lb_UEM5Z1IprotectT.Text = "瞬时保护次数";
            // 
            // lb_UEM5Z1ProtectTimes
            // 
            this.lb_UEM5Z1ProtectTimes.AutoSize = true;
            this.lb_UEM5Z1ProtectTimes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ProtectTimes.Location = new System.Drawing.Point(115, 32);
            this.lb_UEM5Z1ProtectTimes.Name = "lb_UEM5Z1ProtectTimes";
            this.lb_UEM5Z1ProtectTimes.Size = new System.Drawing.Size(90, 21);
            this.lb_UEM5Z1ProtectTimes.TabIndex = 25;
            this.lb_UEM5Z1ProtectTimes.Text = "保护总次数";
            // 
            // tb_triptime
            // 
            this.tb_triptime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_triptime.Location = new System.Drawing.Point(221, 264);
            this.tb_triptime.Name = "tb_triptime";
            this.tb_triptime.Size = new System.Drawing.Size(68, 29);
            this.tb_triptime.TabIndex = 24;
            // 
            // tb_Iprotecttime
            // 
            this.tb_Iprotecttime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Iprotecttime.Location = new System.Drawing.Point(221, 149);
            this.tb_Iprotecttime.Name = "tb_Iprotecttime";
            this.tb_Iprotecttime.Size = new System.Drawing.Size(68, 29);
            this.tb_Iprotecttime.TabIndex = 10;
            // 
            // tb_gndprotecttime
            // 
            this.tb_gndprotecttime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_gndprotecttime.Location = new System.Drawing.Point(221, 189);
            this.tb_gndprotecttime.Name = "tb_gndprotecttime";
            this.tb_gndprotecttime.Size = new System.Drawing.Size(68, 29);
            this.tb_gndprotecttime.TabIndex = 13;
            // 
            // tb_protecttime
            // 
            this.tb_protecttime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_protecttime.Location = new System.Drawing.Point(221, 29);
            this.tb_protecttime.Name = "tb_protecttime";
            this.tb_protecttime.Size = new System.Drawing.Size(68, 29);
            this.tb_protecttime.TabIndex = 7;
            // 
            // gbx_compara
            // 
            this.gbx_compara.Controls.Add(this.lb_UEM5Z1parity);
            this.gbx_compara.Controls.Add(this.lb_UEM5Z1stopbit);
            this.gbx_compara.Controls.Add(this.lb_UEM5Z1baudrate);
            this.gbx_compara.Controls.Add(this.lb_UEM5Z1address);
            this.gbx_compara.Controls.Add(this.tb_parity);
            this.gbx_compara.Controls.Add(this.tb_stopbit);
            this.gbx_compara.Controls.Add(this.tb_baudrate);
            this.gbx_compara.Controls.Add(this.tb_address);
            this.gbx_compara.Controls.Add(this.btn_commpararead);
            this.gbx_compara.Location = new System.Drawing.Point(344, 15);
            this.gbx_compara.Name = "gbx_compara";
            this.gbx_compara.Size = new System.Drawing.Size(306, 342);
            this.gbx_compara.TabIndex = 28;
            this.gbx_compara.TabStop = false;
            this.gbx_compara.Text = "通讯参数";
            // 
            // lb_UEM5Z1parity
            // 
            this.lb_UEM5Z1parity.AutoSize = true;
            this.lb_UEM5Z1parity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1parity.Location = new System.Drawing.Point(168, 137);
            this.lb_UEM5Z1parity.Name = "lb_UEM5Z1parity";
            this.lb_UEM5Z1parity.Size = new System.Drawing.Size(42, 21);
            this.lb_UEM5Z1parity.TabIndex = 9;
            this.lb_UEM5Z1parity.Text = "校验";
            // 
            // lb_UEM5Z1stopbit
            // 
            this.lb_UEM5Z1stopbit.AutoSize = true;
            this.lb_UEM5Z1stopbit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1stopbit.Location = new System.Drawing.Point(152, 100);
            this.lb_UEM5Z1stopbit.Name = "lb_UEM5Z1stopbit";
            this.lb_UEM5Z1stopbit.Size = new System.Drawing.Size(58, 21);
            this.lb_UEM5Z1stopbit.TabIndex = 9;
            this.lb_UEM5Z1stopbit.Text = "停止位";
            // 
            // lb_UEM5Z1baudrate
            // 
            this.lb_UEM5Z1baudrate.AutoSize = true;
            this.lb_UEM5Z1baudrate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1baudrate.Location = new System.Drawing.Point(152, 67);
            this.lb_UEM5Z1baudrate.Name = "lb_UEM5Z1baudrate";
            this.lb_UEM5Z1baudrate.Size = new System.Drawing.Size(58, 21);
            this.lb_UEM5Z1baudrate.TabIndex = 9;
            this.lb_UEM5Z1baudrate.Text = "波特率";
            // 
            // lb_UEM5Z1address
            // 
            this.lb_UEM5Z1address.AutoSize = true;
            this.lb_UEM5Z1address.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1address.Location = new System.Drawing.Point(136, 37);
            this.lb_UEM5Z1address.Name = "lb_UEM5Z1address";
            this.lb_UEM5Z1address.Size = new System.Drawing.Size(74, 21);
            this.lb_UEM5Z1address.TabIndex = 9;
            this.lb_UEM5Z1address.Text = "通讯地址";
            // 
            // tb_parity
            // 
            this.tb_parity.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_parity.Location = new System.Drawing.Point(216, 140);
            this.tb_parity.Name = "tb_parity";
            this.tb_parity.Size = new System.Drawing.Size(80, 29);
            this.tb_parity.TabIndex = 8;
            // 
            // tb_stopbit
            // 
            this.tb_stopbit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_stopbit.Location = new System.Drawing.Point(216, 105);
            this.tb_stopbit.Name = "tb_stopbit";
            this.tb_stopbit.Size = new System.Drawing.Size(80, 29);
            this.tb_stopbit.TabIndex = 7;
            // 
            // tb_baudrate
            // 
            this.tb_baudrate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_baudrate.Location = new System.Drawing.Point(216, 70);
            this.tb_baudrate.Name = "tb_baudrate";
            this.tb_baudrate.Size = new System.Drawing.Size(80, 29);
            this.tb_baudrate.TabIndex = 6;
            // 
            // tb_address
            // 
            this.tb_address.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_address.Location = new System.Drawing.Point(216, 37);
            this.tb_address.Name = "tb_address";
            this.tb_address.Size = new System.Drawing.Size(80, 29);
            this.tb_address.TabIndex = 5;
            // 
            // btn_commpararead
            // 
            this.btn_commpararead.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_commpararead.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_commpararead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_commpararead.Location = new System.Drawing.Point(6, 23);
            this.btn_commpararead.Name = "btn_commpararead";
            this.btn_commpararead.Size = new System.Drawing.Size(108, 39);
            this.btn_commpararead.TabIndex = 3;
            this.btn_commpararead.Text = "通讯参数读取";
            this.btn_commpararead.UseVisualStyleBackColor = true;
            this.btn_commpararead.Click += new System.EventHandler(this.btn_commpararead_Click);
            // 
            // gbx_UEM5Z1_001ElectronicItem
            // 
            this.gbx_UEM5Z1_001ElectronicItem.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gbx_UEM5Z1_001ElectronicItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.groupBox5);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.lb_GNDcurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.lb_Ncurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.lb_Ccurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.lb_Bcurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.lb_Acurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.tb_Acurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.tb_Bcurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.tb_Ccurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.btn_readCurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.tb_gndcurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Controls.Add(this.tb_Ncurrent);
            this.gbx_UEM5Z1_001ElectronicItem.Location = new System.Drawing.Point(11, 15);
            this.gbx_UEM5Z1_001ElectronicItem.Margin = new System.Windows.Forms.Padding(0);
            this.gbx_UEM5Z1_001ElectronicItem.Name = "gbx_UEM5Z1_001ElectronicItem";
            this.gbx_UEM5Z1_001ElectronicItem.Size = new System.Drawing.Size(321, 342);
            this.gbx_UEM5Z1_001ElectronicItem.TabIndex = 27;
            this.gbx_UEM5Z1_001ElectronicItem.TabStop = false;
            this.gbx_UEM5Z1_001ElectronicItem.Text = "电参量";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt_3137continue_count_cn);
            this.groupBox5.Controls.Add(this.label27_cn);
            this.groupBox5.Controls.Add(this.label29_cn);
            this.groupBox5.Controls.Add(this.label30_cn);
            this.groupBox5.Controls.Add(this.textBox_3137interval_temcontinue_cn);
            this.groupBox5.Controls.Add(this.btn_readcurrentcontinue);
            this.groupBox5.Location = new System.Drawing.Point(9, 250);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(304, 86);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            this.groupBox5.Visible = false;
            // 
            // txt_3137continue_count_cn
            // 
            this.txt_3137continue_count_cn.Location = new System.Drawing.Point(173, 50);
            this.txt_3137continue_count_cn.Name = "txt_3137continue_count_cn";
            this.txt_3137continue_count_cn.Size = new System.Drawing.Size(87, 29);
            this.txt_3137continue_count_cn.TabIndex = 20;
            this.txt_3137continue_count_cn.Text = "0";
            // 
            // label27_cn
            // 
            this.label27_cn.AutoSize = true;
            this.label27_cn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27_cn.Location = new System.Drawing.Point(127, 54);
            this.label27_cn.Name = "label27_cn";
            this.label27_cn.Size = new System.Drawing.Size(42, 21);
            this.label27_cn.TabIndex = 19;
            this.label27_cn.Text = "计次";
            // 
            // label29_cn
            // 
            this.label29_cn.AutoSize = true;
            this.label29_cn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29_cn.Location = new System.Drawing.Point(267, 21);
            this.label29_cn.Name = "label29_cn";
            this.label29_cn.Size = new System.Drawing.Size(32, 21);
            this.label29_cn.TabIndex = 18;
            this.label29_cn.Text = "ms";
            // 
            // label30_cn
            // 
            this.label30_cn.AutoSize = true;
            this.label30_cn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label30_cn.Location = new System.Drawing.Point(95, 20);
            this.label30_cn.Name = "label30_cn";
            this.label30_cn.Size = new System.Drawing.Size(74, 21);
            this.label30_cn.TabIndex = 17;
            this.label30_cn.Text = "读取间隔";
            // 
            // textBox_3137interval_temcontinue_cn
            // 
            this.textBox_3137interval_temcontinue_cn.Location = new System.Drawing.Point(173, 16);
            this.textBox_3137interval_temcontinue_cn.Name = "textBox_3137interval_temcontinue_cn";
            this.textBox_3137interval_temcontinue_cn.Size = new System.Drawing.Size(87, 29);
            this.textBox_3137interval_temcontinue_cn.TabIndex = 16;
            this.textBox_3137interval_temcontinue_cn.Text = "3000";
            // 
            // btn_readcurrentcontinue
            // 
            this.btn_readcurrentcontinue.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_readcurrentcontinue.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_readcurrentcontinue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_readcurrentcontinue.Location = new System.Drawing.Point(6, 20);
            this.btn_readcurrentcontinue.Name = "btn_readcurrentcontinue";
            this.btn_readcurrentcontinue.Size = new System.Drawing.Size(84, 39);
            this.btn_readcurrentcontinue.TabIndex = 15;
            this.btn_readcurrentcontinue.Text = "连续读取";
            this.btn_readcurrentcontinue.UseVisualStyleBackColor = true;
            this.btn_readcurrentcontinue.Click += new System.EventHandler(this.btn_readcurrentcontinue_Click);
            // 
            // lb_GNDcurrent
            // 
            this.lb_GNDcurrent.AutoSize = true;
            this.lb_GNDcurrent.Location = new System.Drawing.Point(15, 221);
            this.lb_GNDcurrent.Name = "lb_GNDcurrent";
            this.lb_GNDcurrent.Size = new System.Drawing.Size(74, 21);
            this.lb_GNDcurrent.TabIndex = 30;
            this.lb_GNDcurrent.Text = "接地电流";
            // 
            // lb_Ncurrent
            // 
            this.lb_Ncurrent.AutoSize = true;
            this.lb_Ncurrent.Location = new System.Drawing.Point(15, 179);
            this.lb_Ncurrent.Name = "lb_Ncurrent";
            this.lb_Ncurrent.Size = new System.Drawing.Size(71, 21);
            this.lb_Ncurrent.TabIndex = 29;
            this.lb_Ncurrent.Text = "N相电流";
            // 
            // lb_Ccurrent
            // 
            this.lb_Ccurrent.AutoSize = true;
            this.lb_Ccurrent.Location = new System.Drawing.Point(15, 141);
            this.lb_Ccurrent.Name = "lb_Ccurrent";
            this.lb_Ccurrent.Size = new System.Drawing.Size(69, 21);
            this.lb_Ccurrent.TabIndex = 28;
            this.lb_Ccurrent.Text = "C相电流";
            // 
            // lb_Bcurrent
            // 
            this.lb_Bcurrent.AutoSize = true;
            this.lb_Bcurrent.Location = new System.Drawing.Point(15, 105);
            this.lb_Bcurrent.Name = "lb_Bcurrent";
            this.lb_Bcurrent.Size = new System.Drawing.Size(68, 21);
            this.lb_Bcurrent.TabIndex = 27;
            this.lb_Bcurrent.Text = "B相电流";
            // 
            // lb_Acurrent
            // 
            this.lb_Acurrent.AutoSize = true;
            this.lb_Acurrent.Location = new System.Drawing.Point(15, 72);
            this.lb_Acurrent.Name = "lb_Acurrent";
            this.lb_Acurrent.Size = new System.Drawing.Size(69, 21);
            this.lb_Acurrent.TabIndex = 26;
            this.lb_Acurrent.Text = "A相电流";
            // 
            // tb_Acurrent
            // 
            this.tb_Acurrent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Acurrent.Location = new System.Drawing.Point(90, 68);
            this.tb_Acurrent.Name = "tb_Acurrent";
            this.tb_Acurrent.Size = new System.Drawing.Size(211, 29);
            this.tb_Acurrent.TabIndex = 21;
            // 
            // tb_Bcurrent
            // 
            this.tb_Bcurrent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Bcurrent.Location = new System.Drawing.Point(90, 105);
            this.tb_Bcurrent.Name = "tb_Bcurrent";
            this.tb_Bcurrent.Size = new System.Drawing.Size(211, 29);
            this.tb_Bcurrent.TabIndex = 22;
            // 
            // tb_Ccurrent
            // 
            this.tb_Ccurrent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Ccurrent.Location = new System.Drawing.Point(90, 141);
            this.tb_Ccurrent.Name = "tb_Ccurrent";
            this.tb_Ccurrent.Size = new System.Drawing.Size(211, 29);
            this.tb_Ccurrent.TabIndex = 23;
            // 
            // btn_readCurrent
            // 
            this.btn_readCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_readCurrent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_readCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_readCurrent.Location = new System.Drawing.Point(19, 23);
            this.btn_readCurrent.Name = "btn_readCurrent";
            this.btn_readCurrent.Size = new System.Drawing.Size(90, 39);
            this.btn_readCurrent.TabIndex = 14;
            this.btn_readCurrent.Text = "读电流";
            this.btn_readCurrent.UseVisualStyleBackColor = true;
            this.btn_readCurrent.Click += new System.EventHandler(this.btn_readCurrent_Click);
            // 
            // tb_gndcurrent
            // 
            this.tb_gndcurrent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_gndcurrent.Location = new System.Drawing.Point(90, 218);
            this.tb_gndcurrent.Name = "tb_gndcurrent";
            this.tb_gndcurrent.Size = new System.Drawing.Size(211, 29);
            this.tb_gndcurrent.TabIndex = 25;
            // 
            // tb_Ncurrent
            // 
            this.tb_Ncurrent.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Ncurrent.Location = new System.Drawing.Point(90, 179);
            this.tb_Ncurrent.Name = "tb_Ncurrent";
            this.tb_Ncurrent.Size = new System.Drawing.Size(211, 29);
            this.tb_Ncurrent.TabIndex = 24;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.gbx_offset);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1052, 376);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "系统参数";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox3);
            this.groupBox8.Controls.Add(this.groupBox16);
            this.groupBox8.Location = new System.Drawing.Point(24, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(412, 352);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "工厂参数";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tb_PCtime);
            this.groupBox3.Controls.Add(this.cbb_factroypara);
            this.groupBox3.Controls.Add(this.btn3137_factoryread);
            this.groupBox3.Controls.Add(this.tb_factory);
            this.groupBox3.Location = new System.Drawing.Point(207, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(188, 297);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            // 
            // tb_PCtime
            // 
            this.tb_PCtime.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_PCtime.Location = new System.Drawing.Point(9, 163);
            this.tb_PCtime.Name = "tb_PCtime";
            this.tb_PCtime.Size = new System.Drawing.Size(173, 29);
            this.tb_PCtime.TabIndex = 39;
            this.tb_PCtime.Visible = false;
            // 
            // cbb_factroypara
            // 
            this.cbb_factroypara.FormattingEnabled = true;
            this.cbb_factroypara.Items.AddRange(new object[] {
            "读出厂时间",
            "读设备时间",
            "读软件版本号",
            "读设备型号",
            "读设备ID",
            "读额定电流",
            "读本地/远程"});
            this.cbb_factroypara.Location = new System.Drawing.Point(9, 85);
            this.cbb_factroypara.Name = "cbb_factroypara";
            this.cbb_factroypara.Size = new System.Drawing.Size(167, 29);
            this.cbb_factroypara.TabIndex = 29;
            this.cbb_factroypara.Text = "读出厂时间";
            // 
            // btn3137_factoryread
            // 
            this.btn3137_factoryread.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn3137_factoryread.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn3137_factoryread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn3137_factoryread.Location = new System.Drawing.Point(42, 33);
            this.btn3137_factoryread.Name = "btn3137_factoryread";
            this.btn3137_factoryread.Size = new System.Drawing.Size(118, 39);
            this.btn3137_factoryread.TabIndex = 27;
            this.btn3137_factoryread.Text = "读取";
            this.btn3137_factoryread.UseVisualStyleBackColor = true;
            this.btn3137_factoryread.Click += new System.EventHandler(this.btn3137_factoryread_Click);
            // 
            // tb_factory
            // 
            this.tb_factory.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_factory.Location = new System.Drawing.Point(9, 128);
            this.tb_factory.Name = "tb_factory";
            this.tb_factory.Size = new System.Drawing.Size(173, 29);
            this.tb_factory.TabIndex = 38;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.rbt_remote_local);
            this.groupBox16.Controls.Add(this.rbt_deviceID);
            this.groupBox16.Controls.Add(this.rbt_ratecurrent);
            this.groupBox16.Controls.Add(this.rbt_devicetype);
            this.groupBox16.Controls.Add(this.rbt_hardwareversion);
            this.groupBox16.Controls.Add(this.rbt_softwareversion);
            this.groupBox16.Controls.Add(this.rbt_devicetime);
            this.groupBox16.Controls.Add(this.rbt_originaltime);
            this.groupBox16.Location = new System.Drawing.Point(9, 18);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(192, 297);
            this.groupBox16.TabIndex = 44;
            this.groupBox16.TabStop = false;
            // 
            // rbt_remote_local
            // 
            this.rbt_remote_local.AutoSize = true;
            this.rbt_remote_local.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_remote_local.Location = new System.Drawing.Point(6, 190);
            this.rbt_remote_local.Name = "rbt_remote_local";
            this.rbt_remote_local.Size = new System.Drawing.Size(115, 25);
            this.rbt_remote_local.TabIndex = 12;
            this.rbt_remote_local.TabStop = true;
            this.rbt_remote_local.Text = "读本地/远程";
            this.rbt_remote_local.UseVisualStyleBackColor = true;
            this.rbt_remote_local.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_deviceID
            // 
            this.rbt_deviceID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_deviceID.Location = new System.Drawing.Point(6, 133);
            this.rbt_deviceID.Name = "rbt_deviceID";
            this.rbt_deviceID.Size = new System.Drawing.Size(104, 24);
            this.rbt_deviceID.TabIndex = 10;
            this.rbt_deviceID.TabStop = true;
            this.rbt_deviceID.Text = "读设备ID";
            this.rbt_deviceID.UseVisualStyleBackColor = true;
            this.rbt_deviceID.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_ratecurrent
            // 
            this.rbt_ratecurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_ratecurrent.Location = new System.Drawing.Point(6, 160);
            this.rbt_ratecurrent.Name = "rbt_ratecurrent";
            this.rbt_ratecurrent.Size = new System.Drawing.Size(104, 24);
            this.rbt_ratecurrent.TabIndex = 10;
            this.rbt_ratecurrent.TabStop = true;
            this.rbt_ratecurrent.Text = "读额定电流";
            this.rbt_ratecurrent.UseVisualStyleBackColor = true;
            this.rbt_ratecurrent.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_devicetype
            // 
            this.rbt_devicetype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_devicetype.Location = new System.Drawing.Point(6, 103);
            this.rbt_devicetype.Name = "rbt_devicetype";
            this.rbt_devicetype.Size = new System.Drawing.Size(104, 24);
            this.rbt_devicetype.TabIndex = 9;
            this.rbt_devicetype.TabStop = true;
            this.rbt_devicetype.Text = "读设备型号";
            this.rbt_devicetype.UseVisualStyleBackColor = true;
            this.rbt_devicetype.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_hardwareversion
            // 
            this.rbt_hardwareversion.AutoSize = true;
            this.rbt_hardwareversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_hardwareversion.Location = new System.Drawing.Point(6, 251);
            this.rbt_hardwareversion.Name = "rbt_hardwareversion";
            this.rbt_hardwareversion.Size = new System.Drawing.Size(124, 25);
            this.rbt_hardwareversion.TabIndex = 5;
            this.rbt_hardwareversion.TabStop = true;
            this.rbt_hardwareversion.Text = "读硬件版本号";
            this.rbt_hardwareversion.UseVisualStyleBackColor = true;
            this.rbt_hardwareversion.Visible = false;
            this.rbt_hardwareversion.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_softwareversion
            // 
            this.rbt_softwareversion.AutoSize = true;
            this.rbt_softwareversion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_softwareversion.Location = new System.Drawing.Point(5, 76);
            this.rbt_softwareversion.Name = "rbt_softwareversion";
            this.rbt_softwareversion.Size = new System.Drawing.Size(124, 25);
            this.rbt_softwareversion.TabIndex = 4;
            this.rbt_softwareversion.TabStop = true;
            this.rbt_softwareversion.Text = "读软件版本号";
            this.rbt_softwareversion.UseVisualStyleBackColor = true;
            this.rbt_softwareversion.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_devicetime
            // 
            this.rbt_devicetime.AutoSize = true;
            this.rbt_devicetime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_devicetime.Location = new System.Drawing.Point(5, 47);
            this.rbt_devicetime.Name = "rbt_devicetime";
            this.rbt_devicetime.Size = new System.Drawing.Size(108, 25);
            this.rbt_devicetime.TabIndex = 3;
            this.rbt_devicetime.TabStop = true;
            this.rbt_devicetime.Text = "读设备时间";
            this.rbt_devicetime.UseVisualStyleBackColor = true;
            this.rbt_devicetime.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // rbt_originaltime
            // 
            this.rbt_originaltime.AutoSize = true;
            this.rbt_originaltime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_originaltime.Location = new System.Drawing.Point(5, 18);
            this.rbt_originaltime.Name = "rbt_originaltime";
            this.rbt_originaltime.Size = new System.Drawing.Size(108, 25);
            this.rbt_originaltime.TabIndex = 2;
            this.rbt_originaltime.TabStop = true;
            this.rbt_originaltime.Text = "读出厂时间";
            this.rbt_originaltime.UseVisualStyleBackColor = true;
            this.rbt_originaltime.Click += new System.EventHandler(this.rbt_remote_local_Click);
            // 
            // gbx_offset
            // 
            this.gbx_offset.Controls.Add(this.groupBox7);
            this.gbx_offset.Controls.Add(this.tb_offset4);
            this.gbx_offset.Controls.Add(this.tb_offset3);
            this.gbx_offset.Controls.Add(this.tb_offset2);
            this.gbx_offset.Controls.Add(this.tb_offset1);
            this.gbx_offset.Location = new System.Drawing.Point(482, 6);
            this.gbx_offset.Name = "gbx_offset";
            this.gbx_offset.Size = new System.Drawing.Size(489, 352);
            this.gbx_offset.TabIndex = 45;
            this.gbx_offset.TabStop = false;
            this.gbx_offset.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btn_offset);
            this.groupBox7.Controls.Add(this.cbb_offset);
            this.groupBox7.Location = new System.Drawing.Point(14, 26);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(198, 316);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "增益系数";
            // 
            // btn_offset
            // 
            this.btn_offset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_offset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_offset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_offset.Location = new System.Drawing.Point(6, 61);
            this.btn_offset.Name = "btn_offset";
            this.btn_offset.Size = new System.Drawing.Size(71, 39);
            this.btn_offset.TabIndex = 28;
            this.btn_offset.Text = "读取";
            this.btn_offset.UseVisualStyleBackColor = true;
            this.btn_offset.Click += new System.EventHandler(this.btn_offset_Click);
            // 
            // cbb_offset
            // 
            this.cbb_offset.FormattingEnabled = true;
            this.cbb_offset.Items.AddRange(new object[] {
            "MCU复位原因",
            "MCU复位次数",
            "电流偏移量",
            "电流增益"});
            this.cbb_offset.Location = new System.Drawing.Point(6, 25);
            this.cbb_offset.Name = "cbb_offset";
            this.cbb_offset.Size = new System.Drawing.Size(105, 29);
            this.cbb_offset.TabIndex = 0;
            this.cbb_offset.Text = "电流偏移量";
            // 
            // tb_offset4
            // 
            this.tb_offset4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_offset4.Location = new System.Drawing.Point(225, 146);
            this.tb_offset4.Name = "tb_offset4";
            this.tb_offset4.Size = new System.Drawing.Size(243, 29);
            this.tb_offset4.TabIndex = 40;
            this.tb_offset4.Visible = false;
            // 
            // tb_offset3
            // 
            this.tb_offset3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_offset3.Location = new System.Drawing.Point(225, 111);
            this.tb_offset3.Name = "tb_offset3";
            this.tb_offset3.Size = new System.Drawing.Size(243, 29);
            this.tb_offset3.TabIndex = 39;
            this.tb_offset3.Visible = false;
            // 
            // tb_offset2
            // 
            this.tb_offset2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_offset2.Location = new System.Drawing.Point(225, 71);
            this.tb_offset2.Name = "tb_offset2";
            this.tb_offset2.Size = new System.Drawing.Size(243, 29);
            this.tb_offset2.TabIndex = 40;
            this.tb_offset2.Visible = false;
            // 
            // tb_offset1
            // 
            this.tb_offset1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_offset1.Location = new System.Drawing.Point(225, 36);
            this.tb_offset1.Name = "tb_offset1";
            this.tb_offset1.Size = new System.Drawing.Size(243, 29);
            this.tb_offset1.TabIndex = 39;
            this.tb_offset1.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1052, 376);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "保护参数";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.gif_protectrefresh);
            this.groupBox10.Controls.Add(this.label8);
            this.groupBox10.Controls.Add(this.lb_mode);
            this.groupBox10.Controls.Add(this.lb_currenmode);
            this.groupBox10.Controls.Add(this.btn_allpretectread);
            this.groupBox10.Controls.Add(this.gbx_gndprotect);
            this.groupBox10.Controls.Add(this.gbx_Iprotect);
            this.groupBox10.Controls.Add(this.gbx_sprotect);
            this.groupBox10.Controls.Add(this.groupBox2);
            this.groupBox10.Controls.Add(this.groupBox13);
            this.groupBox10.Controls.Add(this.gbx_protect);
            this.groupBox10.Location = new System.Drawing.Point(23, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(948, 356);
            this.groupBox10.TabIndex = 25;
            this.groupBox10.TabStop = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(159, 47);
            this.label10.TabIndex = 34;
            this.label10.Text = "Tips:本地模式下将实时刷新旋钮值";
            // 
            // gif_protectrefresh
            // 
            this.gif_protectrefresh.BorderColor = System.Drawing.Color.Transparent;
            this.gif_protectrefresh.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gif_protectrefresh.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.refresh3;
            this.gif_protectrefresh.Location = new System.Drawing.Point(107, 93);
            this.gif_protectrefresh.Name = "gif_protectrefresh";
            this.gif_protectrefresh.Size = new System.Drawing.Size(50, 53);
            this.gif_protectrefresh.TabIndex = 33;
            this.gif_protectrefresh.Text = "gifBox1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.TabIndex = 32;
            this.label8.Text = "数据刷新中";
            // 
            // lb_mode
            // 
            this.lb_mode.AutoSize = true;
            this.lb_mode.Location = new System.Drawing.Point(92, 69);
            this.lb_mode.Name = "lb_mode";
            this.lb_mode.Size = new System.Drawing.Size(24, 21);
            this.lb_mode.TabIndex = 31;
            this.lb_mode.Text = "--";
            // 
            // lb_currenmode
            // 
            this.lb_currenmode.AutoSize = true;
            this.lb_currenmode.Location = new System.Drawing.Point(14, 69);
            this.lb_currenmode.Name = "lb_currenmode";
            this.lb_currenmode.Size = new System.Drawing.Size(90, 21);
            this.lb_currenmode.TabIndex = 30;
            this.lb_currenmode.Text = "当前模式：";
            // 
            // btn_allpretectread
            // 
            this.btn_allpretectread.Location = new System.Drawing.Point(48, 251);
            this.btn_allpretectread.Name = "btn_allpretectread";
            this.btn_allpretectread.Size = new System.Drawing.Size(109, 45);
            this.btn_allpretectread.TabIndex = 29;
            this.btn_allpretectread.Text = "读保护";
            this.btn_allpretectread.UseVisualStyleBackColor = true;
            this.btn_allpretectread.Visible = false;
            this.btn_allpretectread.Click += new System.EventHandler(this.button1_Click);
            // 
            // gbx_gndprotect
            // 
            this.gbx_gndprotect.Controls.Add(this.tb_gndprotect3);
            this.gbx_gndprotect.Controls.Add(this.tb_gndprotect2);
            this.gbx_gndprotect.Controls.Add(this.tb_gndprotect1);
            this.gbx_gndprotect.Location = new System.Drawing.Point(505, 202);
            this.gbx_gndprotect.Name = "gbx_gndprotect";
            this.gbx_gndprotect.Size = new System.Drawing.Size(297, 148);
            this.gbx_gndprotect.TabIndex = 28;
            this.gbx_gndprotect.TabStop = false;
            this.gbx_gndprotect.Text = "接地保护参数";
            // 
            // tb_gndprotect3
            // 
            this.tb_gndprotect3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_gndprotect3.Location = new System.Drawing.Point(13, 106);
            this.tb_gndprotect3.Name = "tb_gndprotect3";
            this.tb_gndprotect3.Size = new System.Drawing.Size(261, 29);
            this.tb_gndprotect3.TabIndex = 27;
            // 
            // tb_gndprotect2
            // 
            this.tb_gndprotect2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_gndprotect2.Location = new System.Drawing.Point(13, 67);
            this.tb_gndprotect2.Name = "tb_gndprotect2";
            this.tb_gndprotect2.Size = new System.Drawing.Size(261, 29);
            this.tb_gndprotect2.TabIndex = 25;
            // 
            // tb_gndprotect1
            // 
            this.tb_gndprotect1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_gndprotect1.Location = new System.Drawing.Point(13, 28);
            this.tb_gndprotect1.Name = "tb_gndprotect1";
            this.tb_gndprotect1.Size = new System.Drawing.Size(261, 29);
            this.tb_gndprotect1.TabIndex = 24;
            // 
            // gbx_Iprotect
            // 
            this.gbx_Iprotect.Controls.Add(this.tb_Iprotect2);
            this.gbx_Iprotect.Controls.Add(this.tb_Iprotect1);
            this.gbx_Iprotect.Location = new System.Drawing.Point(181, 202);
            this.gbx_Iprotect.Name = "gbx_Iprotect";
            this.gbx_Iprotect.Size = new System.Drawing.Size(297, 148);
            this.gbx_Iprotect.TabIndex = 25;
            this.gbx_Iprotect.TabStop = false;
            this.gbx_Iprotect.Text = "瞬时保护参数";
            // 
            // tb_Iprotect2
            // 
            this.tb_Iprotect2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Iprotect2.Location = new System.Drawing.Point(13, 67);
            this.tb_Iprotect2.Name = "tb_Iprotect2";
            this.tb_Iprotect2.Size = new System.Drawing.Size(261, 29);
            this.tb_Iprotect2.TabIndex = 25;
            // 
            // tb_Iprotect1
            // 
            this.tb_Iprotect1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Iprotect1.Location = new System.Drawing.Point(13, 28);
            this.tb_Iprotect1.Name = "tb_Iprotect1";
            this.tb_Iprotect1.Size = new System.Drawing.Size(261, 29);
            this.tb_Iprotect1.TabIndex = 24;
            // 
            // gbx_sprotect
            // 
            this.gbx_sprotect.Controls.Add(this.tb_sprotect3);
            this.gbx_sprotect.Controls.Add(this.tb_sprotect2);
            this.gbx_sprotect.Controls.Add(this.tb_sprotect1);
            this.gbx_sprotect.Location = new System.Drawing.Point(505, 22);
            this.gbx_sprotect.Name = "gbx_sprotect";
            this.gbx_sprotect.Size = new System.Drawing.Size(297, 179);
            this.gbx_sprotect.TabIndex = 25;
            this.gbx_sprotect.TabStop = false;
            this.gbx_sprotect.Text = "短路短延时保护参数";
            // 
            // tb_sprotect3
            // 
            this.tb_sprotect3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_sprotect3.Location = new System.Drawing.Point(13, 106);
            this.tb_sprotect3.Name = "tb_sprotect3";
            this.tb_sprotect3.Size = new System.Drawing.Size(261, 29);
            this.tb_sprotect3.TabIndex = 27;
            // 
            // tb_sprotect2
            // 
            this.tb_sprotect2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_sprotect2.Location = new System.Drawing.Point(13, 67);
            this.tb_sprotect2.Name = "tb_sprotect2";
            this.tb_sprotect2.Size = new System.Drawing.Size(261, 29);
            this.tb_sprotect2.TabIndex = 25;
            // 
            // tb_sprotect1
            // 
            this.tb_sprotect1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_sprotect1.Location = new System.Drawing.Point(13, 28);
            this.tb_sprotect1.Name = "tb_sprotect1";
            this.tb_sprotect1.Size = new System.Drawing.Size(261, 29);
            this.tb_sprotect1.TabIndex = 24;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tb_Lprotect3);
            this.groupBox2.Controls.Add(this.tb_Lprotect2);
            this.groupBox2.Controls.Add(this.tb_Lprotect4);
            this.groupBox2.Controls.Add(this.tb_Lprotect1);
            this.groupBox2.Location = new System.Drawing.Point(181, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(297, 179);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "过载保护参数";
            // 
            // tb_Lprotect3
            // 
            this.tb_Lprotect3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Lprotect3.Location = new System.Drawing.Point(13, 106);
            this.tb_Lprotect3.Name = "tb_Lprotect3";
            this.tb_Lprotect3.Size = new System.Drawing.Size(261, 29);
            this.tb_Lprotect3.TabIndex = 27;
            // 
            // tb_Lprotect2
            // 
            this.tb_Lprotect2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Lprotect2.Location = new System.Drawing.Point(13, 67);
            this.tb_Lprotect2.Name = "tb_Lprotect2";
            this.tb_Lprotect2.Size = new System.Drawing.Size(261, 29);
            this.tb_Lprotect2.TabIndex = 25;
            // 
            // tb_Lprotect4
            // 
            this.tb_Lprotect4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Lprotect4.Location = new System.Drawing.Point(13, 144);
            this.tb_Lprotect4.Name = "tb_Lprotect4";
            this.tb_Lprotect4.Size = new System.Drawing.Size(261, 29);
            this.tb_Lprotect4.TabIndex = 26;
            // 
            // tb_Lprotect1
            // 
            this.tb_Lprotect1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_Lprotect1.Location = new System.Drawing.Point(13, 28);
            this.tb_Lprotect1.Name = "tb_Lprotect1";
            this.tb_Lprotect1.Size = new System.Drawing.Size(261, 29);
            this.tb_Lprotect1.TabIndex = 24;
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox13.Controls.Add(this.rb_grounding);
            this.groupBox13.Controls.Add(this.rbt_shortProtectread);
            this.groupBox13.Controls.Add(this.rbt_Iprotectread);
            this.groupBox13.Controls.Add(this.rbt_overLoadread);
            this.groupBox13.Location = new System.Drawing.Point(913, 221);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(26, 55);
            this.groupBox13.TabIndex = 22;
            this.groupBox13.TabStop = false;
            this.groupBox13.Visible = false;
            // 
            // rb_grounding
            // 
            this.rb_grounding.AutoSize = true;
            this.rb_grounding.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rb_grounding.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rb_grounding.Location = new System.Drawing.Point(167, 53);
            this.rb_grounding.Name = "rb_grounding";
            this.rb_grounding.Size = new System.Drawing.Size(108, 25);
            this.rb_grounding.TabIndex = 6;
            this.rb_grounding.TabStop = true;
            this.rb_grounding.Text = "读接地保护";
            this.rb_grounding.UseVisualStyleBackColor = true;
            this.rb_grounding.Click += new System.EventHandler(this.rb_grounding_Click);
            // 
            // rbt_shortProtectread
            // 
            this.rbt_shortProtectread.AutoSize = true;
            this.rbt_shortProtectread.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbt_shortProtectread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_shortProtectread.Location = new System.Drawing.Point(167, 17);
            this.rbt_shortProtectread.Name = "rbt_shortProtectread";
            this.rbt_shortProtectread.Size = new System.Drawing.Size(188, 25);
            this.rbt_shortProtectread.TabIndex = 3;
            this.rbt_shortProtectread.TabStop = true;
            this.rbt_shortProtectread.Text = "读短路短延时保护参数";
            this.rbt_shortProtectread.UseVisualStyleBackColor = true;
            this.rbt_shortProtectread.Click += new System.EventHandler(this.rb_grounding_Click);
            // 
            // rbt_Iprotectread
            // 
            this.rbt_Iprotectread.AutoSize = true;
            this.rbt_Iprotectread.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbt_Iprotectread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Iprotectread.Location = new System.Drawing.Point(15, 53);
            this.rbt_Iprotectread.Name = "rbt_Iprotectread";
            this.rbt_Iprotectread.Size = new System.Drawing.Size(140, 25);
            this.rbt_Iprotectread.TabIndex = 1;
            this.rbt_Iprotectread.TabStop = true;
            this.rbt_Iprotectread.Text = "读瞬时保护参数";
            this.rbt_Iprotectread.UseVisualStyleBackColor = true;
            this.rbt_Iprotectread.Click += new System.EventHandler(this.rb_grounding_Click);
            // 
            // rbt_overLoadread
            // 
            this.rbt_overLoadread.AutoSize = true;
            this.rbt_overLoadread.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.rbt_overLoadread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_overLoadread.Location = new System.Drawing.Point(15, 17);
            this.rbt_overLoadread.Name = "rbt_overLoadread";
            this.rbt_overLoadread.Size = new System.Drawing.Size(140, 25);
            this.rbt_overLoadread.TabIndex = 0;
            this.rbt_overLoadread.TabStop = true;
            this.rbt_overLoadread.Text = "读过载保护参数";
            this.rbt_overLoadread.UseVisualStyleBackColor = true;
            this.rbt_overLoadread.Click += new System.EventHandler(this.rb_grounding_Click);
            // 
            // gbx_protect
            // 
            this.gbx_protect.Controls.Add(this.cbb_protectpara);
            this.gbx_protect.Controls.Add(this.btn_protect);
            this.gbx_protect.Controls.Add(this.tb_protect3);
            this.gbx_protect.Controls.Add(this.tb_protect2);
            this.gbx_protect.Controls.Add(this.tb_protect4);
            this.gbx_protect.Controls.Add(this.tb_protect1);
            this.gbx_protect.Controls.Add(this.ckb_protect_cn);
            this.gbx_protect.Location = new System.Drawing.Point(908, 275);
            this.gbx_protect.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gbx_protect.Name = "gbx_protect";
            this.gbx_protect.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.gbx_protect.Size = new System.Drawing.Size(35, 81);
            this.gbx_protect.TabIndex = 24;
            this.gbx_protect.TabStop = false;
            this.gbx_protect.Visible = false;
            // 
            // cbb_protectpara
            // 
            this.cbb_protectpara.FormattingEnabled = true;
            this.cbb_protectpara.Items.AddRange(new object[] {
            "读过载保护参数",
            "读瞬时保护参数",
            "读短路短延时保护参数",
            "读接地保护"});
            this.cbb_protectpara.Location = new System.Drawing.Point(15, 39);
            this.cbb_protectpara.Name = "cbb_protectpara";
            this.cbb_protectpara.Size = new System.Drawing.Size(133, 29);
            this.cbb_protectpara.TabIndex = 7;
            this.cbb_protectpara.Text = "读过载保护参数";
            // 
            // btn_protect
            // 
            this.btn_protect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_protect.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_protect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_protect.Location = new System.Drawing.Point(214, 25);
            this.btn_protect.Name = "btn_protect";
            this.btn_protect.Size = new System.Drawing.Size(90, 39);
            this.btn_protect.TabIndex = 19;
            this.btn_protect.Text = "读取";
            this.btn_protect.UseVisualStyleBackColor = true;
            this.btn_protect.Click += new System.EventHandler(this.btn_protect_Click);
            // 
            // tb_protect3
            // 
            this.tb_protect3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_protect3.Location = new System.Drawing.Point(15, 161);
            this.tb_protect3.Name = "tb_protect3";
            this.tb_protect3.Size = new System.Drawing.Size(261, 29);
            this.tb_protect3.TabIndex = 23;
            // 
            // tb_protect2
            // 
            this.tb_protect2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_protect2.Location = new System.Drawing.Point(15, 122);
            this.tb_protect2.Name = "tb_protect2";
            this.tb_protect2.Size = new System.Drawing.Size(261, 29);
            this.tb_protect2.TabIndex = 22;
            // 
            // tb_protect4
            // 
            this.tb_protect4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_protect4.Location = new System.Drawing.Point(15, 199);
            this.tb_protect4.Name = "tb_protect4";
            this.tb_protect4.Size = new System.Drawing.Size(261, 29);
            this.tb_protect4.TabIndex = 22;
            // 
            // tb_protect1
            // 
            this.tb_protect1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_protect1.Location = new System.Drawing.Point(15, 83);
            this.tb_protect1.Name = "tb_protect1";
            this.tb_protect1.Size = new System.Drawing.Size(261, 29);
            this.tb_protect1.TabIndex = 21;
            // 
            // ckb_protect_cn
            // 
            this.ckb_protect_cn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_protect_cn.Location = new System.Drawing.Point(282, 39);
            this.ckb_protect_cn.Name = "ckb_protect_cn";
            this.ckb_protect_cn.Size = new System.Drawing.Size(104, 24);
            this.ckb_protect_cn.TabIndex = 26;
            this.ckb_protect_cn.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage8.Controls.Add(this.gif_alarmrefresh);
            this.tabPage8.Controls.Add(this.btn_alarmFlagRefresh);
            this.tabPage8.Controls.Add(this.gbx_preprotectInfo);
            this.tabPage8.Controls.Add(this.gbx_alarminfo);
            this.tabPage8.Controls.Add(this.groupBox4);
            this.tabPage8.Location = new System.Drawing.Point(4, 30);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1052, 376);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "报警&保护";
            // 
            // gif_alarmrefresh
            // 
            this.gif_alarmrefresh.BorderColor = System.Drawing.Color.Transparent;
            this.gif_alarmrefresh.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gif_alarmrefresh.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.refresh3;
            this.gif_alarmrefresh.Location = new System.Drawing.Point(165, 305);
            this.gif_alarmrefresh.Name = "gif_alarmrefresh";
            this.gif_alarmrefresh.Size = new System.Drawing.Size(50, 53);
            this.gif_alarmrefresh.TabIndex = 103;
            this.gif_alarmrefresh.Text = "gifBox1";
            this.gif_alarmrefresh.Visible = false;
            // 
            // btn_alarmFlagRefresh
            // 
            this.btn_alarmFlagRefresh.Location = new System.Drawing.Point(64, 314);
            this.btn_alarmFlagRefresh.Name = "btn_alarmFlagRefresh";
            this.btn_alarmFlagRefresh.Size = new System.Drawing.Size(82, 44);
            this.btn_alarmFlagRefresh.TabIndex = 102;
            this.btn_alarmFlagRefresh.Text = "实时刷新";
            this.btn_alarmFlagRefresh.UseVisualStyleBackColor = true;
            this.btn_alarmFlagRefresh.Visible = false;
            this.btn_alarmFlagRefresh.Click += new System.EventHandler(this.btn_alarmFlagRefresh_Click);
            // 
            // gbx_preprotectInfo
            // 
            this.gbx_preprotectInfo.Controls.Add(this.lb_UEM5Z1NLpreTrip);
            this.gbx_preprotectInfo.Controls.Add(this.lb_UEM5Z1CLpreTrip);
            this.gbx_preprotectInfo.Controls.Add(this.lb_UEM5Z1BLpreTrip);
            this.gbx_preprotectInfo.Controls.Add(this.lb_UEM5Z1ALpreTrip);
            this.gbx_preprotectInfo.Controls.Add(this.btn_pritrigger);
            this.gbx_preprotectInfo.Controls.Add(this.tb_preprotect2);
            this.gbx_preprotectInfo.Controls.Add(this.tb_preprotect4);
            this.gbx_preprotectInfo.Controls.Add(this.tb_preprotect3);
            this.gbx_preprotectInfo.Controls.Add(this.tb_preprotect1);
            this.gbx_preprotectInfo.Location = new System.Drawing.Point(649, 3);
            this.gbx_preprotectInfo.Name = "gbx_preprotectInfo";
            this.gbx_preprotectInfo.Size = new System.Drawing.Size(300, 259);
            this.gbx_preprotectInfo.TabIndex = 101;
            this.gbx_preprotectInfo.TabStop = false;
            this.gbx_preprotectInfo.Text = "预跳闸标志位";
            // 
            // lb_UEM5Z1NLpreTrip
            // 
            this.lb_UEM5Z1NLpreTrip.AutoSize = true;
            this.lb_UEM5Z1NLpreTrip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NLpreTrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NLpreTrip.Location = new System.Drawing.Point(133, 151);
            this.lb_UEM5Z1NLpreTrip.Name = "lb_UEM5Z1NLpreTrip";
            this.lb_UEM5Z1NLpreTrip.Size = new System.Drawing.Size(104, 20);
            this.lb_UEM5Z1NLpreTrip.TabIndex = 83;
            this.lb_UEM5Z1NLpreTrip.Text = "N相过载预跳闸";
            // 
            // lb_UEM5Z1CLpreTrip
            // 
            this.lb_UEM5Z1CLpreTrip.AutoSize = true;
            this.lb_UEM5Z1CLpreTrip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1CLpreTrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CLpreTrip.Location = new System.Drawing.Point(133, 117);
            this.lb_UEM5Z1CLpreTrip.Name = "lb_UEM5Z1CLpreTrip";
            this.lb_UEM5Z1CLpreTrip.Size = new System.Drawing.Size(102, 20);
            this.lb_UEM5Z1CLpreTrip.TabIndex = 82;
            this.lb_UEM5Z1CLpreTrip.Text = "C相过载预跳闸";
            // 
            // lb_UEM5Z1BLpreTrip
            // 
            this.lb_UEM5Z1BLpreTrip.AutoSize = true;
            this.lb_UEM5Z1BLpreTrip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BLpreTrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BLpreTrip.Location = new System.Drawing.Point(133, 84);
            this.lb_UEM5Z1BLpreTrip.Name = "lb_UEM5Z1BLpreTrip";
            this.lb_UEM5Z1BLpreTrip.Size = new System.Drawing.Size(102, 20);
            this.lb_UEM5Z1BLpreTrip.TabIndex = 81;
            this.lb_UEM5Z1BLpreTrip.Text = "B相过载预跳闸";
            // 
            // lb_UEM5Z1ALpreTrip
            // 
            this.lb_UEM5Z1ALpreTrip.AutoSize = true;
            this.lb_UEM5Z1ALpreTrip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1ALpreTrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ALpreTrip.Location = new System.Drawing.Point(133, 52);
            this.lb_UEM5Z1ALpreTrip.Name = "lb_UEM5Z1ALpreTrip";
            this.lb_UEM5Z1ALpreTrip.Size = new System.Drawing.Size(103, 20);
            this.lb_UEM5Z1ALpreTrip.TabIndex = 80;
            this.lb_UEM5Z1ALpreTrip.Text = "A相过载预跳闸";
            // 
            // btn_pritrigger
            // 
            this.btn_pritrigger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pritrigger.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_pritrigger.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_pritrigger.Location = new System.Drawing.Point(17, 36);
            this.btn_pritrigger.Name = "btn_pritrigger";
            this.btn_pritrigger.Size = new System.Drawing.Size(90, 33);
            this.btn_pritrigger.TabIndex = 79;
            this.btn_pritrigger.Text = "读预脱扣";
            this.btn_pritrigger.UseVisualStyleBackColor = true;
            this.btn_pritrigger.Click += new System.EventHandler(this.btn_pritrigger_Click);
            // 
            // tb_preprotect2
            // 
            this.tb_preprotect2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_preprotect2.Location = new System.Drawing.Point(240, 75);
            this.tb_preprotect2.Name = "tb_preprotect2";
            this.tb_preprotect2.Size = new System.Drawing.Size(42, 29);
            this.tb_preprotect2.TabIndex = 42;
            // 
            // tb_preprotect4
            // 
            this.tb_preprotect4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_preprotect4.Location = new System.Drawing.Point(240, 142);
            this.tb_preprotect4.Name = "tb_preprotect4";
            this.tb_preprotect4.Size = new System.Drawing.Size(42, 29);
            this.tb_preprotect4.TabIndex = 46;
            // 
            // tb_preprotect3
            // 
            this.tb_preprotect3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_preprotect3.Location = new System.Drawing.Point(240, 108);
            this.tb_preprotect3.Name = "tb_preprotect3";
            this.tb_preprotect3.Size = new System.Drawing.Size(42, 29);
            this.tb_preprotect3.TabIndex = 44;
            // 
            // tb_preprotect1
            // 
            this.tb_preprotect1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_preprotect1.Location = new System.Drawing.Point(240, 43);
            this.tb_preprotect1.Name = "tb_preprotect1";
            this.tb_preprotect1.Size = new System.Drawing.Size(42, 29);
            this.tb_preprotect1.TabIndex = 40;
            // 
            // gbx_alarminfo
            // 
            this.gbx_alarminfo.Controls.Add(this.lb_UEM5Z1NLAlarm);
            this.gbx_alarminfo.Controls.Add(this.lb_UEM5Z1CLAlarm);
            this.gbx_alarminfo.Controls.Add(this.lb_UEM5Z1BLAlarm);
            this.gbx_alarminfo.Controls.Add(this.lb_UEM5Z1ALAlarm);
            this.gbx_alarminfo.Controls.Add(this.btn_alarmstatus);
            this.gbx_alarminfo.Controls.Add(this.tb_alarm2);
            this.gbx_alarminfo.Controls.Add(this.tb_alarm4);
            this.gbx_alarminfo.Controls.Add(this.tb_alarm3);
            this.gbx_alarminfo.Controls.Add(this.tb_alarm1);
            this.gbx_alarminfo.Location = new System.Drawing.Point(328, 3);
            this.gbx_alarminfo.Name = "gbx_alarminfo";
            this.gbx_alarminfo.Size = new System.Drawing.Size(300, 259);
            this.gbx_alarminfo.TabIndex = 83;
            this.gbx_alarminfo.TabStop = false;
            this.gbx_alarminfo.Text = "报警标志位";
            // 
            // lb_UEM5Z1NLAlarm
            // 
            this.lb_UEM5Z1NLAlarm.AutoSize = true;
            this.lb_UEM5Z1NLAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NLAlarm.Location = new System.Drawing.Point(99, 139);
            this.lb_UEM5Z1NLAlarm.Name = "lb_UEM5Z1NLAlarm";
            this.lb_UEM5Z1NLAlarm.Size = new System.Drawing.Size(103, 21);
            this.lb_UEM5Z1NLAlarm.TabIndex = 76;
            this.lb_UEM5Z1NLAlarm.Text = "N相过载报警";
            // 
            // lb_UEM5Z1CLAlarm
            // 
            this.lb_UEM5Z1CLAlarm.AutoSize = true;
            this.lb_UEM5Z1CLAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CLAlarm.Location = new System.Drawing.Point(99, 105);
            this.lb_UEM5Z1CLAlarm.Name = "lb_UEM5Z1CLAlarm";
            this.lb_UEM5Z1CLAlarm.Size = new System.Drawing.Size(101, 21);
            this.lb_UEM5Z1CLAlarm.TabIndex = 75;
            this.lb_UEM5Z1CLAlarm.Text = "C相过载报警";
            // 
            // lb_UEM5Z1BLAlarm
            // 
            this.lb_UEM5Z1BLAlarm.AutoSize = true;
            this.lb_UEM5Z1BLAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BLAlarm.Location = new System.Drawing.Point(99, 71);
            this.lb_UEM5Z1BLAlarm.Name = "lb_UEM5Z1BLAlarm";
            this.lb_UEM5Z1BLAlarm.Size = new System.Drawing.Size(100, 21);
            this.lb_UEM5Z1BLAlarm.TabIndex = 74;
            this.lb_UEM5Z1BLAlarm.Text = "B相过载报警";
            // 
            // lb_UEM5Z1ALAlarm
            // 
            this.lb_UEM5Z1ALAlarm.AutoSize = true;
            this.lb_UEM5Z1ALAlarm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ALAlarm.Location = new System.Drawing.Point(99, 37);
            this.lb_UEM5Z1ALAlarm.Name = "lb_UEM5Z1ALAlarm";
            this.lb_UEM5Z1ALAlarm.Size = new System.Drawing.Size(101, 21);
            this.lb_UEM5Z1ALAlarm.TabIndex = 73;
            this.lb_UEM5Z1ALAlarm.Text = "A相过载报警";
            // 
            // btn_alarmstatus
            // 
            this.btn_alarmstatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_alarmstatus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_alarmstatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_alarmstatus.Location = new System.Drawing.Point(6, 36);
            this.btn_alarmstatus.Name = "btn_alarmstatus";
            this.btn_alarmstatus.Size = new System.Drawing.Size(90, 39);
            this.btn_alarmstatus.TabIndex = 71;
            this.btn_alarmstatus.Text = "读取";
            this.btn_alarmstatus.UseVisualStyleBackColor = true;
            this.btn_alarmstatus.Click += new System.EventHandler(this.btn_alarmstatus_Click);
            // 
            // tb_alarm2
            // 
            this.tb_alarm2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_alarm2.Location = new System.Drawing.Point(206, 72);
            this.tb_alarm2.Name = "tb_alarm2";
            this.tb_alarm2.Size = new System.Drawing.Size(54, 29);
            this.tb_alarm2.TabIndex = 42;
            // 
            // tb_alarm4
            // 
            this.tb_alarm4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_alarm4.Location = new System.Drawing.Point(206, 142);
            this.tb_alarm4.Name = "tb_alarm4";
            this.tb_alarm4.Size = new System.Drawing.Size(54, 29);
            this.tb_alarm4.TabIndex = 46;
            // 
            // tb_alarm3
            // 
            this.tb_alarm3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_alarm3.Location = new System.Drawing.Point(206, 107);
            this.tb_alarm3.Name = "tb_alarm3";
            this.tb_alarm3.Size = new System.Drawing.Size(54, 29);
            this.tb_alarm3.TabIndex = 44;
            // 
            // tb_alarm1
            // 
            this.tb_alarm1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_alarm1.Location = new System.Drawing.Point(206, 37);
            this.tb_alarm1.Name = "tb_alarm1";
            this.tb_alarm1.Size = new System.Drawing.Size(54, 29);
            this.tb_alarm1.TabIndex = 40;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lb_UEM5Z1PreTripIndex);
            this.groupBox4.Controls.Add(this.lb_UEM5Z1AlarmIndex);
            this.groupBox4.Controls.Add(this.btn_protectstatus);
            this.groupBox4.Controls.Add(this.tb_alalrmIndex);
            this.groupBox4.Controls.Add(this.tb_preprotectIndex);
            this.groupBox4.Location = new System.Drawing.Point(13, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 259);
            this.groupBox4.TabIndex = 82;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "保护状态";
            // 
            // lb_UEM5Z1PreTripIndex
            // 
            this.lb_UEM5Z1PreTripIndex.AutoSize = true;
            this.lb_UEM5Z1PreTripIndex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1PreTripIndex.Location = new System.Drawing.Point(86, 87);
            this.lb_UEM5Z1PreTripIndex.Name = "lb_UEM5Z1PreTripIndex";
            this.lb_UEM5Z1PreTripIndex.Size = new System.Drawing.Size(90, 21);
            this.lb_UEM5Z1PreTripIndex.TabIndex = 57;
            this.lb_UEM5Z1PreTripIndex.Text = "预脱扣指示";
            // 
            // lb_UEM5Z1AlarmIndex
            // 
            this.lb_UEM5Z1AlarmIndex.AutoSize = true;
            this.lb_UEM5Z1AlarmIndex.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1AlarmIndex.Location = new System.Drawing.Point(102, 39);
            this.lb_UEM5Z1AlarmIndex.Name = "lb_UEM5Z1AlarmIndex";
            this.lb_UEM5Z1AlarmIndex.Size = new System.Drawing.Size(74, 21);
            this.lb_UEM5Z1AlarmIndex.TabIndex = 57;
            this.lb_UEM5Z1AlarmIndex.Text = "报警指示";
            // 
            // btn_protectstatus
            // 
            this.btn_protectstatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_protectstatus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_protectstatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_protectstatus.Location = new System.Drawing.Point(6, 36);
            this.btn_protectstatus.Name = "btn_protectstatus";
            this.btn_protectstatus.Size = new System.Drawing.Size(90, 39);
            this.btn_protectstatus.TabIndex = 80;
            this.btn_protectstatus.Text = "读取";
            this.btn_protectstatus.UseVisualStyleBackColor = true;
            this.btn_protectstatus.Click += new System.EventHandler(this.btn_protectstatus_Click);
            // 
            // tb_alalrmIndex
            // 
            this.tb_alalrmIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_alalrmIndex.Location = new System.Drawing.Point(182, 31);
            this.tb_alalrmIndex.Name = "tb_alalrmIndex";
            this.tb_alalrmIndex.Size = new System.Drawing.Size(49, 29);
            this.tb_alalrmIndex.TabIndex = 52;
            // 
            // tb_preprotectIndex
            // 
            this.tb_preprotectIndex.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_preprotectIndex.Location = new System.Drawing.Point(182, 79);
            this.tb_preprotectIndex.Name = "tb_preprotectIndex";
            this.tb_preprotectIndex.Size = new System.Drawing.Size(49, 29);
            this.tb_preprotectIndex.TabIndex = 54;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage5.Controls.Add(this.groupBox20);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1052, 376);
            this.tabPage5.TabIndex = 13;
            this.tabPage5.Text = "调试窗口";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.tb_respondcnt);
            this.groupBox20.Controls.Add(this.tb_respondfailcnt);
            this.groupBox20.Controls.Add(this.label6);
            this.groupBox20.Controls.Add(this.label4);
            this.groupBox20.Controls.Add(this.ckb_respond);
            this.groupBox20.Controls.Add(this.pic3);
            this.groupBox20.Controls.Add(this.pic2);
            this.groupBox20.Controls.Add(this.pic1);
            this.groupBox20.Controls.Add(this.tb_debugrecycleInterval);
            this.groupBox20.Controls.Add(this.lb_debugcycleinterval);
            this.groupBox20.Controls.Add(this.ckb_debugcycle3);
            this.groupBox20.Controls.Add(this.ckb_debugcycle2);
            this.groupBox20.Controls.Add(this.ckb_debugcycle1);
            this.groupBox20.Controls.Add(this.btn_debugrecycle);
            this.groupBox20.Controls.Add(this.btn_debugclear);
            this.groupBox20.Controls.Add(this.btn_debugRead3);
            this.groupBox20.Controls.Add(this.btn_debugRead2);
            this.groupBox20.Controls.Add(this.tb_debug3);
            this.groupBox20.Controls.Add(this.lb_debug3);
            this.groupBox20.Controls.Add(this.tb_debug2);
            this.groupBox20.Controls.Add(this.lb_debug2);
            this.groupBox20.Controls.Add(this.label17);
            this.groupBox20.Controls.Add(this.tb_debugOutput);
            this.groupBox20.Controls.Add(this.tb_debug1);
            this.groupBox20.Controls.Add(this.lb_debug1);
            this.groupBox20.Controls.Add(this.btn_debugRead1);
            this.groupBox20.Location = new System.Drawing.Point(33, 13);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(875, 345);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            // 
            // tb_respondcnt
            // 
            this.tb_respondcnt.Location = new System.Drawing.Point(204, 306);
            this.tb_respondcnt.Name = "tb_respondcnt";
            this.tb_respondcnt.Size = new System.Drawing.Size(119, 29);
            this.tb_respondcnt.TabIndex = 102;
            // 
            // tb_respondfailcnt
            // 
            this.tb_respondfailcnt.Location = new System.Drawing.Point(316, 249);
            this.tb_respondfailcnt.Name = "tb_respondfailcnt";
            this.tb_respondfailcnt.Size = new System.Drawing.Size(96, 29);
            this.tb_respondfailcnt.TabIndex = 101;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(204, 282);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 21);
            this.label6.TabIndex = 100;
            this.label6.Text = "运行次数累计";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(312, 219);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 21);
            this.label4.TabIndex = 99;
            this.label4.Text = "错误次数累计";
            // 
            // ckb_respond
            // 
            this.ckb_respond.AutoSize = true;
            this.ckb_respond.Checked = true;
            this.ckb_respond.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_respond.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_respond.Location = new System.Drawing.Point(491, 278);
            this.ckb_respond.Name = "ckb_respond";
            this.ckb_respond.Size = new System.Drawing.Size(77, 25);
            this.ckb_respond.TabIndex = 98;
            this.ckb_respond.Text = "自动清";
            this.ckb_respond.UseVisualStyleBackColor = true;
            // 
            // pic3
            // 
            this.pic3.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            this.pic3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic3.Location = new System.Drawing.Point(46, 168);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(43, 40);
            this.pic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic3.TabIndex = 95;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic2
            // 
            this.pic2.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            this.pic2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic2.Location = new System.Drawing.Point(46, 103);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(43, 40);
            this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic2.TabIndex = 96;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            this.pic1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pic1.Location = new System.Drawing.Point(46, 38);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(43, 40);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.TabIndex = 97;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // tb_debugrecycleInterval
            // 
            this.tb_debugrecycleInterval.Location = new System.Drawing.Point(204, 249);
            this.tb_debugrecycleInterval.Name = "tb_debugrecycleInterval";
            this.tb_debugrecycleInterval.Size = new System.Drawing.Size(100, 29);
            this.tb_debugrecycleInterval.TabIndex = 88;
            this.tb_debugrecycleInterval.Text = "1000";
            // 
            // lb_debugcycleinterval
            // 
            this.lb_debugcycleinterval.AutoSize = true;
            this.lb_debugcycleinterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_debugcycleinterval.Location = new System.Drawing.Point(204, 219);
            this.lb_debugcycleinterval.Name = "lb_debugcycleinterval";
            this.lb_debugcycleinterval.Size = new System.Drawing.Size(106, 21);
            this.lb_debugcycleinterval.TabIndex = 87;
            this.lb_debugcycleinterval.Text = "轮发间隔(ms)";
            // 
            // ckb_debugcycle3
            // 
            this.ckb_debugcycle3.AutoSize = true;
            this.ckb_debugcycle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckb_debugcycle3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_debugcycle3.Location = new System.Drawing.Point(110, 214);
            this.ckb_debugcycle3.Name = "ckb_debugcycle3";
            this.ckb_debugcycle3.Size = new System.Drawing.Size(75, 21);
            this.ckb_debugcycle3.TabIndex = 86;
            this.ckb_debugcycle3.Text = "加入轮发";
            this.ckb_debugcycle3.UseVisualStyleBackColor = true;
            // 
            // ckb_debugcycle2
            // 
            this.ckb_debugcycle2.AutoSize = true;
            this.ckb_debugcycle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckb_debugcycle2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_debugcycle2.Location = new System.Drawing.Point(110, 148);
            this.ckb_debugcycle2.Name = "ckb_debugcycle2";
            this.ckb_debugcycle2.Size = new System.Drawing.Size(75, 21);
            this.ckb_debugcycle2.TabIndex = 86;
            this.ckb_debugcycle2.Text = "加入轮发";
            this.ckb_debugcycle2.UseVisualStyleBackColor = true;
            // 
            // ckb_debugcycle1
            // 
            this.ckb_debugcycle1.AutoSize = true;
            this.ckb_debugcycle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckb_debugcycle1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_debugcycle1.Location = new System.Drawing.Point(110, 80);
            this.ckb_debugcycle1.Name = "ckb_debugcycle1";
            this.ckb_debugcycle1.Size = new System.Drawing.Size(75, 21);
            this.ckb_debugcycle1.TabIndex = 86;
            this.ckb_debugcycle1.Text = "加入轮发";
            this.ckb_debugcycle1.UseVisualStyleBackColor = true;
            // 
            // btn_debugrecycle
            // 
            this.btn_debugrecycle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_debugrecycle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_debugrecycle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_debugrecycle.Location = new System.Drawing.Point(95, 241);
            this.btn_debugrecycle.Name = "btn_debugrecycle";
            this.btn_debugrecycle.Size = new System.Drawing.Size(90, 39);
            this.btn_debugrecycle.TabIndex = 85;
            this.btn_debugrecycle.Text = "轮发";
            this.btn_debugrecycle.UseVisualStyleBackColor = true;
            // 
            // btn_debugclear
            // 
            this.btn_debugclear.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btn_debugclear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_debugclear.Location = new System.Drawing.Point(422, 277);
            this.btn_debugclear.Name = "btn_debugclear";
            this.btn_debugclear.Size = new System.Drawing.Size(63, 30);
            this.btn_debugclear.TabIndex = 84;
            this.btn_debugclear.Text = "清除";
            this.btn_debugclear.UseVisualStyleBackColor = false;
            // 
            // btn_debugRead3
            // 
            this.btn_debugRead3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_debugRead3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_debugRead3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_debugRead3.Location = new System.Drawing.Point(95, 169);
            this.btn_debugRead3.Name = "btn_debugRead3";
            this.btn_debugRead3.Size = new System.Drawing.Size(90, 39);
            this.btn_debugRead3.TabIndex = 83;
            this.btn_debugRead3.Text = "发送";
            this.btn_debugRead3.UseVisualStyleBackColor = true;
            // 
            // btn_debugRead2
            // 
            this.btn_debugRead2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_debugRead2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_debugRead2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_debugRead2.Location = new System.Drawing.Point(95, 104);
            this.btn_debugRead2.Name = "btn_debugRead2";
            this.btn_debugRead2.Size = new System.Drawing.Size(90, 39);
            this.btn_debugRead2.TabIndex = 82;
            this.btn_debugRead2.Text = "发送";
            this.btn_debugRead2.UseVisualStyleBackColor = true;
            // 
            // tb_debug3
            // 
            this.tb_debug3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_debug3.Location = new System.Drawing.Point(191, 175);
            this.tb_debug3.Name = "tb_debug3";
            this.tb_debug3.Size = new System.Drawing.Size(225, 29);
            this.tb_debug3.TabIndex = 81;
            // 
            // lb_debug3
            // 
            this.lb_debug3.AutoSize = true;
            this.lb_debug3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_debug3.Location = new System.Drawing.Point(191, 151);
            this.lb_debug3.Name = "lb_debug3";
            this.lb_debug3.Size = new System.Drawing.Size(157, 21);
            this.lb_debug3.TabIndex = 80;
            this.lb_debug3.Text = "调试命令3(无需CRC)";
            // 
            // tb_debug2
            // 
            this.tb_debug2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_debug2.Location = new System.Drawing.Point(191, 114);
            this.tb_debug2.Name = "tb_debug2";
            this.tb_debug2.Size = new System.Drawing.Size(225, 29);
            this.tb_debug2.TabIndex = 79;
            // 
            // lb_debug2
            // 
            this.lb_debug2.AutoSize = true;
            this.lb_debug2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_debug2.Location = new System.Drawing.Point(191, 90);
            this.lb_debug2.Name = "lb_debug2";
            this.lb_debug2.Size = new System.Drawing.Size(157, 21);
            this.lb_debug2.TabIndex = 78;
            this.lb_debug2.Text = "调试命令2(无需CRC)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(440, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 21);
            this.label17.TabIndex = 75;
            this.label17.Text = "响应";
            // 
            // tb_debugOutput
            // 
            this.tb_debugOutput.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_debugOutput.Location = new System.Drawing.Point(422, 49);
            this.tb_debugOutput.Multiline = true;
            this.tb_debugOutput.Name = "tb_debugOutput";
            this.tb_debugOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_debugOutput.Size = new System.Drawing.Size(436, 223);
            this.tb_debugOutput.TabIndex = 74;
            // 
            // tb_debug1
            // 
            this.tb_debug1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tb_debug1.Location = new System.Drawing.Point(191, 49);
            this.tb_debug1.Name = "tb_debug1";
            this.tb_debug1.Size = new System.Drawing.Size(225, 29);
            this.tb_debug1.TabIndex = 74;
            // 
            // lb_debug1
            // 
            this.lb_debug1.AutoSize = true;
            this.lb_debug1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_debug1.Location = new System.Drawing.Point(191, 25);
            this.lb_debug1.Name = "lb_debug1";
            this.lb_debug1.Size = new System.Drawing.Size(157, 21);
            this.lb_debug1.TabIndex = 73;
            this.lb_debug1.Text = "调试命令1(无需CRC)";
            // 
            // btn_debugRead1
            // 
            this.btn_debugRead1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_debugRead1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn_debugRead1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_debugRead1.Location = new System.Drawing.Point(95, 39);
            this.btn_debugRead1.Name = "btn_debugRead1";
            this.btn_debugRead1.Size = new System.Drawing.Size(90, 39);
            this.btn_debugRead1.TabIndex = 72;
            this.btn_debugRead1.Text = "发送";
            this.btn_debugRead1.UseVisualStyleBackColor = true;
            // 
            // timer_protectread
            // 
            this.timer_protectread.Interval = 2000;
            this.timer_protectread.Tick += new System.EventHandler(this.timerr_protectread_Tick);
            // 
            // timer_currentRead
            // 
            this.timer_currentRead.Tick += new System.EventHandler(this.timer_currentRead_Tick);
            // 
            // timer_alarmrefresh
            // 
            this.timer_alarmrefresh.Interval = 3500;
            this.timer_alarmrefresh.Tick += new System.EventHandler(this.timer_alarmrefresh_Tick);
            // 
            // timer_stasticsrefresh
            // 
            this.timer_stasticsrefresh.Interval = 2000;
            this.timer_stasticsrefresh.Tick += new System.EventHandler(this.timer_stasticsrefresh_Tick);
            // 
            // UEM5Z1_001参数读取
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1005, 430);
            this.Controls.Add(this.tabControl_UEM5Z1Read);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UEM5Z1_001参数读取";
            this.Text = "UEM5Z1_001参数读取";
            this.Load += new System.EventHandler(this.UEM5Z1_001参数读取_Load);
            this.tabControl_UEM5Z1Read.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.gbx_statistics.ResumeLayout(false);
            this.gbx_statistics.PerformLayout();
            this.gbx_compara.ResumeLayout(false);
            this.gbx_compara.PerformLayout();
            this.gbx_UEM5Z1_001ElectronicItem.ResumeLayout(false);
            this.gbx_UEM5Z1_001ElectronicItem.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.gbx_offset.ResumeLayout(false);
            this.gbx_offset.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.gbx_gndprotect.ResumeLayout(false);
            this.gbx_gndprotect.PerformLayout();
            this.gbx_Iprotect.ResumeLayout(false);
            this.gbx_Iprotect.PerformLayout();
            this.gbx_sprotect.ResumeLayout(false);
            this.gbx_sprotect.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.gbx_protect.ResumeLayout(false);
            this.gbx_protect.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.gbx_preprotectInfo.ResumeLayout(false);
            this.gbx_preprotectInfo.PerformLayout();
            this.gbx_alarminfo.ResumeLayout(false);
            this.gbx_alarminfo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl_UEM5Z1Read;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.GroupBox gbx_statistics;
        private System.Windows.Forms.TextBox txt_3137continue_count_cn;
        private System.Windows.Forms.Label label27_cn;
        private System.Windows.Forms.Label label29_cn;
        private System.Windows.Forms.Label label30_cn;
        private System.Windows.Forms.TextBox textBox_3137interval_temcontinue_cn;
        private System.Windows.Forms.Button btn_readcurrentcontinue;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_Lprotecttime;
        private System.Windows.Forms.Label lb_UEM5Z1closeOpenT;
        private System.Windows.Forms.Label lb_UEM5Z1OvervoltT;
        private System.Windows.Forms.Label lb_UEM5Z1IprotectT;
        private System.Windows.Forms.Label lb_UEM5Z1ProtectTimes;
        private System.Windows.Forms.TextBox tb_triptime;
        private System.Windows.Forms.TextBox tb_Iprotecttime;
        private System.Windows.Forms.TextBox tb_gndprotecttime;
        private System.Windows.Forms.TextBox tb_protecttime;
        private System.Windows.Forms.GroupBox gbx_compara;
        private System.Windows.Forms.Label lb_UEM5Z1parity;
        private System.Windows.Forms.Label lb_UEM5Z1stopbit;
        private System.Windows.Forms.Label lb_UEM5Z1baudrate;
        private System.Windows.Forms.Label lb_UEM5Z1address;
        private System.Windows.Forms.TextBox tb_parity;
        private System.Windows.Forms.TextBox tb_stopbit;
        private System.Windows.Forms.TextBox tb_baudrate;
        private System.Windows.Forms.TextBox tb_address;
        private System.Windows.Forms.Button btn_commpararead;
        private System.Windows.Forms.GroupBox gbx_UEM5Z1_001ElectronicItem;
        private System.Windows.Forms.Button btn_readCurrent;
        private System.Windows.Forms.Label lb_GNDcurrent;
        private System.Windows.Forms.Label lb_Ncurrent;
        private System.Windows.Forms.Label lb_Ccurrent;
        private System.Windows.Forms.Label lb_Bcurrent;
        private System.Windows.Forms.Label lb_Acurrent;
        private System.Windows.Forms.TextBox tb_Acurrent;
        private System.Windows.Forms.TextBox tb_Bcurrent;
        private System.Windows.Forms.TextBox tb_Ccurrent;
        private System.Windows.Forms.TextBox tb_gndcurrent;
        private System.Windows.Forms.TextBox tb_Ncurrent;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton rbt_remote_local;
        private System.Windows.Forms.RadioButton rbt_deviceID;
        private System.Windows.Forms.RadioButton rbt_ratecurrent;
        private System.Windows.Forms.RadioButton rbt_devicetype;
        private System.Windows.Forms.RadioButton rbt_hardwareversion;
        private System.Windows.Forms.RadioButton rbt_softwareversion;
        private System.Windows.Forms.RadioButton rbt_devicetime;
        private System.Windows.Forms.RadioButton rbt_originaltime;
        private System.Windows.Forms.TextBox tb_offset2;
        private System.Windows.Forms.TextBox tb_offset1;
        private System.Windows.Forms.TextBox tb_factory;
        private System.Windows.Forms.Button btn3137_factoryread;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rb_grounding;
        private System.Windows.Forms.RadioButton rbt_shortProtectread;
        private System.Windows.Forms.RadioButton rbt_Iprotectread;
        private System.Windows.Forms.RadioButton rbt_overLoadread;
        private System.Windows.Forms.GroupBox gbx_protect;
        private System.Windows.Forms.Button btn_protect;
        private System.Windows.Forms.TextBox tb_protect3;
        private System.Windows.Forms.TextBox tb_protect2;
        private System.Windows.Forms.TextBox tb_protect4;
        private System.Windows.Forms.TextBox tb_protect1;
        private System.Windows.Forms.CheckBox ckb_protect_cn;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox gbx_alarminfo;
        private System.Windows.Forms.Label lb_UEM5Z1NLAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CLAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BLAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1ALAlarm;
        private System.Windows.Forms.Button btn_alarmstatus;
        private System.Windows.Forms.TextBox tb_alarm2;
        private System.Windows.Forms.TextBox tb_alarm4;
        private System.Windows.Forms.TextBox tb_alarm3;
        private System.Windows.Forms.TextBox tb_alarm1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lb_UEM5Z1PreTripIndex;
        private System.Windows.Forms.Label lb_UEM5Z1AlarmIndex;
        private System.Windows.Forms.TextBox tb_alalrmIndex;
        private System.Windows.Forms.TextBox tb_preprotectIndex;
        private System.Windows.Forms.Button btn_protectstatus;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox tb_respondcnt;
        private System.Windows.Forms.TextBox tb_respondfailcnt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ckb_respond;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.TextBox tb_debugrecycleInterval;
        private System.Windows.Forms.Label lb_debugcycleinterval;
        private System.Windows.Forms.CheckBox ckb_debugcycle3;
        private System.Windows.Forms.CheckBox ckb_debugcycle2;
        private System.Windows.Forms.CheckBox ckb_debugcycle1;
        private System.Windows.Forms.Button btn_debugrecycle;
        private System.Windows.Forms.Button btn_debugclear;
        private System.Windows.Forms.Button btn_debugRead3;
        private System.Windows.Forms.Button btn_debugRead2;
        private System.Windows.Forms.TextBox tb_debug3;
        private System.Windows.Forms.Label lb_debug3;
        private System.Windows.Forms.TextBox tb_debug2;
        private System.Windows.Forms.Label lb_debug2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_debugOutput;
        private System.Windows.Forms.TextBox tb_debug1;
        private System.Windows.Forms.Label lb_debug1;
        private System.Windows.Forms.Button btn_debugRead1;
        private System.Windows.Forms.Timer timer_protectread;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btn_offset;
        private System.Windows.Forms.ComboBox cbb_offset;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbb_factroypara;
        private System.Windows.Forms.GroupBox gbx_offset;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cbb_protectpara;
        private System.Windows.Forms.GroupBox gbx_preprotectInfo;
        private System.Windows.Forms.Label lb_UEM5Z1NLpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CLpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BLpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1ALpreTrip;
        private System.Windows.Forms.Button btn_pritrigger;
        private System.Windows.Forms.TextBox tb_preprotect2;
        private System.Windows.Forms.TextBox tb_preprotect4;
        private System.Windows.Forms.TextBox tb_preprotect3;
        private System.Windows.Forms.TextBox tb_preprotect1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tb_Lprotect3;
        private System.Windows.Forms.TextBox tb_Lprotect2;
        private System.Windows.Forms.TextBox tb_Lprotect4;
        private System.Windows.Forms.TextBox tb_Lprotect1;
        private System.Windows.Forms.GroupBox gbx_gndprotect;
        private System.Windows.Forms.TextBox tb_gndprotect3;
        private System.Windows.Forms.TextBox tb_gndprotect2;
        private System.Windows.Forms.TextBox tb_gndprotect1;
        private System.Windows.Forms.GroupBox gbx_Iprotect;
        private System.Windows.Forms.TextBox tb_Iprotect2;
        private System.Windows.Forms.TextBox tb_Iprotect1;
        private System.Windows.Forms.GroupBox gbx_sprotect;
        private System.Windows.Forms.TextBox tb_sprotect3;
        private System.Windows.Forms.TextBox tb_sprotect2;
        private System.Windows.Forms.TextBox tb_sprotect1;
        private System.Windows.Forms.Button btn_allpretectread;
        private System.Windows.Forms.Label lb_mode;
        private System.Windows.Forms.Label lb_currenmode;
        private System.Windows.Forms.Timer timer_currentRead;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_alarmtime;
        private System.Windows.Forms.Button btn_statisticsread;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_sprotecttime;
        private System.Windows.Forms.Button btn_alarmFlagRefresh;
        private System.Windows.Forms.Timer timer_alarmrefresh;
        private CCWin.SkinControl.GifBox gif_protectrefresh;
        private CCWin.SkinControl.GifBox gif_alarmrefresh;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.TextBox tb_offset3;

        private System.Windows.Forms.TextBox tb_offset4;

        private System.Windows.Forms.TextBox tb_PCtime;

        private CCWin.SkinControl.GifBox gif_stasticsrefresh;
        private System.Windows.Forms.Button btn_stasticsrefresh;
        private System.Windows.Forms.Timer timer_stasticsrefresh;
    }
}
