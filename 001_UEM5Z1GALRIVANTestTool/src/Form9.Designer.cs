using CCWin.SkinControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
	public partial class Form9 : Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form9));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.tb3137_1 = new System.Windows.Forms.TextBox();
            this.tb3137_2 = new System.Windows.Forms.TextBox();
            this.cb_3137electSinRead = new System.Windows.Forms.CheckBox();
            this.tb3137_3 = new System.Windows.Forms.TextBox();
            this.tb3137_5 = new System.Windows.Forms.TextBox();
            this.tb3137_4 = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cb_3137protectCurrent_cn = new System.Windows.Forms.CheckBox();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.rb_phasevolt = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.txt_3137continue_count_cn = new System.Windows.Forms.TextBox();
            this.label27_cn = new System.Windows.Forms.Label();
            this.label29_cn = new System.Windows.Forms.Label();
            this.label30_cn = new System.Windows.Forms.Label();
            this.textBox_3137interval_temcontinue_cn = new System.Windows.Forms.TextBox();
            this.btn_3137other_continue_cn = new System.Windows.Forms.Button();
            this.btn3137_currentreference = new System.Windows.Forms.Button();
            this.cb3137_currentreference_cn = new CCWin.SkinControl.SkinComboBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_downloadreport = new System.Windows.Forms.TextBox();
            this.btn_downloadreport = new System.Windows.Forms.Button();
            this.lv3137_all = new System.Windows.Forms.ListView();
            this.label2_cn = new System.Windows.Forms.Label();
            this.label3_cn = new System.Windows.Forms.Label();
            this.label1_cn = new System.Windows.Forms.Label();
            this.tb_allrepeateTime_cn = new System.Windows.Forms.TextBox();
            this.tb_allrepeateInterval_cn = new System.Windows.Forms.TextBox();
            this.btn_allrepeate_cn = new System.Windows.Forms.Button();
            this.btn3137_all = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1parity = new System.Windows.Forms.Label();
            this.lb_UEM5Z1stopbit = new System.Windows.Forms.Label();
            this.lb_UEM5Z1baudrate = new System.Windows.Forms.Label();
            this.lb_UEM5Z1address = new System.Windows.Forms.Label();
            this.tb3137_pairty = new System.Windows.Forms.TextBox();
            this.tb3137_stopbit = new System.Windows.Forms.TextBox();
            this.textBox2_3 = new System.Windows.Forms.TextBox();
            this.textBox2_2 = new System.Windows.Forms.TextBox();
            this.btn3137_communicationread = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cb_3137IDreadonly_cn = new System.Windows.Forms.CheckBox();
            this.ckb_InRo_cn = new System.Windows.Forms.CheckBox();
            this.cb_3137DevTypeReadonly_cn = new System.Windows.Forms.CheckBox();
            this.radioButton27_cn = new System.Windows.Forms.RadioButton();
            this.radioButton26_cn = new System.Windows.Forms.RadioButton();
            this.radioButton23_cn = new System.Windows.Forms.RadioButton();
            this.radioButton21_cn = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton22_cn = new System.Windows.Forms.RadioButton();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.rb_EEPROM_cn = new System.Windows.Forms.RadioButton();
            this.radioButton25_cn = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.radioButton24_cn = new System.Windows.Forms.RadioButton();
            this.radioButton28_cn = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.tb_3137VDSalarm = new System.Windows.Forms.TextBox();
            this.btn_3137VDSwrite = new System.Windows.Forms.Button();
            this.tb_t = new System.Windows.Forms.TextBox();
            this.tb_c = new System.Windows.Forms.TextBox();
            this.tb_b = new System.Windows.Forms.TextBox();
            this.tb3137_factory = new System.Windows.Forms.TextBox();
            this.comboBox2 = new CCWin.SkinControl.SkinComboBox();
            this.btn3137_factoryread = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.combox3_1 = new CCWin.SkinControl.SkinComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1AlarmT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1UndervoltT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1SprotectT = new System.Windows.Forms.Label();
            this.textBox3_9 = new System.Windows.Forms.TextBox();
            this.textBox3_6 = new System.Windows.Forms.TextBox();
            this.textBox3_3 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1MechineT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1lackphaseT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1TprotectT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1LprotectT = new System.Windows.Forms.Label();
            this.textBox3_11 = new System.Windows.Forms.TextBox();
            this.textBox3_5 = new System.Windows.Forms.TextBox();
            this.textBox3_8 = new System.Windows.Forms.TextBox();
            this.textBox3_2 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1closeOpenT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1OvervoltT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1IprotectT = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ProtectTimes = new System.Windows.Forms.Label();
            this.textBox3_10 = new System.Windows.Forms.TextBox();
            this.textBox3_4 = new System.Windows.Forms.TextBox();
            this.textBox3_7 = new System.Windows.Forms.TextBox();
            this.textBox3_1 = new System.Windows.Forms.TextBox();
            this.btn3137_statistics_read = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rb_grounding = new System.Windows.Forms.RadioButton();
            this.rbt_3137_MphaseLackingread = new System.Windows.Forms.RadioButton();
            this.rbt_3137OverCurrentprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137Phaseprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137ratedIeread = new System.Windows.Forms.RadioButton();
            this.rbt_3137_Movercurrentread = new System.Windows.Forms.RadioButton();
            this.rbt_3137OverTimeprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137VDSprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137tempProtectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137shortProtectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137NoVoltprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137OverVoltprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137LowVoltprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137Nprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137Iprotectread = new System.Windows.Forms.RadioButton();
            this.rbt_3137overLoadread = new System.Windows.Forms.RadioButton();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.tb_In = new System.Windows.Forms.TextBox();
            this.textBox4_5 = new System.Windows.Forms.TextBox();
            this.btn3137_protect = new System.Windows.Forms.Button();
            this.textBox4_3 = new System.Windows.Forms.TextBox();
            this.textBox4_2 = new System.Windows.Forms.TextBox();
            this.textBox4_4 = new System.Windows.Forms.TextBox();
            this.textBox4_1 = new System.Windows.Forms.TextBox();
            this.ckb_protect_cn = new System.Windows.Forms.CheckBox();
            this.comboBox4_1_cn = new CCWin.SkinControl.SkinComboBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1LackPhaseAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CovervoltAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CundervoltAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BovervoltAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BundervoltAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CVDSAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AovervoltAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BVDSAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AundervoltAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NSAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AVDSAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CSAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BSAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ASAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALAlarm = new System.Windows.Forms.Label();
            this.lb_3137alarmtime = new System.Windows.Forms.Label();
            this.tb_3137alarmTime = new System.Windows.Forms.TextBox();
            this.textBox8_19 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox8_20 = new System.Windows.Forms.TextBox();
            this.textBox8_16 = new System.Windows.Forms.TextBox();
            this.btn3137_alarmstatus = new System.Windows.Forms.Button();
            this.textBox8_17 = new System.Windows.Forms.TextBox();
            this.textBox8_13 = new System.Windows.Forms.TextBox();
            this.textBox8_14 = new System.Windows.Forms.TextBox();
            this.textBox8_22 = new System.Windows.Forms.TextBox();
            this.textBox8_21 = new System.Windows.Forms.TextBox();
            this.textBox8_10 = new System.Windows.Forms.TextBox();
            this.textBox8_18 = new System.Windows.Forms.TextBox();
            this.textBox8_8 = new System.Windows.Forms.TextBox();
            this.textBox8_15 = new System.Windows.Forms.TextBox();
            this.textBox8_12 = new System.Windows.Forms.TextBox();
            this.textBox8_7 = new System.Windows.Forms.TextBox();
            this.textBox8_11 = new System.Windows.Forms.TextBox();
            this.textBox8_9 = new System.Windows.Forms.TextBox();
            this.textBox8_6 = new System.Windows.Forms.TextBox();
            this.textBox8_2 = new System.Windows.Forms.TextBox();
            this.textBox8_4 = new System.Windows.Forms.TextBox();
            this.textBox8_3 = new System.Windows.Forms.TextBox();
            this.textBox8_5 = new System.Windows.Forms.TextBox();
            this.textBox8_1 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1TripIndex = new System.Windows.Forms.Label();
            this.lb_UEM5Z1PreTripIndex = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AlarmIndex = new System.Windows.Forms.Label();
            this.textBox7_3 = new System.Windows.Forms.TextBox();
            this.textBox7_1 = new System.Windows.Forms.TextBox();
            this.textBox7_2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn3137_protectstatus = new System.Windows.Forms.Button();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.textBox10_16 = new System.Windows.Forms.TextBox();
            this.btn3137_trigger = new System.Windows.Forms.Button();
            this.textBox10_20 = new System.Windows.Forms.TextBox();
            this.textBox10_19 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1LackphaseTrip = new System.Windows.Forms.Label();
            this.textBox10_23 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1COvervoltTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BOvervoltTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AOvervoltTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CUndervoltTrip = new System.Windows.Forms.Label();
            this.textBox10_17 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1BUndervoltTrip = new System.Windows.Forms.Label();
            this.textBox10_15 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1AUndervoltTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTTrip = new System.Windows.Forms.Label();
            this.textBox10_14 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1BTTrip = new System.Windows.Forms.Label();
            this.textBox10_13 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1ATTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NITrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CITrip = new System.Windows.Forms.Label();
            this.textBox10_21 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1BITrip = new System.Windows.Forms.Label();
            this.textBox10_18 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1AITrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NSTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CSTrip = new System.Windows.Forms.Label();
            this.textBox10_22 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1BSTrip = new System.Windows.Forms.Label();
            this.textBox10_10 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1ASTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLTrip = new System.Windows.Forms.Label();
            this.textBox10_8 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1BLTrip = new System.Windows.Forms.Label();
            this.textBox10_5 = new System.Windows.Forms.TextBox();
            this.lb_UEM5Z1ALTrip = new System.Windows.Forms.Label();
            this.textBox10_12 = new System.Windows.Forms.TextBox();
            this.textBox10_6 = new System.Windows.Forms.TextBox();
            this.textBox10_11 = new System.Windows.Forms.TextBox();
            this.textBox10_7 = new System.Windows.Forms.TextBox();
            this.textBox10_9 = new System.Windows.Forms.TextBox();
            this.textBox10_2 = new System.Windows.Forms.TextBox();
            this.textBox10_4 = new System.Windows.Forms.TextBox();
            this.textBox10_3 = new System.Windows.Forms.TextBox();
            this.textBox10_1 = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1COvervoltpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BOvervoltpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALackPhasepreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AOvervoltpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CUndervoltpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BUndervoltpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AUndervoltpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NSpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CSpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BSpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ASpreTrip = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALpreTrip = new System.Windows.Forms.Label();
            this.textBox9_19 = new System.Windows.Forms.TextBox();
            this.textBox9_17 = new System.Windows.Forms.TextBox();
            this.textBox9_15 = new System.Windows.Forms.TextBox();
            this.btn3137_pritrigger = new System.Windows.Forms.Button();
            this.textBox9_13 = new System.Windows.Forms.TextBox();
            this.textBox9_10 = new System.Windows.Forms.TextBox();
            this.textBox9_8 = new System.Windows.Forms.TextBox();
            this.textBox9_7 = new System.Windows.Forms.TextBox();
            this.textBox9_18 = new System.Windows.Forms.TextBox();
            this.textBox9_6 = new System.Windows.Forms.TextBox();
            this.textBox9_16 = new System.Windows.Forms.TextBox();
            this.textBox9_14 = new System.Windows.Forms.TextBox();
            this.textBox9_12 = new System.Windows.Forms.TextBox();
            this.textBox9_2 = new System.Windows.Forms.TextBox();
            this.textBox9_5 = new System.Windows.Forms.TextBox();
            this.textBox9_4 = new System.Windows.Forms.TextBox();
            this.textBox9_3 = new System.Windows.Forms.TextBox();
            this.textBox9_11 = new System.Windows.Forms.TextBox();
            this.textBox9_9 = new System.Windows.Forms.TextBox();
            this.textBox9_1 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_3137divItemprotect = new System.Windows.Forms.TextBox();
            this.tb_3137triggerState = new System.Windows.Forms.TextBox();
            this.tb_3137protectTime = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.btn_adjustreference = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.pbox_open_close = new System.Windows.Forms.PictureBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.pic_off = new System.Windows.Forms.PictureBox();
            this.pic_trip = new System.Windows.Forms.PictureBox();
            this.pic_on = new System.Windows.Forms.PictureBox();
            this.lb_switchstatelb = new System.Windows.Forms.Label();
            this.tb_operatefailcnt = new System.Windows.Forms.TextBox();
            this.tb_3137autointerval = new System.Windows.Forms.TextBox();
            this.btn_Autocountclear = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_operatecnt = new System.Windows.Forms.TextBox();
            this.btn3137_3137atuostart = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckb_3137Auto_mototriggertoclose = new System.Windows.Forms.CheckBox();
            this.ckb_3137Auto_mototriptoclose = new System.Windows.Forms.CheckBox();
            this.ckb_3137Auto_mototrigger = new System.Windows.Forms.CheckBox();
            this.ckb_3137Auto_trip = new System.Windows.Forms.CheckBox();
            this.pbox_trip_close = new System.Windows.Forms.PictureBox();
            this.pbox_open = new System.Windows.Forms.PictureBox();
            this.pbox_trip = new System.Windows.Forms.PictureBox();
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
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.tb3137_error = new System.Windows.Forms.TextBox();
            this.comboBox6_1_None = new CCWin.SkinControl.SkinComboBox();
            this.btn3173_errorstyle = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.skinToolTip1 = new CCWin.SkinToolTip(this.components);
            this.rbt_voltIndex = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_open_close)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_trip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_on)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_trip_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_open)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_trip)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage1.Controls.Add(this.groupBox30);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.groupBox17);
            this.groupBox30.Controls.Add(this.groupBox15);
            this.groupBox30.Controls.Add(this.txt_3137continue_count_cn);
            this.groupBox30.Controls.Add(this.label27_cn);
            this.groupBox30.Controls.Add(this.label29_cn);
            this.groupBox30.Controls.Add(this.label30_cn);
            this.groupBox30.Controls.Add(this.textBox_3137interval_temcontinue_cn);
            this.groupBox30.Controls.Add(this.btn_3137other_continue_cn);
            this.groupBox30.Controls.Add(this.btn3137_currentreference);
            this.groupBox30.Controls.Add(this.cb3137_currentreference_cn);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.tb3137_1);
            this.groupBox17.Controls.Add(this.tb3137_2);
            this.groupBox17.Controls.Add(this.cb_3137electSinRead);
            this.groupBox17.Controls.Add(this.tb3137_3);
            this.groupBox17.Controls.Add(this.tb3137_5);
            this.groupBox17.Controls.Add(this.tb3137_4);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // tb3137_1
            // 
            resources.ApplyResources(this.tb3137_1, "tb3137_1");
            this.tb3137_1.Name = "tb3137_1";
            // 
            // tb3137_2
            // 
            resources.ApplyResources(this.tb3137_2, "tb3137_2");
            this.tb3137_2.Name = "tb3137_2";
            // 
            // cb_3137electSinRead
            // 
            resources.ApplyResources(this.cb_3137electSinRead, "cb_3137electSinRead");
            this.cb_3137electSinRead.Name = "cb_3137electSinRead";
            this.cb_3137electSinRead.UseVisualStyleBackColor = true;
            // 
            // tb3137_3
            // 
            resources.ApplyResources(this.tb3137_3, "tb3137_3");
            this.tb3137_3.Name = "tb3137_3";
            // 
            // tb3137_5
            // 
            resources.ApplyResources(this.tb3137_5, "tb3137_5");
            this.tb3137_5.Name = "tb3137_5";
            // 
            // tb3137_4
            // 
            resources.ApplyResources(this.tb3137_4, "tb3137_4");
            this.tb3137_4.Name = "tb3137_4";
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox15.Controls.Add(this.cb_3137protectCurrent_cn);
            this.groupBox15.Controls.Add(this.radioButton14);
            this.groupBox15.Controls.Add(this.radioButton13);
            this.groupBox15.Controls.Add(this.radioButton9);
            this.groupBox15.Controls.Add(this.radioButton12);
            this.groupBox15.Controls.Add(this.radioButton8);
            this.groupBox15.Controls.Add(this.radioButton7);
            this.groupBox15.Controls.Add(this.radioButton11);
            this.groupBox15.Controls.Add(this.rbt_voltIndex);
            this.groupBox15.Controls.Add(this.radioButton6);
            this.groupBox15.Controls.Add(this.radioButton5);
            this.groupBox15.Controls.Add(this.radioButton4);
            this.groupBox15.Controls.Add(this.radioButton3);
            this.groupBox15.Controls.Add(this.radioButton2);
            this.groupBox15.Controls.Add(this.rb_phasevolt);
            this.groupBox15.Controls.Add(this.radioButton1);
            this.groupBox15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // cb_3137protectCurrent_cn
            // 
            resources.ApplyResources(this.cb_3137protectCurrent_cn, "cb_3137protectCurrent_cn");
            this.cb_3137protectCurrent_cn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.cb_3137protectCurrent_cn.Name = "cb_3137protectCurrent_cn";
            this.cb_3137protectCurrent_cn.UseVisualStyleBackColor = false;
            // 
            // radioButton14
            // 
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabStop = true;
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton13
            // 
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabStop = true;
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton9
            // 
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabStop = true;
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton12
            // 
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabStop = true;
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton8
            // 
            resources.ApplyResources(this.radioButton8, "radioButton8");
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.TabStop = true;
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton7
            // 
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            this.radioButton7.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton11
            // 
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabStop = true;
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // rb_phasevolt
            // 
            resources.ApplyResources(this.rb_phasevolt, "rb_phasevolt");
            this.rb_phasevolt.Name = "rb_phasevolt";
            this.rb_phasevolt.TabStop = true;
            this.toolTip1.SetToolTip(this.rb_phasevolt, resources.GetString("rb_phasevolt.ToolTip"));
            this.skinToolTip1.SetToolTip(this.rb_phasevolt, resources.GetString("rb_phasevolt.ToolTip1"));
            this.rb_phasevolt.UseVisualStyleBackColor = true;
            this.rb_phasevolt.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // txt_3137continue_count_cn
            // 
            resources.ApplyResources(this.txt_3137continue_count_cn, "txt_3137continue_count_cn");
            this.txt_3137continue_count_cn.Name = "txt_3137continue_count_cn";
            // 
            // label27_cn
            // 
            resources.ApplyResources(this.label27_cn, "label27_cn");
            this.label27_cn.Name = "label27_cn";
            // 
            // label29_cn
            // 
            resources.ApplyResources(this.label29_cn, "label29_cn");
            this.label29_cn.Name = "label29_cn";
            // 
            // label30_cn
            // 
            resources.ApplyResources(this.label30_cn, "label30_cn");
            this.label30_cn.Name = "label30_cn";
            // 
            // textBox_3137interval_temcontinue_cn
            // 
            resources.ApplyResources(this.textBox_3137interval_temcontinue_cn, "textBox_3137interval_temcontinue_cn");
            this.textBox_3137interval_temcontinue_cn.Name = "textBox_3137interval_temcontinue_cn";
            // 
            // btn_3137other_continue_cn
            // 
            resources.ApplyResources(this.btn_3137other_continue_cn, "btn_3137other_continue_cn");
            this.btn_3137other_continue_cn.Name = "btn_3137other_continue_cn";
            this.btn_3137other_continue_cn.UseVisualStyleBackColor = true;
            this.btn_3137other_continue_cn.Click += new System.EventHandler(this.btn_3137other_continue_Click);
            // 
            // btn3137_currentreference
            // 
            resources.ApplyResources(this.btn3137_currentreference, "btn3137_currentreference");
            this.btn3137_currentreference.Name = "btn3137_currentreference";
            this.btn3137_currentreference.UseVisualStyleBackColor = true;
            this.btn3137_currentreference.Click += new System.EventHandler(this.btn3137_currentreference_Click);
            // 
            // cb3137_currentreference_cn
            // 
            this.cb3137_currentreference_cn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.cb3137_currentreference_cn, "cb3137_currentreference_cn");
            this.cb3137_currentreference_cn.FormattingEnabled = true;
            this.cb3137_currentreference_cn.Items.AddRange(new object[] {
            resources.GetString("cb3137_currentreference_cn.Items"),
            resources.GetString("cb3137_currentreference_cn.Items1"),
            resources.GetString("cb3137_currentreference_cn.Items2"),
            resources.GetString("cb3137_currentreference_cn.Items3"),
            resources.GetString("cb3137_currentreference_cn.Items4"),
            resources.GetString("cb3137_currentreference_cn.Items5"),
            resources.GetString("cb3137_currentreference_cn.Items6"),
            resources.GetString("cb3137_currentreference_cn.Items7"),
            resources.GetString("cb3137_currentreference_cn.Items8"),
            resources.GetString("cb3137_currentreference_cn.Items9"),
            resources.GetString("cb3137_currentreference_cn.Items10"),
            resources.GetString("cb3137_currentreference_cn.Items11"),
            resources.GetString("cb3137_currentreference_cn.Items12"),
            resources.GetString("cb3137_currentreference_cn.Items13"),
            resources.GetString("cb3137_currentreference_cn.Items14")});
            this.cb3137_currentreference_cn.Name = "cb3137_currentreference_cn";
            this.cb3137_currentreference_cn.WaterText = "";
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage12.Controls.Add(this.label1);
            this.tabPage12.Controls.Add(this.tb_downloadreport);
            this.tabPage12.Controls.Add(this.btn_downloadreport);
            this.tabPage12.Controls.Add(this.lv3137_all);
            this.tabPage12.Controls.Add(this.label2_cn);
            this.tabPage12.Controls.Add(this.label3_cn);
            this.tabPage12.Controls.Add(this.label1_cn);
            this.tabPage12.Controls.Add(this.tb_allrepeateTime_cn);
            this.tabPage12.Controls.Add(this.tb_allrepeateInterval_cn);
            this.tabPage12.Controls.Add(this.btn_allrepeate_cn);
            this.tabPage12.Controls.Add(this.btn3137_all);
            resources.ApplyResources(this.tabPage12, "tabPage12");
            this.tabPage12.Name = "tabPage12";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tb_downloadreport
            // 
            resources.ApplyResources(this.tb_downloadreport, "tb_downloadreport");
            this.tb_downloadreport.Name = "tb_downloadreport";
            // 
            // btn_downloadreport
            // 
            resources.ApplyResources(this.btn_downloadreport, "btn_downloadreport");
            this.btn_downloadreport.Name = "btn_downloadreport";
            this.btn_downloadreport.UseVisualStyleBackColor = true;
            this.btn_downloadreport.Click += new System.EventHandler(this.btn_downloadreport_Click);
            // 
            // lv3137_all
            // 
            this.lv3137_all.CheckBoxes = true;
            this.lv3137_all.FullRowSelect = true;
            this.lv3137_all.GridLines = true;
            this.lv3137_all.HideSelection = false;
            resources.ApplyResources(this.lv3137_all, "lv3137_all");
            this.lv3137_all.Name = "lv3137_all";
            this.lv3137_all.Scrollable = false;
            this.lv3137_all.UseCompatibleStateImageBehavior = false;
            this.lv3137_all.View = System.Windows.Forms.View.Details;
            // 
            // label2_cn
            // 
            resources.ApplyResources(this.label2_cn, "label2_cn");
            this.label2_cn.Name = "label2_cn";
            // 
            // label3_cn
            // 
            resources.ApplyResources(this.label3_cn, "label3_cn");
            this.label3_cn.Name = "label3_cn";
            // 
            // label1_cn
            // 
            resources.ApplyResources(this.label1_cn, "label1_cn");
            this.label1_cn.Name = "label1_cn";
            // 
            // tb_allrepeateTime_cn
            // 
            resources.ApplyResources(this.tb_allrepeateTime_cn, "tb_allrepeateTime_cn");
            this.tb_allrepeateTime_cn.Name = "tb_allrepeateTime_cn";
            // 
            // tb_allrepeateInterval_cn
            // 
            resources.ApplyResources(this.tb_allrepeateInterval_cn, "tb_allrepeateInterval_cn");
            this.tb_allrepeateInterval_cn.Name = "tb_allrepeateInterval_cn";
            // 
            // btn_allrepeate_cn
            // 
            resources.ApplyResources(this.btn_allrepeate_cn, "btn_allrepeate_cn");
            this.btn_allrepeate_cn.Name = "btn_allrepeate_cn";
            this.btn_allrepeate_cn.UseVisualStyleBackColor = true;
            this.btn_allrepeate_cn.Click += new System.EventHandler(this.btn_allrepeate_Click);
            // 
            // btn3137_all
            // 
            resources.ApplyResources(this.btn3137_all, "btn3137_all");
            this.btn3137_all.Name = "btn3137_all";
            this.btn3137_all.UseVisualStyleBackColor = true;
            this.btn3137_all.Click += new System.EventHandler(this.btn3137_all_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lb_UEM5Z1parity);
            this.groupBox9.Controls.Add(this.lb_UEM5Z1stopbit);
            this.groupBox9.Controls.Add(this.lb_UEM5Z1baudrate);
            this.groupBox9.Controls.Add(this.lb_UEM5Z1address);
            this.groupBox9.Controls.Add(this.tb3137_pairty);
            this.groupBox9.Controls.Add(this.tb3137_stopbit);
            this.groupBox9.Controls.Add(this.textBox2_3);
            this.groupBox9.Controls.Add(this.textBox2_2);
            this.groupBox9.Controls.Add(this.btn3137_communicationread);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // lb_UEM5Z1parity
            // 
            resources.ApplyResources(this.lb_UEM5Z1parity, "lb_UEM5Z1parity");
            this.lb_UEM5Z1parity.Name = "lb_UEM5Z1parity";
            // 
            // lb_UEM5Z1stopbit
            // 
            resources.ApplyResources(this.lb_UEM5Z1stopbit, "lb_UEM5Z1stopbit");
            this.lb_UEM5Z1stopbit.Name = "lb_UEM5Z1stopbit";
            // 
            // lb_UEM5Z1baudrate
            // 
            resources.ApplyResources(this.lb_UEM5Z1baudrate, "lb_UEM5Z1baudrate");
            this.lb_UEM5Z1baudrate.Name = "lb_UEM5Z1baudrate";
            // 
            // lb_UEM5Z1address
            // 
            resources.ApplyResources(this.lb_UEM5Z1address, "lb_UEM5Z1address");
            this.lb_UEM5Z1address.Name = "lb_UEM5Z1address";
            // 
            // tb3137_pairty
            // 
            resources.ApplyResources(this.tb3137_pairty, "tb3137_pairty");
            this.tb3137_pairty.Name = "tb3137_pairty";
            // 
            // tb3137_stopbit
            // 
            resources.ApplyResources(this.tb3137_stopbit, "tb3137_stopbit");
            this.tb3137_stopbit.Name = "tb3137_stopbit";
            // 
            // textBox2_3
            // 
            resources.ApplyResources(this.textBox2_3, "textBox2_3");
            this.textBox2_3.Name = "textBox2_3";
            // 
            // textBox2_2
            // 
            resources.ApplyResources(this.textBox2_2, "textBox2_2");
            this.textBox2_2.Name = "textBox2_2";
            // 
            // btn3137_communicationread
            // 
            resources.ApplyResources(this.btn3137_communicationread, "btn3137_communicationread");
            this.btn3137_communicationread.Name = "btn3137_communicationread";
            this.btn3137_communicationread.UseVisualStyleBackColor = true;
            this.btn3137_communicationread.Click += new System.EventHandler(this.btn3137_communicationread_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox16);
            this.groupBox8.Controls.Add(this.tb_3137VDSalarm);
            this.groupBox8.Controls.Add(this.btn_3137VDSwrite);
            this.groupBox8.Controls.Add(this.tb_t);
            this.groupBox8.Controls.Add(this.tb_c);
            this.groupBox8.Controls.Add(this.tb_b);
            this.groupBox8.Controls.Add(this.tb3137_factory);
            this.groupBox8.Controls.Add(this.comboBox2);
            this.groupBox8.Controls.Add(this.btn3137_factoryread);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cb_3137IDreadonly_cn);
            this.groupBox16.Controls.Add(this.ckb_InRo_cn);
            this.groupBox16.Controls.Add(this.cb_3137DevTypeReadonly_cn);
            this.groupBox16.Controls.Add(this.radioButton27_cn);
            this.groupBox16.Controls.Add(this.radioButton26_cn);
            this.groupBox16.Controls.Add(this.radioButton23_cn);
            this.groupBox16.Controls.Add(this.radioButton21_cn);
            this.groupBox16.Controls.Add(this.radioButton10);
            this.groupBox16.Controls.Add(this.radioButton22_cn);
            this.groupBox16.Controls.Add(this.radioButton31);
            this.groupBox16.Controls.Add(this.rb_EEPROM_cn);
            this.groupBox16.Controls.Add(this.radioButton25_cn);
            this.groupBox16.Controls.Add(this.radioButton30);
            this.groupBox16.Controls.Add(this.radioButton24_cn);
            this.groupBox16.Controls.Add(this.radioButton28_cn);
            this.groupBox16.Controls.Add(this.radioButton20);
            this.groupBox16.Controls.Add(this.radioButton19);
            this.groupBox16.Controls.Add(this.radioButton18);
            this.groupBox16.Controls.Add(this.radioButton17);
            this.groupBox16.Controls.Add(this.radioButton16);
            this.groupBox16.Controls.Add(this.radioButton15);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // cb_3137IDreadonly_cn
            // 
            resources.ApplyResources(this.cb_3137IDreadonly_cn, "cb_3137IDreadonly_cn");
            this.cb_3137IDreadonly_cn.Name = "cb_3137IDreadonly_cn";
            this.toolTip1.SetToolTip(this.cb_3137IDreadonly_cn, resources.GetString("cb_3137IDreadonly_cn.ToolTip"));
            this.skinToolTip1.SetToolTip(this.cb_3137IDreadonly_cn, resources.GetString("cb_3137IDreadonly_cn.ToolTip1"));
            this.cb_3137IDreadonly_cn.UseVisualStyleBackColor = true;
            this.cb_3137IDreadonly_cn.CheckedChanged += new System.EventHandler(this.cb_3137IDreadonly_CheckedChanged_1);
            // 
            // ckb_InRo_cn
            // 
            resources.ApplyResources(this.ckb_InRo_cn, "ckb_InRo_cn");
            this.ckb_InRo_cn.Name = "ckb_InRo_cn";
            this.toolTip1.SetToolTip(this.ckb_InRo_cn, resources.GetString("ckb_InRo_cn.ToolTip"));
            this.skinToolTip1.SetToolTip(this.ckb_InRo_cn, resources.GetString("ckb_InRo_cn.ToolTip1"));
            this.ckb_InRo_cn.UseVisualStyleBackColor = true;
            this.ckb_InRo_cn.CheckedChanged += new System.EventHandler(this.ckb_InRo_CheckedChanged);
            // 
            // cb_3137DevTypeReadonly_cn
            // 
            resources.ApplyResources(this.cb_3137DevTypeReadonly_cn, "cb_3137DevTypeReadonly_cn");
            this.cb_3137DevTypeReadonly_cn.Name = "cb_3137DevTypeReadonly_cn";
            this.toolTip1.SetToolTip(this.cb_3137DevTypeReadonly_cn, resources.GetString("cb_3137DevTypeReadonly_cn.ToolTip"));
            this.skinToolTip1.SetToolTip(this.cb_3137DevTypeReadonly_cn, resources.GetString("cb_3137DevTypeReadonly_cn.ToolTip1"));
            this.cb_3137DevTypeReadonly_cn.UseVisualStyleBackColor = true;
            this.cb_3137DevTypeReadonly_cn.CheckedChanged += new System.EventHandler(this.cb_3137DevTypeReadonly_CheckedChanged);
            // 
            // radioButton27_cn
            // 
            resources.ApplyResources(this.radioButton27_cn, "radioButton27_cn");
            this.radioButton27_cn.Name = "radioButton27_cn";
            this.radioButton27_cn.TabStop = true;
            this.radioButton27_cn.UseVisualStyleBackColor = true;
            this.radioButton27_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton26_cn
            // 
            resources.ApplyResources(this.radioButton26_cn, "radioButton26_cn");
            this.radioButton26_cn.Name = "radioButton26_cn";
            this.radioButton26_cn.TabStop = true;
            this.radioButton26_cn.UseVisualStyleBackColor = true;
            this.radioButton26_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton23_cn
            // 
            resources.ApplyResources(this.radioButton23_cn, "radioButton23_cn");
            this.radioButton23_cn.Name = "radioButton23_cn";
            this.radioButton23_cn.TabStop = true;
            this.radioButton23_cn.UseVisualStyleBackColor = true;
            this.radioButton23_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton21_cn
            // 
            resources.ApplyResources(this.radioButton21_cn, "radioButton21_cn");
            this.radioButton21_cn.Name = "radioButton21_cn";
            this.radioButton21_cn.TabStop = true;
            this.radioButton21_cn.UseVisualStyleBackColor = true;
            this.radioButton21_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton10
            // 
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton22_cn
            // 
            resources.ApplyResources(this.radioButton22_cn, "radioButton22_cn");
            this.radioButton22_cn.Name = "radioButton22_cn";
            this.radioButton22_cn.TabStop = true;
            this.radioButton22_cn.UseVisualStyleBackColor = true;
            this.radioButton22_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton31
            // 
            resources.ApplyResources(this.radioButton31, "radioButton31");
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.TabStop = true;
            this.radioButton31.UseVisualStyleBackColor = true;
            this.radioButton31.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // rb_EEPROM_cn
            // 
            resources.ApplyResources(this.rb_EEPROM_cn, "rb_EEPROM_cn");
            this.rb_EEPROM_cn.Name = "rb_EEPROM_cn";
            this.rb_EEPROM_cn.TabStop = true;
            this.rb_EEPROM_cn.UseVisualStyleBackColor = true;
            this.rb_EEPROM_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton25_cn
            // 
            resources.ApplyResources(this.radioButton25_cn, "radioButton25_cn");
            this.radioButton25_cn.Name = "radioButton25_cn";
            this.radioButton25_cn.TabStop = true;
            this.radioButton25_cn.UseVisualStyleBackColor = true;
            this.radioButton25_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton30
            // 
            resources.ApplyResources(this.radioButton30, "radioButton30");
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton30, resources.GetString("radioButton30.ToolTip"));
            this.skinToolTip1.SetToolTip(this.radioButton30, resources.GetString("radioButton30.ToolTip1"));
            this.radioButton30.UseVisualStyleBackColor = true;
            this.radioButton30.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton24_cn
            // 
            resources.ApplyResources(this.radioButton24_cn, "radioButton24_cn");
            this.radioButton24_cn.Name = "radioButton24_cn";
            this.radioButton24_cn.TabStop = true;
            this.radioButton24_cn.UseVisualStyleBackColor = true;
            this.radioButton24_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton28_cn
            // 
            resources.ApplyResources(this.radioButton28_cn, "radioButton28_cn");
            this.radioButton28_cn.Name = "radioButton28_cn";
            this.radioButton28_cn.TabStop = true;
            this.radioButton28_cn.UseVisualStyleBackColor = true;
            this.radioButton28_cn.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton20
            // 
            resources.ApplyResources(this.radioButton20, "radioButton20");
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabStop = true;
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton19
            // 
            resources.ApplyResources(this.radioButton19, "radioButton19");
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabStop = true;
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton18
            // 
            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabStop = true;
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton17
            // 
            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabStop = true;
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton16
            // 
            resources.ApplyResources(this.radioButton16, "radioButton16");
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton16, resources.GetString("radioButton16.ToolTip"));
            this.skinToolTip1.SetToolTip(this.radioButton16, resources.GetString("radioButton16.ToolTip1"));
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // radioButton15
            // 
            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabStop = true;
            this.toolTip1.SetToolTip(this.radioButton15, resources.GetString("radioButton15.ToolTip"));
            this.skinToolTip1.SetToolTip(this.radioButton15, resources.GetString("radioButton15.ToolTip1"));
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.Click += new System.EventHandler(this.radioButton27_Click);
            // 
            // tb_3137VDSalarm
            // 
            resources.ApplyResources(this.tb_3137VDSalarm, "tb_3137VDSalarm");
            this.tb_3137VDSalarm.Name = "tb_3137VDSalarm";
            // 
            // btn_3137VDSwrite
            // 
            resources.ApplyResources(this.btn_3137VDSwrite, "btn_3137VDSwrite");
            this.btn_3137VDSwrite.Name = "btn_3137VDSwrite";
            this.btn_3137VDSwrite.UseVisualStyleBackColor = true;
            this.btn_3137VDSwrite.Click += new System.EventHandler(this.btn_3137VDSwrite_Click);
            // 
            // tb_t
            // 
            resources.ApplyResources(this.tb_t, "tb_t");
            this.tb_t.Name = "tb_t";
            // 
            // tb_c
            // 
            resources.ApplyResources(this.tb_c, "tb_c");
            this.tb_c.Name = "tb_c";
            // 
            // tb_b
            // 
            resources.ApplyResources(this.tb_b, "tb_b");
            this.tb_b.Name = "tb_b";
            // 
            // tb3137_factory
            // 
            resources.ApplyResources(this.tb3137_factory, "tb3137_factory");
            this.tb3137_factory.Name = "tb3137_factory";
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4"),
            resources.GetString("comboBox2.Items5"),
            resources.GetString("comboBox2.Items6"),
            resources.GetString("comboBox2.Items7"),
            resources.GetString("comboBox2.Items8"),
            resources.GetString("comboBox2.Items9"),
            resources.GetString("comboBox2.Items10"),
            resources.GetString("comboBox2.Items11"),
            resources.GetString("comboBox2.Items12"),
            resources.GetString("comboBox2.Items13"),
            resources.GetString("comboBox2.Items14"),
            resources.GetString("comboBox2.Items15"),
            resources.GetString("comboBox2.Items16"),
            resources.GetString("comboBox2.Items17"),
            resources.GetString("comboBox2.Items18")});
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.WaterText = "";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // btn3137_factoryread
            // 
            resources.ApplyResources(this.btn3137_factoryread, "btn3137_factoryread");
            this.btn3137_factoryread.Name = "btn3137_factoryread";
            this.btn3137_factoryread.UseVisualStyleBackColor = true;
            this.btn3137_factoryread.Click += new System.EventHandler(this.btn3137_factoryread_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage3.Controls.Add(this.combox3_1);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.groupBox11);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.btn3137_statistics_read);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // combox3_1
            // 
            this.combox3_1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.combox3_1, "combox3_1");
            this.combox3_1.FormattingEnabled = true;
            this.combox3_1.Items.AddRange(new object[] {
            resources.GetString("combox3_1.Items")});
            this.combox3_1.Name = "combox3_1";
            this.combox3_1.WaterText = "";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lb_UEM5Z1AlarmT);
            this.groupBox12.Controls.Add(this.lb_UEM5Z1UndervoltT);
            this.groupBox12.Controls.Add(this.lb_UEM5Z1SprotectT);
            this.groupBox12.Controls.Add(this.textBox3_9);
            this.groupBox12.Controls.Add(this.textBox3_6);
            this.groupBox12.Controls.Add(this.textBox3_3);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // lb_UEM5Z1AlarmT
            // 
            resources.ApplyResources(this.lb_UEM5Z1AlarmT, "lb_UEM5Z1AlarmT");
            this.lb_UEM5Z1AlarmT.Name = "lb_UEM5Z1AlarmT";
            // 
            // lb_UEM5Z1UndervoltT
            // 
            resources.ApplyResources(this.lb_UEM5Z1UndervoltT, "lb_UEM5Z1UndervoltT");
            this.lb_UEM5Z1UndervoltT.Name = "lb_UEM5Z1UndervoltT";
            // 
            // lb_UEM5Z1SprotectT
            // 
            resources.ApplyResources(this.lb_UEM5Z1SprotectT, "lb_UEM5Z1SprotectT");
            this.lb_UEM5Z1SprotectT.Name = "lb_UEM5Z1SprotectT";
            // 
            // textBox3_9
            // 
            resources.ApplyResources(this.textBox3_9, "textBox3_9");
            this.textBox3_9.Name = "textBox3_9";
            // 
            // textBox3_6
            // 
            resources.ApplyResources(this.textBox3_6, "textBox3_6");
            this.textBox3_6.Name = "textBox3_6";
            // 
            // textBox3_3
            // 
            resources.ApplyResources(this.textBox3_3, "textBox3_3");
            this.textBox3_3.Name = "textBox3_3";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lb_UEM5Z1MechineT);
            this.groupBox11.Controls.Add(this.lb_UEM5Z1lackphaseT);
            this.groupBox11.Controls.Add(this.lb_UEM5Z1TprotectT);
            this.groupBox11.Controls.Add(this.lb_UEM5Z1LprotectT);
            this.groupBox11.Controls.Add(this.textBox3_11);
            this.groupBox11.Controls.Add(this.textBox3_5);
            this.groupBox11.Controls.Add(this.textBox3_8);
            this.groupBox11.Controls.Add(this.textBox3_2);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // lb_UEM5Z1MechineT
            // 
            resources.ApplyResources(this.lb_UEM5Z1MechineT, "lb_UEM5Z1MechineT");
            this.lb_UEM5Z1MechineT.Name = "lb_UEM5Z1MechineT";
            // 
            // lb_UEM5Z1lackphaseT
            // 
            resources.ApplyResources(this.lb_UEM5Z1lackphaseT, "lb_UEM5Z1lackphaseT");
            this.lb_UEM5Z1lackphaseT.Name = "lb_UEM5Z1lackphaseT";
            // 
            // lb_UEM5Z1TprotectT
            // 
            resources.ApplyResources(this.lb_UEM5Z1TprotectT, "lb_UEM5Z1TprotectT");
            this.lb_UEM5Z1TprotectT.Name = "lb_UEM5Z1TprotectT";
            // 
            // lb_UEM5Z1LprotectT
            // 
            resources.ApplyResources(this.lb_UEM5Z1LprotectT, "lb_UEM5Z1LprotectT");
            this.lb_UEM5Z1LprotectT.Name = "lb_UEM5Z1LprotectT";
            // 
            // textBox3_11
            // 
            resources.ApplyResources(this.textBox3_11, "textBox3_11");
            this.textBox3_11.Name = "textBox3_11";
            // 
            // textBox3_5
            // 
            resources.ApplyResources(this.textBox3_5, "textBox3_5");
            this.textBox3_5.Name = "textBox3_5";
            // 
            // textBox3_8
            // 
            resources.ApplyResources(this.textBox3_8, "textBox3_8");
            this.textBox3_8.Name = "textBox3_8";
            // 
            // textBox3_2
            // 
            resources.ApplyResources(this.textBox3_2, "textBox3_2");
            this.textBox3_2.Name = "textBox3_2";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lb_UEM5Z1closeOpenT);
            this.groupBox10.Controls.Add(this.lb_UEM5Z1OvervoltT);
            this.groupBox10.Controls.Add(this.lb_UEM5Z1IprotectT);
            this.groupBox10.Controls.Add(this.lb_UEM5Z1ProtectTimes);
            this.groupBox10.Controls.Add(this.textBox3_10);
            this.groupBox10.Controls.Add(this.textBox3_4);
            this.groupBox10.Controls.Add(this.textBox3_7);
            this.groupBox10.Controls.Add(this.textBox3_1);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // lb_UEM5Z1closeOpenT
            // 
            resources.ApplyResources(this.lb_UEM5Z1closeOpenT, "lb_UEM5Z1closeOpenT");
            this.lb_UEM5Z1closeOpenT.Name = "lb_UEM5Z1closeOpenT";
            // 
            // lb_UEM5Z1OvervoltT
            // 
            resources.ApplyResources(this.lb_UEM5Z1OvervoltT, "lb_UEM5Z1OvervoltT");
            this.lb_UEM5Z1OvervoltT.Name = "lb_UEM5Z1OvervoltT";
            // 
            // lb_UEM5Z1IprotectT
            // 
            resources.ApplyResources(this.lb_UEM5Z1IprotectT, "lb_UEM5Z1IprotectT");
            this.lb_UEM5Z1IprotectT.Name = "lb_UEM5Z1IprotectT";
            // 
            // lb_UEM5Z1ProtectTimes
            // 
            resources.ApplyResources(this.lb_UEM5Z1ProtectTimes, "lb_UEM5Z1ProtectTimes");
            this.lb_UEM5Z1ProtectTimes.Name = "lb_UEM5Z1ProtectTimes";
            // 
            // textBox3_10
            // 
            resources.ApplyResources(this.textBox3_10, "textBox3_10");
            this.textBox3_10.Name = "textBox3_10";
            // 
            // textBox3_4
            // 
            resources.ApplyResources(this.textBox3_4, "textBox3_4");
            this.textBox3_4.Name = "textBox3_4";
            // 
            // textBox3_7
            // 
            resources.ApplyResources(this.textBox3_7, "textBox3_7");
            this.textBox3_7.Name = "textBox3_7";
            // 
            // textBox3_1
            // 
            resources.ApplyResources(this.textBox3_1, "textBox3_1");
            this.textBox3_1.Name = "textBox3_1";
            // 
            // btn3137_statistics_read
            // 
            resources.ApplyResources(this.btn3137_statistics_read, "btn3137_statistics_read");
            this.btn3137_statistics_read.Name = "btn3137_statistics_read";
            this.btn3137_statistics_read.UseVisualStyleBackColor = true;
            this.btn3137_statistics_read.Click += new System.EventHandler(this.btn3137_statistics_read_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage4.Controls.Add(this.groupBox29);
            this.tabPage4.Controls.Add(this.groupBox28);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.groupBox13);
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.groupBox13.Controls.Add(this.rb_grounding);
            this.groupBox13.Controls.Add(this.rbt_3137_MphaseLackingread);
            this.groupBox13.Controls.Add(this.rbt_3137OverCurrentprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137Phaseprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137ratedIeread);
            this.groupBox13.Controls.Add(this.rbt_3137_Movercurrentread);
            this.groupBox13.Controls.Add(this.rbt_3137OverTimeprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137VDSprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137tempProtectread);
            this.groupBox13.Controls.Add(this.rbt_3137shortProtectread);
            this.groupBox13.Controls.Add(this.rbt_3137NoVoltprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137OverVoltprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137LowVoltprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137Nprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137Iprotectread);
            this.groupBox13.Controls.Add(this.rbt_3137overLoadread);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // rb_grounding
            // 
            resources.ApplyResources(this.rb_grounding, "rb_grounding");
            this.rb_grounding.Name = "rb_grounding";
            this.rb_grounding.TabStop = true;
            this.rb_grounding.UseVisualStyleBackColor = true;
            this.rb_grounding.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137_MphaseLackingread
            // 
            resources.ApplyResources(this.rbt_3137_MphaseLackingread, "rbt_3137_MphaseLackingread");
            this.rbt_3137_MphaseLackingread.Name = "rbt_3137_MphaseLackingread";
            this.rbt_3137_MphaseLackingread.TabStop = true;
            this.rbt_3137_MphaseLackingread.UseVisualStyleBackColor = true;
            this.rbt_3137_MphaseLackingread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137OverCurrentprotectread
            // 
            resources.ApplyResources(this.rbt_3137OverCurrentprotectread, "rbt_3137OverCurrentprotectread");
            this.rbt_3137OverCurrentprotectread.Name = "rbt_3137OverCurrentprotectread";
            this.rbt_3137OverCurrentprotectread.TabStop = true;
            this.rbt_3137OverCurrentprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137OverCurrentprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137Phaseprotectread
            // 
            resources.ApplyResources(this.rbt_3137Phaseprotectread, "rbt_3137Phaseprotectread");
            this.rbt_3137Phaseprotectread.Name = "rbt_3137Phaseprotectread";
            this.rbt_3137Phaseprotectread.TabStop = true;
            this.rbt_3137Phaseprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137Phaseprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137ratedIeread
            // 
            resources.ApplyResources(this.rbt_3137ratedIeread, "rbt_3137ratedIeread");
            this.rbt_3137ratedIeread.Name = "rbt_3137ratedIeread";
            this.rbt_3137ratedIeread.TabStop = true;
            this.rbt_3137ratedIeread.UseVisualStyleBackColor = true;
            this.rbt_3137ratedIeread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137_Movercurrentread
            // 
            resources.ApplyResources(this.rbt_3137_Movercurrentread, "rbt_3137_Movercurrentread");
            this.rbt_3137_Movercurrentread.Name = "rbt_3137_Movercurrentread";
            this.rbt_3137_Movercurrentread.TabStop = true;
            this.rbt_3137_Movercurrentread.UseVisualStyleBackColor = true;
            this.rbt_3137_Movercurrentread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137OverTimeprotectread
            // 
            resources.ApplyResources(this.rbt_3137OverTimeprotectread, "rbt_3137OverTimeprotectread");
            this.rbt_3137OverTimeprotectread.Name = "rbt_3137OverTimeprotectread";
            this.rbt_3137OverTimeprotectread.TabStop = true;
            this.rbt_3137OverTimeprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137OverTimeprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137VDSprotectread
            // 
            resources.ApplyResources(this.rbt_3137VDSprotectread, "rbt_3137VDSprotectread");
            this.rbt_3137VDSprotectread.Name = "rbt_3137VDSprotectread";
            this.rbt_3137VDSprotectread.TabStop = true;
            this.rbt_3137VDSprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137VDSprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137tempProtectread
            // 
            resources.ApplyResources(this.rbt_3137tempProtectread, "rbt_3137tempProtectread");
            this.rbt_3137tempProtectread.Name = "rbt_3137tempProtectread";
            this.rbt_3137tempProtectread.TabStop = true;
            this.rbt_3137tempProtectread.UseVisualStyleBackColor = true;
            this.rbt_3137tempProtectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137shortProtectread
            // 
            resources.ApplyResources(this.rbt_3137shortProtectread, "rbt_3137shortProtectread");
            this.rbt_3137shortProtectread.Name = "rbt_3137shortProtectread";
            this.rbt_3137shortProtectread.TabStop = true;
            this.rbt_3137shortProtectread.UseVisualStyleBackColor = true;
            this.rbt_3137shortProtectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137NoVoltprotectread
            // 
            resources.ApplyResources(this.rbt_3137NoVoltprotectread, "rbt_3137NoVoltprotectread");
            this.rbt_3137NoVoltprotectread.Name = "rbt_3137NoVoltprotectread";
            this.rbt_3137NoVoltprotectread.TabStop = true;
            this.rbt_3137NoVoltprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137NoVoltprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137OverVoltprotectread
            // 
            resources.ApplyResources(this.rbt_3137OverVoltprotectread, "rbt_3137OverVoltprotectread");
            this.rbt_3137OverVoltprotectread.Name = "rbt_3137OverVoltprotectread";
            this.rbt_3137OverVoltprotectread.TabStop = true;
            this.rbt_3137OverVoltprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137OverVoltprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137LowVoltprotectread
            // 
            resources.ApplyResources(this.rbt_3137LowVoltprotectread, "rbt_3137LowVoltprotectread");
            this.rbt_3137LowVoltprotectread.Name = "rbt_3137LowVoltprotectread";
            this.rbt_3137LowVoltprotectread.TabStop = true;
            this.rbt_3137LowVoltprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137LowVoltprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137Nprotectread
            // 
            resources.ApplyResources(this.rbt_3137Nprotectread, "rbt_3137Nprotectread");
            this.rbt_3137Nprotectread.Name = "rbt_3137Nprotectread";
            this.rbt_3137Nprotectread.TabStop = true;
            this.rbt_3137Nprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137Nprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137Iprotectread
            // 
            resources.ApplyResources(this.rbt_3137Iprotectread, "rbt_3137Iprotectread");
            this.rbt_3137Iprotectread.Name = "rbt_3137Iprotectread";
            this.rbt_3137Iprotectread.TabStop = true;
            this.rbt_3137Iprotectread.UseVisualStyleBackColor = true;
            this.rbt_3137Iprotectread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // rbt_3137overLoadread
            // 
            resources.ApplyResources(this.rbt_3137overLoadread, "rbt_3137overLoadread");
            this.rbt_3137overLoadread.Name = "rbt_3137overLoadread";
            this.rbt_3137overLoadread.TabStop = true;
            this.rbt_3137overLoadread.UseVisualStyleBackColor = true;
            this.rbt_3137overLoadread.Click += new System.EventHandler(this.rbt_3137VDSprotectread_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.tb_In);
            this.groupBox28.Controls.Add(this.textBox4_5);
            this.groupBox28.Controls.Add(this.btn3137_protect);
            this.groupBox28.Controls.Add(this.textBox4_3);
            this.groupBox28.Controls.Add(this.textBox4_2);
            this.groupBox28.Controls.Add(this.textBox4_4);
            this.groupBox28.Controls.Add(this.textBox4_1);
            this.groupBox28.Controls.Add(this.ckb_protect_cn);
            this.groupBox28.Controls.Add(this.comboBox4_1_cn);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            // 
            // tb_In
            // 
            resources.ApplyResources(this.tb_In, "tb_In");
            this.tb_In.Name = "tb_In";
            // 
            // textBox4_5
            // 
            resources.ApplyResources(this.textBox4_5, "textBox4_5");
            this.textBox4_5.Name = "textBox4_5";
            // 
            // btn3137_protect
            // 
            resources.ApplyResources(this.btn3137_protect, "btn3137_protect");
            this.btn3137_protect.Name = "btn3137_protect";
            this.btn3137_protect.UseVisualStyleBackColor = true;
            this.btn3137_protect.Click += new System.EventHandler(this.btn3137_protect_Click);
            // 
            // textBox4_3
            // 
            resources.ApplyResources(this.textBox4_3, "textBox4_3");
            this.textBox4_3.Name = "textBox4_3";
            // 
            // textBox4_2
            // 
            resources.ApplyResources(this.textBox4_2, "textBox4_2");
            this.textBox4_2.Name = "textBox4_2";
            // 
            // textBox4_4
            // 
            resources.ApplyResources(this.textBox4_4, "textBox4_4");
            this.textBox4_4.Name = "textBox4_4";
            // 
            // textBox4_1
            // 
            resources.ApplyResources(this.textBox4_1, "textBox4_1");
            this.textBox4_1.Name = "textBox4_1";
            // 
            // ckb_protect_cn
            // 
            resources.ApplyResources(this.ckb_protect_cn, "ckb_protect_cn");
            this.ckb_protect_cn.Name = "ckb_protect_cn";
            this.ckb_protect_cn.UseVisualStyleBackColor = true;
            this.ckb_protect_cn.Click += new System.EventHandler(this.ckb_protect_Click);
            // 
            // comboBox4_1_cn
            // 
            this.comboBox4_1_cn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4_1_cn.FormattingEnabled = true;
            this.comboBox4_1_cn.Items.AddRange(new object[] {
            resources.GetString("comboBox4_1_cn.Items"),
            resources.GetString("comboBox4_1_cn.Items1"),
            resources.GetString("comboBox4_1_cn.Items2"),
            resources.GetString("comboBox4_1_cn.Items3"),
            resources.GetString("comboBox4_1_cn.Items4"),
            resources.GetString("comboBox4_1_cn.Items5"),
            resources.GetString("comboBox4_1_cn.Items6"),
            resources.GetString("comboBox4_1_cn.Items7"),
            resources.GetString("comboBox4_1_cn.Items8")});
            resources.ApplyResources(this.comboBox4_1_cn, "comboBox4_1_cn");
            this.comboBox4_1_cn.Name = "comboBox4_1_cn";
            this.comboBox4_1_cn.WaterText = "";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage8.Controls.Add(this.groupBox22);
            this.tabPage8.Controls.Add(this.groupBox4);
            this.tabPage8.Controls.Add(this.label10);
            this.tabPage8.Controls.Add(this.btn3137_protectstatus);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.lb_UEM5Z1LackPhaseAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1CovervoltAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1CundervoltAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1BovervoltAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1BundervoltAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1CVDSAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1AovervoltAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1BVDSAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1NTAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1AundervoltAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1NSAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1CTAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1AVDSAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1CSAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1BTAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1NLAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1BSAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1ATAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1CLAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1ASAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1BLAlarm);
            this.groupBox22.Controls.Add(this.lb_UEM5Z1ALAlarm);
            this.groupBox22.Controls.Add(this.lb_3137alarmtime);
            this.groupBox22.Controls.Add(this.tb_3137alarmTime);
            this.groupBox22.Controls.Add(this.textBox8_19);
            this.groupBox22.Controls.Add(this.label11);
            this.groupBox22.Controls.Add(this.textBox8_20);
            this.groupBox22.Controls.Add(this.textBox8_16);
            this.groupBox22.Controls.Add(this.btn3137_alarmstatus);
            this.groupBox22.Controls.Add(this.textBox8_17);
            this.groupBox22.Controls.Add(this.textBox8_13);
            this.groupBox22.Controls.Add(this.textBox8_14);
            this.groupBox22.Controls.Add(this.textBox8_22);
            this.groupBox22.Controls.Add(this.textBox8_21);
            this.groupBox22.Controls.Add(this.textBox8_10);
            this.groupBox22.Controls.Add(this.textBox8_18);
            this.groupBox22.Controls.Add(this.textBox8_8);
            this.groupBox22.Controls.Add(this.textBox8_15);
            this.groupBox22.Controls.Add(this.textBox8_12);
            this.groupBox22.Controls.Add(this.textBox8_7);
            this.groupBox22.Controls.Add(this.textBox8_11);
            this.groupBox22.Controls.Add(this.textBox8_9);
            this.groupBox22.Controls.Add(this.textBox8_6);
            this.groupBox22.Controls.Add(this.textBox8_2);
            this.groupBox22.Controls.Add(this.textBox8_4);
            this.groupBox22.Controls.Add(this.textBox8_3);
            this.groupBox22.Controls.Add(this.textBox8_5);
            this.groupBox22.Controls.Add(this.textBox8_1);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // lb_UEM5Z1LackPhaseAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1LackPhaseAlarm, "lb_UEM5Z1LackPhaseAlarm");
            this.lb_UEM5Z1LackPhaseAlarm.Name = "lb_UEM5Z1LackPhaseAlarm";
            // 
            // lb_UEM5Z1CovervoltAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1CovervoltAlarm, "lb_UEM5Z1CovervoltAlarm");
            this.lb_UEM5Z1CovervoltAlarm.Name = "lb_UEM5Z1CovervoltAlarm";
            // 
            // lb_UEM5Z1CundervoltAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1CundervoltAlarm, "lb_UEM5Z1CundervoltAlarm");
            this.lb_UEM5Z1CundervoltAlarm.Name = "lb_UEM5Z1CundervoltAlarm";
            // 
            // lb_UEM5Z1BovervoltAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1BovervoltAlarm, "lb_UEM5Z1BovervoltAlarm");
            this.lb_UEM5Z1BovervoltAlarm.Name = "lb_UEM5Z1BovervoltAlarm";
            // 
            // lb_UEM5Z1BundervoltAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1BundervoltAlarm, "lb_UEM5Z1BundervoltAlarm");
            this.lb_UEM5Z1BundervoltAlarm.Name = "lb_UEM5Z1BundervoltAlarm";
            // 
            // lb_UEM5Z1CVDSAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1CVDSAlarm, "lb_UEM5Z1CVDSAlarm");
            this.lb_UEM5Z1CVDSAlarm.Name = "lb_UEM5Z1CVDSAlarm";
            // 
            // lb_UEM5Z1AovervoltAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1AovervoltAlarm, "lb_UEM5Z1AovervoltAlarm");
            this.lb_UEM5Z1AovervoltAlarm.Name = "lb_UEM5Z1AovervoltAlarm";
            // 
            // lb_UEM5Z1BVDSAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1BVDSAlarm, "lb_UEM5Z1BVDSAlarm");
            this.lb_UEM5Z1BVDSAlarm.Name = "lb_UEM5Z1BVDSAlarm";
            // 
            // lb_UEM5Z1NTAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTAlarm, "lb_UEM5Z1NTAlarm");
            this.lb_UEM5Z1NTAlarm.Name = "lb_UEM5Z1NTAlarm";
            // 
            // lb_UEM5Z1AundervoltAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1AundervoltAlarm, "lb_UEM5Z1AundervoltAlarm");
            this.lb_UEM5Z1AundervoltAlarm.Name = "lb_UEM5Z1AundervoltAlarm";
            // 
            // lb_UEM5Z1NSAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1NSAlarm, "lb_UEM5Z1NSAlarm");
            this.lb_UEM5Z1NSAlarm.Name = "lb_UEM5Z1NSAlarm";
            // 
            // lb_UEM5Z1CTAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTAlarm, "lb_UEM5Z1CTAlarm");
            this.lb_UEM5Z1CTAlarm.Name = "lb_UEM5Z1CTAlarm";
            // 
            // lb_UEM5Z1AVDSAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1AVDSAlarm, "lb_UEM5Z1AVDSAlarm");
            this.lb_UEM5Z1AVDSAlarm.Name = "lb_UEM5Z1AVDSAlarm";
            // 
            // lb_UEM5Z1CSAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1CSAlarm, "lb_UEM5Z1CSAlarm");
            this.lb_UEM5Z1CSAlarm.Name = "lb_UEM5Z1CSAlarm";
            // 
            // lb_UEM5Z1BTAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTAlarm, "lb_UEM5Z1BTAlarm");
            this.lb_UEM5Z1BTAlarm.Name = "lb_UEM5Z1BTAlarm";
            // 
            // lb_UEM5Z1NLAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1NLAlarm, "lb_UEM5Z1NLAlarm");
            this.lb_UEM5Z1NLAlarm.Name = "lb_UEM5Z1NLAlarm";
            // 
            // lb_UEM5Z1BSAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1BSAlarm, "lb_UEM5Z1BSAlarm");
            this.lb_UEM5Z1BSAlarm.Name = "lb_UEM5Z1BSAlarm";
            // 
            // lb_UEM5Z1ATAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATAlarm, "lb_UEM5Z1ATAlarm");
            this.lb_UEM5Z1ATAlarm.Name = "lb_UEM5Z1ATAlarm";
            // 
            // lb_UEM5Z1CLAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1CLAlarm, "lb_UEM5Z1CLAlarm");
            this.lb_UEM5Z1CLAlarm.Name = "lb_UEM5Z1CLAlarm";
            // 
            // lb_UEM5Z1ASAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1ASAlarm, "lb_UEM5Z1ASAlarm");
            this.lb_UEM5Z1ASAlarm.Name = "lb_UEM5Z1ASAlarm";
            // 
            // lb_UEM5Z1BLAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1BLAlarm, "lb_UEM5Z1BLAlarm");
            this.lb_UEM5Z1BLAlarm.Name = "lb_UEM5Z1BLAlarm";
            // 
            // lb_UEM5Z1ALAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1ALAlarm, "lb_UEM5Z1ALAlarm");
            this.lb_UEM5Z1ALAlarm.Name = "lb_UEM5Z1ALAlarm";
            // 
            // lb_3137alarmtime
            // 
            resources.ApplyResources(this.lb_3137alarmtime, "lb_3137alarmtime");
            this.lb_3137alarmtime.Name = "lb_3137alarmtime";
            // 
            // tb_3137alarmTime
            // 
            resources.ApplyResources(this.tb_3137alarmTime, "tb_3137alarmTime");
            this.tb_3137alarmTime.Name = "tb_3137alarmTime";
            // 
            // textBox8_19
            // 
            resources.ApplyResources(this.textBox8_19, "textBox8_19");
            this.textBox8_19.Name = "textBox8_19";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // textBox8_20
            // 
            resources.ApplyResources(this.textBox8_20, "textBox8_20");
            this.textBox8_20.Name = "textBox8_20";
            // 
            // textBox8_16
            // 
            resources.ApplyResources(this.textBox8_16, "textBox8_16");
            this.textBox8_16.Name = "textBox8_16";
            // 
            // btn3137_alarmstatus
            // 
            resources.ApplyResources(this.btn3137_alarmstatus, "btn3137_alarmstatus");
            this.btn3137_alarmstatus.Name = "btn3137_alarmstatus";
            this.btn3137_alarmstatus.UseVisualStyleBackColor = true;
            this.btn3137_alarmstatus.Click += new System.EventHandler(this.btn3137_alarmstatus_Click_1);
            // 
            // textBox8_17
            // 
            resources.ApplyResources(this.textBox8_17, "textBox8_17");
            this.textBox8_17.Name = "textBox8_17";
            // 
            // textBox8_13
            // 
            resources.ApplyResources(this.textBox8_13, "textBox8_13");
            this.textBox8_13.Name = "textBox8_13";
            // 
            // textBox8_14
            // 
            resources.ApplyResources(this.textBox8_14, "textBox8_14");
            this.textBox8_14.Name = "textBox8_14";
            // 
            // textBox8_22
            // 
            resources.ApplyResources(this.textBox8_22, "textBox8_22");
            this.textBox8_22.Name = "textBox8_22";
            // 
            // textBox8_21
            // 
            resources.ApplyResources(this.textBox8_21, "textBox8_21");
            this.textBox8_21.Name = "textBox8_21";
            // 
            // textBox8_10
            // 
            resources.ApplyResources(this.textBox8_10, "textBox8_10");
            this.textBox8_10.Name = "textBox8_10";
            // 
            // textBox8_18
            // 
            resources.ApplyResources(this.textBox8_18, "textBox8_18");
            this.textBox8_18.Name = "textBox8_18";
            // 
            // textBox8_8
            // 
            resources.ApplyResources(this.textBox8_8, "textBox8_8");
            this.textBox8_8.Name = "textBox8_8";
            // 
            // textBox8_15
            // 
            resources.ApplyResources(this.textBox8_15, "textBox8_15");
            this.textBox8_15.Name = "textBox8_15";
            // 
            // textBox8_12
            // 
            resources.ApplyResources(this.textBox8_12, "textBox8_12");
            this.textBox8_12.Name = "textBox8_12";
            // 
            // textBox8_7
            // 
            resources.ApplyResources(this.textBox8_7, "textBox8_7");
            this.textBox8_7.Name = "textBox8_7";
            // 
            // textBox8_11
            // 
            resources.ApplyResources(this.textBox8_11, "textBox8_11");
            this.textBox8_11.Name = "textBox8_11";
            // 
            // textBox8_9
            // 
            resources.ApplyResources(this.textBox8_9, "textBox8_9");
            this.textBox8_9.Name = "textBox8_9";
            // 
            // textBox8_6
            // 
            resources.ApplyResources(this.textBox8_6, "textBox8_6");
            this.textBox8_6.Name = "textBox8_6";
            // 
            // textBox8_2
            // 
            resources.ApplyResources(this.textBox8_2, "textBox8_2");
            this.textBox8_2.Name = "textBox8_2";
            // 
            // textBox8_4
            // 
            resources.ApplyResources(this.textBox8_4, "textBox8_4");
            this.textBox8_4.Name = "textBox8_4";
            // 
            // textBox8_3
            // 
            resources.ApplyResources(this.textBox8_3, "textBox8_3");
            this.textBox8_3.Name = "textBox8_3";
            // 
            // textBox8_5
            // 
            resources.ApplyResources(this.textBox8_5, "textBox8_5");
            this.textBox8_5.Name = "textBox8_5";
            // 
            // textBox8_1
            // 
            resources.ApplyResources(this.textBox8_1, "textBox8_1");
            this.textBox8_1.Name = "textBox8_1";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lb_UEM5Z1TripIndex);
            this.groupBox4.Controls.Add(this.lb_UEM5Z1PreTripIndex);
            this.groupBox4.Controls.Add(this.lb_UEM5Z1AlarmIndex);
            this.groupBox4.Controls.Add(this.textBox7_3);
            this.groupBox4.Controls.Add(this.textBox7_1);
            this.groupBox4.Controls.Add(this.textBox7_2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lb_UEM5Z1TripIndex
            // 
            resources.ApplyResources(this.lb_UEM5Z1TripIndex, "lb_UEM5Z1TripIndex");
            this.lb_UEM5Z1TripIndex.Name = "lb_UEM5Z1TripIndex";
            // 
            // lb_UEM5Z1PreTripIndex
            // 
            resources.ApplyResources(this.lb_UEM5Z1PreTripIndex, "lb_UEM5Z1PreTripIndex");
            this.lb_UEM5Z1PreTripIndex.Name = "lb_UEM5Z1PreTripIndex";
            // 
            // lb_UEM5Z1AlarmIndex
            // 
            resources.ApplyResources(this.lb_UEM5Z1AlarmIndex, "lb_UEM5Z1AlarmIndex");
            this.lb_UEM5Z1AlarmIndex.Name = "lb_UEM5Z1AlarmIndex";
            // 
            // textBox7_3
            // 
            resources.ApplyResources(this.textBox7_3, "textBox7_3");
            this.textBox7_3.Name = "textBox7_3";
            // 
            // textBox7_1
            // 
            resources.ApplyResources(this.textBox7_1, "textBox7_1");
            this.textBox7_1.Name = "textBox7_1";
            // 
            // textBox7_2
            // 
            resources.ApplyResources(this.textBox7_2, "textBox7_2");
            this.textBox7_2.Name = "textBox7_2";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btn3137_protectstatus
            // 
            resources.ApplyResources(this.btn3137_protectstatus, "btn3137_protectstatus");
            this.btn3137_protectstatus.Name = "btn3137_protectstatus";
            this.btn3137_protectstatus.UseVisualStyleBackColor = true;
            this.btn3137_protectstatus.Click += new System.EventHandler(this.btn3137_protectstatus_Click);
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage9.Controls.Add(this.groupBox19);
            this.tabPage9.Controls.Add(this.groupBox18);
            this.tabPage9.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage9, "tabPage9");
            this.tabPage9.Name = "tabPage9";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.textBox10_16);
            this.groupBox19.Controls.Add(this.btn3137_trigger);
            this.groupBox19.Controls.Add(this.textBox10_20);
            this.groupBox19.Controls.Add(this.textBox10_19);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1LackphaseTrip);
            this.groupBox19.Controls.Add(this.textBox10_23);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1COvervoltTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1BOvervoltTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1AOvervoltTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1CUndervoltTrip);
            this.groupBox19.Controls.Add(this.textBox10_17);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1BUndervoltTrip);
            this.groupBox19.Controls.Add(this.textBox10_15);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1AUndervoltTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1NTTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1CTTrip);
            this.groupBox19.Controls.Add(this.textBox10_14);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1BTTrip);
            this.groupBox19.Controls.Add(this.textBox10_13);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1ATTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1NITrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1CITrip);
            this.groupBox19.Controls.Add(this.textBox10_21);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1BITrip);
            this.groupBox19.Controls.Add(this.textBox10_18);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1AITrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1NSTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1CSTrip);
            this.groupBox19.Controls.Add(this.textBox10_22);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1BSTrip);
            this.groupBox19.Controls.Add(this.textBox10_10);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1ASTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1NLTrip);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1CLTrip);
            this.groupBox19.Controls.Add(this.textBox10_8);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1BLTrip);
            this.groupBox19.Controls.Add(this.textBox10_5);
            this.groupBox19.Controls.Add(this.lb_UEM5Z1ALTrip);
            this.groupBox19.Controls.Add(this.textBox10_12);
            this.groupBox19.Controls.Add(this.textBox10_6);
            this.groupBox19.Controls.Add(this.textBox10_11);
            this.groupBox19.Controls.Add(this.textBox10_7);
            this.groupBox19.Controls.Add(this.textBox10_9);
            this.groupBox19.Controls.Add(this.textBox10_2);
            this.groupBox19.Controls.Add(this.textBox10_4);
            this.groupBox19.Controls.Add(this.textBox10_3);
            this.groupBox19.Controls.Add(this.textBox10_1);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // textBox10_16
            // 
            resources.ApplyResources(this.textBox10_16, "textBox10_16");
            this.textBox10_16.Name = "textBox10_16";
            // 
            // btn3137_trigger
            // 
            resources.ApplyResources(this.btn3137_trigger, "btn3137_trigger");
            this.btn3137_trigger.Name = "btn3137_trigger";
            this.btn3137_trigger.UseVisualStyleBackColor = true;
            this.btn3137_trigger.Click += new System.EventHandler(this.btn3137_trigger_Click_1);
            // 
            // textBox10_20
            // 
            resources.ApplyResources(this.textBox10_20, "textBox10_20");
            this.textBox10_20.Name = "textBox10_20";
            // 
            // textBox10_19
            // 
            resources.ApplyResources(this.textBox10_19, "textBox10_19");
            this.textBox10_19.Name = "textBox10_19";
            // 
            // lb_UEM5Z1LackphaseTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1LackphaseTrip, "lb_UEM5Z1LackphaseTrip");
            this.lb_UEM5Z1LackphaseTrip.Name = "lb_UEM5Z1LackphaseTrip";
            // 
            // textBox10_23
            // 
            resources.ApplyResources(this.textBox10_23, "textBox10_23");
            this.textBox10_23.Name = "textBox10_23";
            // 
            // lb_UEM5Z1COvervoltTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1COvervoltTrip, "lb_UEM5Z1COvervoltTrip");
            this.lb_UEM5Z1COvervoltTrip.Name = "lb_UEM5Z1COvervoltTrip";
            // 
            // lb_UEM5Z1BOvervoltTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BOvervoltTrip, "lb_UEM5Z1BOvervoltTrip");
            this.lb_UEM5Z1BOvervoltTrip.Name = "lb_UEM5Z1BOvervoltTrip";
            // 
            // lb_UEM5Z1AOvervoltTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1AOvervoltTrip, "lb_UEM5Z1AOvervoltTrip");
            this.lb_UEM5Z1AOvervoltTrip.Name = "lb_UEM5Z1AOvervoltTrip";
            // 
            // lb_UEM5Z1CUndervoltTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CUndervoltTrip, "lb_UEM5Z1CUndervoltTrip");
            this.lb_UEM5Z1CUndervoltTrip.Name = "lb_UEM5Z1CUndervoltTrip";
            // 
            // textBox10_17
            // 
            resources.ApplyResources(this.textBox10_17, "textBox10_17");
            this.textBox10_17.Name = "textBox10_17";
            // 
            // lb_UEM5Z1BUndervoltTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BUndervoltTrip, "lb_UEM5Z1BUndervoltTrip");
            this.lb_UEM5Z1BUndervoltTrip.Name = "lb_UEM5Z1BUndervoltTrip";
            // 
            // textBox10_15
            // 
            resources.ApplyResources(this.textBox10_15, "textBox10_15");
            this.textBox10_15.Name = "textBox10_15";
            // 
            // lb_UEM5Z1AUndervoltTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1AUndervoltTrip, "lb_UEM5Z1AUndervoltTrip");
            this.lb_UEM5Z1AUndervoltTrip.Name = "lb_UEM5Z1AUndervoltTrip";
            // 
            // lb_UEM5Z1NTTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTTrip, "lb_UEM5Z1NTTrip");
            this.lb_UEM5Z1NTTrip.Name = "lb_UEM5Z1NTTrip";
            // 
            // lb_UEM5Z1CTTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTTrip, "lb_UEM5Z1CTTrip");
            this.lb_UEM5Z1CTTrip.Name = "lb_UEM5Z1CTTrip";
            // 
            // textBox10_14
            // 
            resources.ApplyResources(this.textBox10_14, "textBox10_14");
            this.textBox10_14.Name = "textBox10_14";
            // 
            // lb_UEM5Z1BTTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTTrip, "lb_UEM5Z1BTTrip");
            this.lb_UEM5Z1BTTrip.Name = "lb_UEM5Z1BTTrip";
            // 
            // textBox10_13
            // 
            resources.ApplyResources(this.textBox10_13, "textBox10_13");
            this.textBox10_13.Name = "textBox10_13";
            // 
            // lb_UEM5Z1ATTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATTrip, "lb_UEM5Z1ATTrip");
            this.lb_UEM5Z1ATTrip.Name = "lb_UEM5Z1ATTrip";
            // 
            // lb_UEM5Z1NITrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NITrip, "lb_UEM5Z1NITrip");
            this.lb_UEM5Z1NITrip.Name = "lb_UEM5Z1NITrip";
            // 
            // lb_UEM5Z1CITrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CITrip, "lb_UEM5Z1CITrip");
            this.lb_UEM5Z1CITrip.Name = "lb_UEM5Z1CITrip";
            // 
            // textBox10_21
            // 
            resources.ApplyResources(this.textBox10_21, "textBox10_21");
            this.textBox10_21.Name = "textBox10_21";
            // 
            // lb_UEM5Z1BITrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BITrip, "lb_UEM5Z1BITrip");
            this.lb_UEM5Z1BITrip.Name = "lb_UEM5Z1BITrip";
            // 
            // textBox10_18
            // 
            resources.ApplyResources(this.textBox10_18, "textBox10_18");
            this.textBox10_18.Name = "textBox10_18";
            // 
            // lb_UEM5Z1AITrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1AITrip, "lb_UEM5Z1AITrip");
            this.lb_UEM5Z1AITrip.Name = "lb_UEM5Z1AITrip";
            // 
            // lb_UEM5Z1NSTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NSTrip, "lb_UEM5Z1NSTrip");
            this.lb_UEM5Z1NSTrip.Name = "lb_UEM5Z1NSTrip";
            // 
            // lb_UEM5Z1CSTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CSTrip, "lb_UEM5Z1CSTrip");
            this.lb_UEM5Z1CSTrip.Name = "lb_UEM5Z1CSTrip";
            // 
            // textBox10_22
            // 
            resources.ApplyResources(this.textBox10_22, "textBox10_22");
            this.textBox10_22.Name = "textBox10_22";
            // 
            // lb_UEM5Z1BSTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BSTrip, "lb_UEM5Z1BSTrip");
            this.lb_UEM5Z1BSTrip.Name = "lb_UEM5Z1BSTrip";
            // 
            // textBox10_10
            // 
            resources.ApplyResources(this.textBox10_10, "textBox10_10");
            this.textBox10_10.Name = "textBox10_10";
            // 
            // lb_UEM5Z1ASTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ASTrip, "lb_UEM5Z1ASTrip");
            this.lb_UEM5Z1ASTrip.Name = "lb_UEM5Z1ASTrip";
            // 
            // lb_UEM5Z1NLTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NLTrip, "lb_UEM5Z1NLTrip");
            this.lb_UEM5Z1NLTrip.Name = "lb_UEM5Z1NLTrip";
            // 
            // lb_UEM5Z1CLTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CLTrip, "lb_UEM5Z1CLTrip");
            this.lb_UEM5Z1CLTrip.Name = "lb_UEM5Z1CLTrip";
            // 
            // textBox10_8
            // 
            resources.ApplyResources(this.textBox10_8, "textBox10_8");
            this.textBox10_8.Name = "textBox10_8";
            // 
            // lb_UEM5Z1BLTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BLTrip, "lb_UEM5Z1BLTrip");
            this.lb_UEM5Z1BLTrip.Name = "lb_UEM5Z1BLTrip";
            // 
            // textBox10_5
            // 
            resources.ApplyResources(this.textBox10_5, "textBox10_5");
            this.textBox10_5.Name = "textBox10_5";
            // 
            // lb_UEM5Z1ALTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ALTrip, "lb_UEM5Z1ALTrip");
            this.lb_UEM5Z1ALTrip.Name = "lb_UEM5Z1ALTrip";
            // 
            // textBox10_12
            // 
            resources.ApplyResources(this.textBox10_12, "textBox10_12");
            this.textBox10_12.Name = "textBox10_12";
            // 
            // textBox10_6
            // 
            resources.ApplyResources(this.textBox10_6, "textBox10_6");
            this.textBox10_6.Name = "textBox10_6";
            // 
            // textBox10_11
            // 
            resources.ApplyResources(this.textBox10_11, "textBox10_11");
            this.textBox10_11.Name = "textBox10_11";
            // 
            // textBox10_7
            // 
            resources.ApplyResources(this.textBox10_7, "textBox10_7");
            this.textBox10_7.Name = "textBox10_7";
            // 
            // textBox10_9
            // 
            resources.ApplyResources(this.textBox10_9, "textBox10_9");
            this.textBox10_9.Name = "textBox10_9";
            // 
            // textBox10_2
            // 
            resources.ApplyResources(this.textBox10_2, "textBox10_2");
            this.textBox10_2.Name = "textBox10_2";
            // 
            // textBox10_4
            // 
            resources.ApplyResources(this.textBox10_4, "textBox10_4");
            this.textBox10_4.Name = "textBox10_4";
            // 
            // textBox10_3
            // 
            resources.ApplyResources(this.textBox10_3, "textBox10_3");
            this.textBox10_3.Name = "textBox10_3";
            // 
            // textBox10_1
            // 
            resources.ApplyResources(this.textBox10_1, "textBox10_1");
            this.textBox10_1.Name = "textBox10_1";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lb_UEM5Z1COvervoltpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1BOvervoltpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1ALackPhasepreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1AOvervoltpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1NTpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1CUndervoltpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1CTpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1BUndervoltpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1BTpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1AUndervoltpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1ATpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1NSpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1NLpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1CSpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1CLpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1BSpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1BLpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1ASpreTrip);
            this.groupBox18.Controls.Add(this.lb_UEM5Z1ALpreTrip);
            this.groupBox18.Controls.Add(this.textBox9_19);
            this.groupBox18.Controls.Add(this.textBox9_17);
            this.groupBox18.Controls.Add(this.textBox9_15);
            this.groupBox18.Controls.Add(this.btn3137_pritrigger);
            this.groupBox18.Controls.Add(this.textBox9_13);
            this.groupBox18.Controls.Add(this.textBox9_10);
            this.groupBox18.Controls.Add(this.textBox9_8);
            this.groupBox18.Controls.Add(this.textBox9_7);
            this.groupBox18.Controls.Add(this.textBox9_18);
            this.groupBox18.Controls.Add(this.textBox9_6);
            this.groupBox18.Controls.Add(this.textBox9_16);
            this.groupBox18.Controls.Add(this.textBox9_14);
            this.groupBox18.Controls.Add(this.textBox9_12);
            this.groupBox18.Controls.Add(this.textBox9_2);
            this.groupBox18.Controls.Add(this.textBox9_5);
            this.groupBox18.Controls.Add(this.textBox9_4);
            this.groupBox18.Controls.Add(this.textBox9_3);
            this.groupBox18.Controls.Add(this.textBox9_11);
            this.groupBox18.Controls.Add(this.textBox9_9);
            this.groupBox18.Controls.Add(this.textBox9_1);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // lb_UEM5Z1COvervoltpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1COvervoltpreTrip, "lb_UEM5Z1COvervoltpreTrip");
            this.lb_UEM5Z1COvervoltpreTrip.Name = "lb_UEM5Z1COvervoltpreTrip";
            // 
            // lb_UEM5Z1BOvervoltpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BOvervoltpreTrip, "lb_UEM5Z1BOvervoltpreTrip");
            this.lb_UEM5Z1BOvervoltpreTrip.Name = "lb_UEM5Z1BOvervoltpreTrip";
            // 
            // lb_UEM5Z1ALackPhasepreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ALackPhasepreTrip, "lb_UEM5Z1ALackPhasepreTrip");
            this.lb_UEM5Z1ALackPhasepreTrip.Name = "lb_UEM5Z1ALackPhasepreTrip";
            // 
            // lb_UEM5Z1AOvervoltpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1AOvervoltpreTrip, "lb_UEM5Z1AOvervoltpreTrip");
            this.lb_UEM5Z1AOvervoltpreTrip.Name = "lb_UEM5Z1AOvervoltpreTrip";
            // 
            // lb_UEM5Z1NTpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTpreTrip, "lb_UEM5Z1NTpreTrip");
            this.lb_UEM5Z1NTpreTrip.Name = "lb_UEM5Z1NTpreTrip";
            // 
            // lb_UEM5Z1CUndervoltpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CUndervoltpreTrip, "lb_UEM5Z1CUndervoltpreTrip");
            this.lb_UEM5Z1CUndervoltpreTrip.Name = "lb_UEM5Z1CUndervoltpreTrip";
            // 
            // lb_UEM5Z1CTpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTpreTrip, "lb_UEM5Z1CTpreTrip");
            this.lb_UEM5Z1CTpreTrip.Name = "lb_UEM5Z1CTpreTrip";
            // 
            // lb_UEM5Z1BUndervoltpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BUndervoltpreTrip, "lb_UEM5Z1BUndervoltpreTrip");
            this.lb_UEM5Z1BUndervoltpreTrip.Name = "lb_UEM5Z1BUndervoltpreTrip";
            // 
            // lb_UEM5Z1BTpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTpreTrip, "lb_UEM5Z1BTpreTrip");
            this.lb_UEM5Z1BTpreTrip.Name = "lb_UEM5Z1BTpreTrip";
            // 
            // lb_UEM5Z1AUndervoltpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1AUndervoltpreTrip, "lb_UEM5Z1AUndervoltpreTrip");
            this.lb_UEM5Z1AUndervoltpreTrip.Name = "lb_UEM5Z1AUndervoltpreTrip";
            // 
            // lb_UEM5Z1ATpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATpreTrip, "lb_UEM5Z1ATpreTrip");
            this.lb_UEM5Z1ATpreTrip.Name = "lb_UEM5Z1ATpreTrip";
            // 
            // lb_UEM5Z1NSpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NSpreTrip, "lb_UEM5Z1NSpreTrip");
            this.lb_UEM5Z1NSpreTrip.Name = "lb_UEM5Z1NSpreTrip";
            // 
            // lb_UEM5Z1NLpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1NLpreTrip, "lb_UEM5Z1NLpreTrip");
            this.lb_UEM5Z1NLpreTrip.Name = "lb_UEM5Z1NLpreTrip";
            // 
            // lb_UEM5Z1CSpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CSpreTrip, "lb_UEM5Z1CSpreTrip");
            this.lb_UEM5Z1CSpreTrip.Name = "lb_UEM5Z1CSpreTrip";
            // 
            // lb_UEM5Z1CLpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1CLpreTrip, "lb_UEM5Z1CLpreTrip");
            this.lb_UEM5Z1CLpreTrip.Name = "lb_UEM5Z1CLpreTrip";
            // 
            // lb_UEM5Z1BSpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BSpreTrip, "lb_UEM5Z1BSpreTrip");
            this.lb_UEM5Z1BSpreTrip.Name = "lb_UEM5Z1BSpreTrip";
            // 
            // lb_UEM5Z1BLpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1BLpreTrip, "lb_UEM5Z1BLpreTrip");
            this.lb_UEM5Z1BLpreTrip.Name = "lb_UEM5Z1BLpreTrip";
            // 
            // lb_UEM5Z1ASpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ASpreTrip, "lb_UEM5Z1ASpreTrip");
            this.lb_UEM5Z1ASpreTrip.Name = "lb_UEM5Z1ASpreTrip";
            // 
            // lb_UEM5Z1ALpreTrip
            // 
            resources.ApplyResources(this.lb_UEM5Z1ALpreTrip, "lb_UEM5Z1ALpreTrip");
            this.lb_UEM5Z1ALpreTrip.Name = "lb_UEM5Z1ALpreTrip";
            // 
            // textBox9_19
            // 
            resources.ApplyResources(this.textBox9_19, "textBox9_19");
            this.textBox9_19.Name = "textBox9_19";
            // 
            // textBox9_17
            // 
            resources.ApplyResources(this.textBox9_17, "textBox9_17");
            this.textBox9_17.Name = "textBox9_17";
            // 
            // textBox9_15
            // 
            resources.ApplyResources(this.textBox9_15, "textBox9_15");
            this.textBox9_15.Name = "textBox9_15";
            // 
            // btn3137_pritrigger
            // 
            resources.ApplyResources(this.btn3137_pritrigger, "btn3137_pritrigger");
            this.btn3137_pritrigger.Name = "btn3137_pritrigger";
            this.btn3137_pritrigger.UseVisualStyleBackColor = true;
            this.btn3137_pritrigger.Click += new System.EventHandler(this.btn3137_pritrigger_Click_1);
            // 
            // textBox9_13
            // 
            resources.ApplyResources(this.textBox9_13, "textBox9_13");
            this.textBox9_13.Name = "textBox9_13";
            // 
            // textBox9_10
            // 
            resources.ApplyResources(this.textBox9_10, "textBox9_10");
            this.textBox9_10.Name = "textBox9_10";
            // 
            // textBox9_8
            // 
            resources.ApplyResources(this.textBox9_8, "textBox9_8");
            this.textBox9_8.Name = "textBox9_8";
            // 
            // textBox9_7
            // 
            resources.ApplyResources(this.textBox9_7, "textBox9_7");
            this.textBox9_7.Name = "textBox9_7";
            // 
            // textBox9_18
            // 
            resources.ApplyResources(this.textBox9_18, "textBox9_18");
            this.textBox9_18.Name = "textBox9_18";
            // 
            // textBox9_6
            // 
            resources.ApplyResources(this.textBox9_6, "textBox9_6");
            this.textBox9_6.Name = "textBox9_6";
            // 
            // textBox9_16
            // 
            resources.ApplyResources(this.textBox9_16, "textBox9_16");
            this.textBox9_16.Name = "textBox9_16";
            // 
            // textBox9_14
            // 
            resources.ApplyResources(this.textBox9_14, "textBox9_14");
            this.textBox9_14.Name = "textBox9_14";
            // 
            // textBox9_12
            // 
            resources.ApplyResources(this.textBox9_12, "textBox9_12");
            this.textBox9_12.Name = "textBox9_12";
            // 
            // textBox9_2
            // 
            resources.ApplyResources(this.textBox9_2, "textBox9_2");
            this.textBox9_2.Name = "textBox9_2";
            // 
            // textBox9_5
            // 
            resources.ApplyResources(this.textBox9_5, "textBox9_5");
            this.textBox9_5.Name = "textBox9_5";
            // 
            // textBox9_4
            // 
            resources.ApplyResources(this.textBox9_4, "textBox9_4");
            this.textBox9_4.Name = "textBox9_4";
            // 
            // textBox9_3
            // 
            resources.ApplyResources(this.textBox9_3, "textBox9_3");
            this.textBox9_3.Name = "textBox9_3";
            // 
            // textBox9_11
            // 
            resources.ApplyResources(this.textBox9_11, "textBox9_11");
            this.textBox9_11.Name = "textBox9_11";
            // 
            // textBox9_9
            // 
            resources.ApplyResources(this.textBox9_9, "textBox9_9");
            this.textBox9_9.Name = "textBox9_9";
            // 
            // textBox9_1
            // 
            resources.ApplyResources(this.textBox9_1, "textBox9_1");
            this.textBox9_1.Name = "textBox9_1";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.tb_3137divItemprotect);
            this.groupBox7.Controls.Add(this.tb_3137triggerState);
            this.groupBox7.Controls.Add(this.tb_3137protectTime);
            this.groupBox7.Controls.Add(this.label12);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tb_3137divItemprotect
            // 
            resources.ApplyResources(this.tb_3137divItemprotect, "tb_3137divItemprotect");
            this.tb_3137divItemprotect.Name = "tb_3137divItemprotect";
            // 
            // tb_3137triggerState
            // 
            resources.ApplyResources(this.tb_3137triggerState, "tb_3137triggerState");
            this.tb_3137triggerState.Name = "tb_3137triggerState";
            // 
            // tb_3137protectTime
            // 
            resources.ApplyResources(this.tb_3137protectTime, "tb_3137protectTime");
            this.tb_3137protectTime.Name = "tb_3137protectTime";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabPage13.Controls.Add(this.btn_adjustreference);
            this.tabPage13.Controls.Add(this.listView1);
            resources.ApplyResources(this.tabPage13, "tabPage13");
            this.tabPage13.Name = "tabPage13";
            // 
            // btn_adjustreference
            // 
            resources.ApplyResources(this.btn_adjustreference, "btn_adjustreference");
            this.btn_adjustreference.Name = "btn_adjustreference";
            this.btn_adjustreference.UseVisualStyleBackColor = true;
            this.btn_adjustreference.Click += new System.EventHandler(this.btn_adjustreference_Click);
            // 
            // listView1
            // 
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.pbox_open_close);
            this.tabPage11.Controls.Add(this.groupBox14);
            this.tabPage11.Controls.Add(this.groupBox1);
            this.tabPage11.Controls.Add(this.pbox_trip_close);
            this.tabPage11.Controls.Add(this.pbox_open);
            this.tabPage11.Controls.Add(this.pbox_trip);
            resources.ApplyResources(this.tabPage11, "tabPage11");
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // pbox_open_close
            // 
            this.pbox_open_close.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pbox_open_close, "pbox_open_close");
            this.pbox_open_close.Name = "pbox_open_close";
            this.pbox_open_close.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.pic_off);
            this.groupBox14.Controls.Add(this.pic_trip);
            this.groupBox14.Controls.Add(this.pic_on);
            this.groupBox14.Controls.Add(this.lb_switchstatelb);
            this.groupBox14.Controls.Add(this.tb_operatefailcnt);
            this.groupBox14.Controls.Add(this.tb_3137autointerval);
            this.groupBox14.Controls.Add(this.btn_Autocountclear);
            this.groupBox14.Controls.Add(this.label7);
            this.groupBox14.Controls.Add(this.label5);
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.tb_operatecnt);
            this.groupBox14.Controls.Add(this.btn3137_3137atuostart);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // pic_off
            // 
            this.pic_off.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.OFF;
            resources.ApplyResources(this.pic_off, "pic_off");
            this.pic_off.Name = "pic_off";
            this.pic_off.TabStop = false;
            // 
            // pic_trip
            // 
            this.pic_trip.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.Trip;
            resources.ApplyResources(this.pic_trip, "pic_trip");
            this.pic_trip.Name = "pic_trip";
            this.pic_trip.TabStop = false;
            // 
            // pic_on
            // 
            this.pic_on.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.ON;
            resources.ApplyResources(this.pic_on, "pic_on");
            this.pic_on.Name = "pic_on";
            this.pic_on.TabStop = false;
            // 
            // lb_switchstatelb
            // 
            resources.ApplyResources(this.lb_switchstatelb, "lb_switchstatelb");
            this.lb_switchstatelb.Name = "lb_switchstatelb";
            // 
            // tb_operatefailcnt
            // 
            resources.ApplyResources(this.tb_operatefailcnt, "tb_operatefailcnt");
            this.tb_operatefailcnt.Name = "tb_operatefailcnt";
            // 
            // tb_3137autointerval
            // 
            resources.ApplyResources(this.tb_3137autointerval, "tb_3137autointerval");
            this.tb_3137autointerval.Name = "tb_3137autointerval";
            // 
            // btn_Autocountclear
            // 
            resources.ApplyResources(this.btn_Autocountclear, "btn_Autocountclear");
            this.btn_Autocountclear.Name = "btn_Autocountclear";
            this.btn_Autocountclear.UseVisualStyleBackColor = true;
            this.btn_Autocountclear.Click += new System.EventHandler(this.btn_Autocountclear_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tb_operatecnt
            // 
            resources.ApplyResources(this.tb_operatecnt, "tb_operatecnt");
            this.tb_operatecnt.Name = "tb_operatecnt";
            this.tb_operatecnt.ReadOnly = true;
            // 
            // btn3137_3137atuostart
            // 
            resources.ApplyResources(this.btn3137_3137atuostart, "btn3137_3137atuostart");
            this.btn3137_3137atuostart.Name = "btn3137_3137atuostart";
            this.btn3137_3137atuostart.UseVisualStyleBackColor = true;
            this.btn3137_3137atuostart.Click += new System.EventHandler(this.btn3137_atuostart_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckb_3137Auto_mototriggertoclose);
            this.groupBox1.Controls.Add(this.ckb_3137Auto_mototriptoclose);
            this.groupBox1.Controls.Add(this.ckb_3137Auto_mototrigger);
            this.groupBox1.Controls.Add(this.ckb_3137Auto_trip);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ckb_3137Auto_mototriggertoclose
            // 
            resources.ApplyResources(this.ckb_3137Auto_mototriggertoclose, "ckb_3137Auto_mototriggertoclose");
            this.ckb_3137Auto_mototriggertoclose.Name = "ckb_3137Auto_mototriggertoclose";
            this.ckb_3137Auto_mototriggertoclose.UseVisualStyleBackColor = true;
            this.ckb_3137Auto_mototriggertoclose.CheckedChanged += new System.EventHandler(this.ckb_3137Auto_mototriggertoclose_CheckedChanged);
            // 
            // ckb_3137Auto_mototriptoclose
            // 
            resources.ApplyResources(this.ckb_3137Auto_mototriptoclose, "ckb_3137Auto_mototriptoclose");
            this.ckb_3137Auto_mototriptoclose.Name = "ckb_3137Auto_mototriptoclose";
            this.ckb_3137Auto_mototriptoclose.UseVisualStyleBackColor = true;
            this.ckb_3137Auto_mototriptoclose.CheckedChanged += new System.EventHandler(this.ckb_3137Auto_mototriptoclose_CheckedChanged);
            // 
            // ckb_3137Auto_mototrigger
            // 
            resources.ApplyResources(this.ckb_3137Auto_mototrigger, "ckb_3137Auto_mototrigger");
            this.ckb_3137Auto_mototrigger.Name = "ckb_3137Auto_mototrigger";
            this.ckb_3137Auto_mototrigger.UseVisualStyleBackColor = true;
            this.ckb_3137Auto_mototrigger.CheckedChanged += new System.EventHandler(this.ckb_3137Auto_mototrigger_CheckedChanged);
            // 
            // ckb_3137Auto_trip
            // 
            resources.ApplyResources(this.ckb_3137Auto_trip, "ckb_3137Auto_trip");
            this.ckb_3137Auto_trip.Name = "ckb_3137Auto_trip";
            this.ckb_3137Auto_trip.UseVisualStyleBackColor = true;
            this.ckb_3137Auto_trip.CheckedChanged += new System.EventHandler(this.ckb_3137Auto_trip_CheckedChanged);
            // 
            // pbox_trip_close
            // 
            this.pbox_trip_close.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pbox_trip_close, "pbox_trip_close");
            this.pbox_trip_close.Name = "pbox_trip_close";
            this.pbox_trip_close.TabStop = false;
            // 
            // pbox_open
            // 
            this.pbox_open.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pbox_open, "pbox_open");
            this.pbox_open.Name = "pbox_open";
            this.pbox_open.TabStop = false;
            // 
            // pbox_trip
            // 
            this.pbox_trip.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pbox_trip, "pbox_trip");
            this.pbox_trip.Name = "pbox_trip";
            this.pbox_trip.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage5.Controls.Add(this.groupBox20);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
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
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // tb_respondcnt
            // 
            resources.ApplyResources(this.tb_respondcnt, "tb_respondcnt");
            this.tb_respondcnt.Name = "tb_respondcnt";
            // 
            // tb_respondfailcnt
            // 
            resources.ApplyResources(this.tb_respondfailcnt, "tb_respondfailcnt");
            this.tb_respondfailcnt.Name = "tb_respondfailcnt";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ckb_respond
            // 
            resources.ApplyResources(this.ckb_respond, "ckb_respond");
            this.ckb_respond.Checked = true;
            this.ckb_respond.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_respond.Name = "ckb_respond";
            this.toolTip1.SetToolTip(this.ckb_respond, resources.GetString("ckb_respond.ToolTip"));
            this.skinToolTip1.SetToolTip(this.ckb_respond, resources.GetString("ckb_respond.ToolTip1"));
            this.ckb_respond.UseVisualStyleBackColor = true;
            this.ckb_respond.CheckedChanged += new System.EventHandler(this.ckb_respond_CheckedChanged);
            // 
            // pic3
            // 
            this.pic3.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pic3, "pic3");
            this.pic3.Name = "pic3";
            this.pic3.TabStop = false;
            // 
            // pic2
            // 
            this.pic2.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pic2, "pic2");
            this.pic2.Name = "pic2";
            this.pic2.TabStop = false;
            // 
            // pic1
            // 
            this.pic1.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.箭头1;
            resources.ApplyResources(this.pic1, "pic1");
            this.pic1.Name = "pic1";
            this.pic1.TabStop = false;
            // 
            // tb_debugrecycleInterval
            // 
            resources.ApplyResources(this.tb_debugrecycleInterval, "tb_debugrecycleInterval");
            this.tb_debugrecycleInterval.Name = "tb_debugrecycleInterval";
            // 
            // lb_debugcycleinterval
            // 
            resources.ApplyResources(this.lb_debugcycleinterval, "lb_debugcycleinterval");
            this.lb_debugcycleinterval.Name = "lb_debugcycleinterval";
            // 
            // ckb_debugcycle3
            // 
            resources.ApplyResources(this.ckb_debugcycle3, "ckb_debugcycle3");
            this.ckb_debugcycle3.Name = "ckb_debugcycle3";
            this.ckb_debugcycle3.UseVisualStyleBackColor = true;
            // 
            // ckb_debugcycle2
            // 
            resources.ApplyResources(this.ckb_debugcycle2, "ckb_debugcycle2");
            this.ckb_debugcycle2.Name = "ckb_debugcycle2";
            this.ckb_debugcycle2.UseVisualStyleBackColor = true;
            // 
            // ckb_debugcycle1
            // 
            resources.ApplyResources(this.ckb_debugcycle1, "ckb_debugcycle1");
            this.ckb_debugcycle1.Name = "ckb_debugcycle1";
            this.ckb_debugcycle1.UseVisualStyleBackColor = true;
            // 
            // btn_debugrecycle
            // 
            resources.ApplyResources(this.btn_debugrecycle, "btn_debugrecycle");
            this.btn_debugrecycle.Name = "btn_debugrecycle";
            this.toolTip1.SetToolTip(this.btn_debugrecycle, resources.GetString("btn_debugrecycle.ToolTip"));
            this.skinToolTip1.SetToolTip(this.btn_debugrecycle, resources.GetString("btn_debugrecycle.ToolTip1"));
            this.btn_debugrecycle.UseVisualStyleBackColor = true;
            this.btn_debugrecycle.Click += new System.EventHandler(this.btn_debugrecycle_Click);
            // 
            // btn_debugclear
            // 
            this.btn_debugclear.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.btn_debugclear, "btn_debugclear");
            this.btn_debugclear.Name = "btn_debugclear";
            this.btn_debugclear.UseVisualStyleBackColor = false;
            this.btn_debugclear.Click += new System.EventHandler(this.btn_debugclear_Click);
            // 
            // btn_debugRead3
            // 
            resources.ApplyResources(this.btn_debugRead3, "btn_debugRead3");
            this.btn_debugRead3.Name = "btn_debugRead3";
            this.toolTip1.SetToolTip(this.btn_debugRead3, resources.GetString("btn_debugRead3.ToolTip"));
            this.skinToolTip1.SetToolTip(this.btn_debugRead3, resources.GetString("btn_debugRead3.ToolTip1"));
            this.btn_debugRead3.UseVisualStyleBackColor = true;
            this.btn_debugRead3.Click += new System.EventHandler(this.btn_debugRead3_Click);
            // 
            // btn_debugRead2
            // 
            resources.ApplyResources(this.btn_debugRead2, "btn_debugRead2");
            this.btn_debugRead2.Name = "btn_debugRead2";
            this.toolTip1.SetToolTip(this.btn_debugRead2, resources.GetString("btn_debugRead2.ToolTip"));
            this.skinToolTip1.SetToolTip(this.btn_debugRead2, resources.GetString("btn_debugRead2.ToolTip1"));
            this.btn_debugRead2.UseVisualStyleBackColor = true;
            this.btn_debugRead2.Click += new System.EventHandler(this.btn_debugRead2_Click);
            // 
            // tb_debug3
            // 
            resources.ApplyResources(this.tb_debug3, "tb_debug3");
            this.tb_debug3.Name = "tb_debug3";
            // 
            // lb_debug3
            // 
            resources.ApplyResources(this.lb_debug3, "lb_debug3");
            this.lb_debug3.Name = "lb_debug3";
            // 
            // tb_debug2
            // 
            resources.ApplyResources(this.tb_debug2, "tb_debug2");
            this.tb_debug2.Name = "tb_debug2";
            // 
            // lb_debug2
            // 
            resources.ApplyResources(this.lb_debug2, "lb_debug2");
            this.lb_debug2.Name = "lb_debug2";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // tb_debugOutput
            // 
            resources.ApplyResources(this.tb_debugOutput, "tb_debugOutput");
            this.tb_debugOutput.Name = "tb_debugOutput";
            // 
            // tb_debug1
            // 
            resources.ApplyResources(this.tb_debug1, "tb_debug1");
            this.tb_debug1.Name = "tb_debug1";
            // 
            // lb_debug1
            // 
            resources.ApplyResources(this.lb_debug1, "lb_debug1");
            this.lb_debug1.Name = "lb_debug1";
            // 
            // btn_debugRead1
            // 
            resources.ApplyResources(this.btn_debugRead1, "btn_debugRead1");
            this.btn_debugRead1.Name = "btn_debugRead1";
            this.toolTip1.SetToolTip(this.btn_debugRead1, resources.GetString("btn_debugRead1.ToolTip"));
            this.skinToolTip1.SetToolTip(this.btn_debugRead1, resources.GetString("btn_debugRead1.ToolTip1"));
            this.btn_debugRead1.UseVisualStyleBackColor = true;
            this.btn_debugRead1.Click += new System.EventHandler(this.btn_debugRead_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage6.Controls.Add(this.groupBox25);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.tb3137_error);
            this.groupBox25.Controls.Add(this.comboBox6_1_None);
            this.groupBox25.Controls.Add(this.btn3173_errorstyle);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // tb3137_error
            // 
            resources.ApplyResources(this.tb3137_error, "tb3137_error");
            this.tb3137_error.Name = "tb3137_error";
            // 
            // comboBox6_1_None
            // 
            this.comboBox6_1_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.comboBox6_1_None, "comboBox6_1_None");
            this.comboBox6_1_None.FormattingEnabled = true;
            this.comboBox6_1_None.Items.AddRange(new object[] {
            resources.GetString("comboBox6_1_None.Items")});
            this.comboBox6_1_None.Name = "comboBox6_1_None";
            this.comboBox6_1_None.WaterText = "";
            // 
            // btn3173_errorstyle
            // 
            resources.ApplyResources(this.btn3173_errorstyle, "btn3173_errorstyle");
            this.btn3173_errorstyle.Name = "btn3173_errorstyle";
            this.btn3173_errorstyle.UseVisualStyleBackColor = true;
            this.btn3173_errorstyle.Click += new System.EventHandler(this.btn3173_errorstyle_Click);
            // 
            // skinToolTip1
            // 
            this.skinToolTip1.AutoPopDelay = 5000;
            this.skinToolTip1.BackColor2 = System.Drawing.Color.Transparent;
            this.skinToolTip1.Image = global::UEM5Z1GALRIVANTestTool.Properties.Resources.f4;
            this.skinToolTip1.InitialDelay = 500;
            this.skinToolTip1.OwnerDraw = true;
            this.skinToolTip1.ReshowDelay = 800;
            this.skinToolTip1.ShowAlways = true;
            this.skinToolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // rbt_voltIndex
            // 
            resources.ApplyResources(this.rbt_voltIndex, "rbt_voltIndex");
            this.rbt_voltIndex.Name = "rbt_voltIndex";
            this.rbt_voltIndex.TabStop = true;
            this.rbt_voltIndex.UseVisualStyleBackColor = true;
            this.rbt_voltIndex.Click += new System.EventHandler(this.radioButton14_Click);
            // 
            // Form9
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form9";
            this.Load += new System.EventHandler(this.Form9_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbox_open_close)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_trip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_on)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_trip_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_open)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbox_trip)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox tb3137_1;
        private System.Windows.Forms.TextBox tb3137_2;
        private System.Windows.Forms.CheckBox cb_3137electSinRead;
        private System.Windows.Forms.TextBox tb3137_3;
        private System.Windows.Forms.TextBox tb3137_5;
        private System.Windows.Forms.TextBox tb3137_4;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox cb_3137protectCurrent_cn;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton rb_phasevolt;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox txt_3137continue_count_cn;
        private System.Windows.Forms.Label label27_cn;
        private System.Windows.Forms.Label label29_cn;
        private System.Windows.Forms.Label label30_cn;
        private System.Windows.Forms.TextBox textBox_3137interval_temcontinue_cn;
        private System.Windows.Forms.Button btn_3137other_continue_cn;
        private System.Windows.Forms.Button btn3137_currentreference;
        private CCWin.SkinControl.SkinComboBox cb3137_currentreference_cn;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_downloadreport;
        private System.Windows.Forms.Button btn_downloadreport;
        private System.Windows.Forms.ListView lv3137_all;
        private System.Windows.Forms.Label label2_cn;
        private System.Windows.Forms.Label label3_cn;
        private System.Windows.Forms.Label label1_cn;
        private System.Windows.Forms.TextBox tb_allrepeateTime_cn;
        private System.Windows.Forms.TextBox tb_allrepeateInterval_cn;
        private System.Windows.Forms.Button btn_allrepeate_cn;
        private System.Windows.Forms.Button btn3137_all;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lb_UEM5Z1parity;
        private System.Windows.Forms.Label lb_UEM5Z1stopbit;
        private System.Windows.Forms.Label lb_UEM5Z1baudrate;
        private System.Windows.Forms.Label lb_UEM5Z1address;
        private System.Windows.Forms.TextBox tb3137_pairty;
        private System.Windows.Forms.TextBox tb3137_stopbit;
        private System.Windows.Forms.TextBox textBox2_3;
        private System.Windows.Forms.TextBox textBox2_2;
        private System.Windows.Forms.Button btn3137_communicationread;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox cb_3137IDreadonly_cn;
        private System.Windows.Forms.CheckBox ckb_InRo_cn;
        private System.Windows.Forms.CheckBox cb_3137DevTypeReadonly_cn;
        private System.Windows.Forms.RadioButton radioButton27_cn;
        private System.Windows.Forms.RadioButton radioButton26_cn;
        private System.Windows.Forms.RadioButton radioButton23_cn;
        private System.Windows.Forms.RadioButton radioButton21_cn;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton22_cn;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton rb_EEPROM_cn;
        private System.Windows.Forms.RadioButton radioButton25_cn;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.RadioButton radioButton24_cn;
        private System.Windows.Forms.RadioButton radioButton28_cn;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.TextBox tb_3137VDSalarm;
        private System.Windows.Forms.Button btn_3137VDSwrite;
        private System.Windows.Forms.TextBox tb_t;
        private System.Windows.Forms.TextBox tb_c;
        private System.Windows.Forms.TextBox tb_b;
        private System.Windows.Forms.TextBox tb3137_factory;
        private CCWin.SkinControl.SkinComboBox comboBox2;
        private System.Windows.Forms.Button btn3137_factoryread;
        private System.Windows.Forms.TabPage tabPage3;
        private CCWin.SkinControl.SkinComboBox combox3_1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lb_UEM5Z1AlarmT;
        private System.Windows.Forms.Label lb_UEM5Z1UndervoltT;
        private System.Windows.Forms.Label lb_UEM5Z1SprotectT;
        private System.Windows.Forms.TextBox textBox3_9;
        private System.Windows.Forms.TextBox textBox3_6;
        private System.Windows.Forms.TextBox textBox3_3;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label lb_UEM5Z1MechineT;
        private System.Windows.Forms.Label lb_UEM5Z1lackphaseT;
        private System.Windows.Forms.Label lb_UEM5Z1TprotectT;
        private System.Windows.Forms.Label lb_UEM5Z1LprotectT;
        private System.Windows.Forms.TextBox textBox3_11;
        private System.Windows.Forms.TextBox textBox3_5;
        private System.Windows.Forms.TextBox textBox3_8;
        private System.Windows.Forms.TextBox textBox3_2;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label lb_UEM5Z1closeOpenT;
        private System.Windows.Forms.Label lb_UEM5Z1OvervoltT;
        private System.Windows.Forms.Label lb_UEM5Z1IprotectT;
        private System.Windows.Forms.Label lb_UEM5Z1ProtectTimes;
        private System.Windows.Forms.TextBox textBox3_10;
        private System.Windows.Forms.TextBox textBox3_4;
        private System.Windows.Forms.TextBox textBox3_7;
        private System.Windows.Forms.TextBox textBox3_1;
        private System.Windows.Forms.Button btn3137_statistics_read;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rb_grounding;
        private System.Windows.Forms.RadioButton rbt_3137_MphaseLackingread;
        private System.Windows.Forms.RadioButton rbt_3137OverCurrentprotectread;
        private System.Windows.Forms.RadioButton rbt_3137Phaseprotectread;
        private System.Windows.Forms.RadioButton rbt_3137ratedIeread;
        private System.Windows.Forms.RadioButton rbt_3137_Movercurrentread;
        private System.Windows.Forms.RadioButton rbt_3137OverTimeprotectread;
        private System.Windows.Forms.RadioButton rbt_3137VDSprotectread;
        private System.Windows.Forms.RadioButton rbt_3137tempProtectread;
        private System.Windows.Forms.RadioButton rbt_3137shortProtectread;
        private System.Windows.Forms.RadioButton rbt_3137NoVoltprotectread;
        private System.Windows.Forms.RadioButton rbt_3137OverVoltprotectread;
        private System.Windows.Forms.RadioButton rbt_3137LowVoltprotectread;
        private System.Windows.Forms.RadioButton rbt_3137Nprotectread;
        private System.Windows.Forms.RadioButton rbt_3137Iprotectread;
        private System.Windows.Forms.RadioButton rbt_3137overLoadread;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.TextBox tb_In;
        private System.Windows.Forms.TextBox textBox4_5;
        private System.Windows.Forms.Button btn3137_protect;
        private System.Windows.Forms.TextBox textBox4_3;
        private System.Windows.Forms.TextBox textBox4_2;
        private System.Windows.Forms.TextBox textBox4_4;
        private System.Windows.Forms.TextBox textBox4_1;
        private System.Windows.Forms.CheckBox ckb_protect_cn;
        private CCWin.SkinControl.SkinComboBox comboBox4_1_cn;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label lb_UEM5Z1LackPhaseAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CovervoltAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CundervoltAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BovervoltAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BundervoltAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CVDSAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1AovervoltAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BVDSAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1NTAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1AundervoltAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1NSAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CTAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1AVDSAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CSAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BTAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1NLAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BSAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1ATAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1CLAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1ASAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1BLAlarm;
        private System.Windows.Forms.Label lb_UEM5Z1ALAlarm;
        private System.Windows.Forms.Label lb_3137alarmtime;
        private System.Windows.Forms.TextBox tb_3137alarmTime;
        private System.Windows.Forms.TextBox textBox8_19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox8_20;
        private System.Windows.Forms.TextBox textBox8_16;
        private System.Windows.Forms.Button btn3137_alarmstatus;
        private System.Windows.Forms.TextBox textBox8_17;
        private System.Windows.Forms.TextBox textBox8_13;
        private System.Windows.Forms.TextBox textBox8_14;
        private System.Windows.Forms.TextBox textBox8_22;
        private System.Windows.Forms.TextBox textBox8_21;
        private System.Windows.Forms.TextBox textBox8_10;
        private System.Windows.Forms.TextBox textBox8_18;
        private System.Windows.Forms.TextBox textBox8_8;
        private System.Windows.Forms.TextBox textBox8_15;
        private System.Windows.Forms.TextBox textBox8_12;
        private System.Windows.Forms.TextBox textBox8_7;
        private System.Windows.Forms.TextBox textBox8_11;
        private System.Windows.Forms.TextBox textBox8_9;
        private System.Windows.Forms.TextBox textBox8_6;
        private System.Windows.Forms.TextBox textBox8_2;
        private System.Windows.Forms.TextBox textBox8_4;
        private System.Windows.Forms.TextBox textBox8_3;
        private System.Windows.Forms.TextBox textBox8_5;
        private System.Windows.Forms.TextBox textBox8_1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lb_UEM5Z1TripIndex;
        private System.Windows.Forms.Label lb_UEM5Z1PreTripIndex;
        private System.Windows.Forms.Label lb_UEM5Z1AlarmIndex;
        private System.Windows.Forms.TextBox textBox7_3;
        private System.Windows.Forms.TextBox textBox7_1;
        private System.Windows.Forms.TextBox textBox7_2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn3137_protectstatus;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox textBox10_16;
        private System.Windows.Forms.Button btn3137_trigger;
        private System.Windows.Forms.TextBox textBox10_20;
        private System.Windows.Forms.TextBox textBox10_19;
        private System.Windows.Forms.Label lb_UEM5Z1LackphaseTrip;
        private System.Windows.Forms.TextBox textBox10_23;
        private System.Windows.Forms.Label lb_UEM5Z1COvervoltTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BOvervoltTrip;
        private System.Windows.Forms.Label lb_UEM5Z1AOvervoltTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CUndervoltTrip;
        private System.Windows.Forms.TextBox textBox10_17;
        private System.Windows.Forms.Label lb_UEM5Z1BUndervoltTrip;
        private System.Windows.Forms.TextBox textBox10_15;
        private System.Windows.Forms.Label lb_UEM5Z1AUndervoltTrip;
        private System.Windows.Forms.Label lb_UEM5Z1NTTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CTTrip;
        private System.Windows.Forms.TextBox textBox10_14;
        private System.Windows.Forms.Label lb_UEM5Z1BTTrip;
        private System.Windows.Forms.TextBox textBox10_13;
        private System.Windows.Forms.Label lb_UEM5Z1ATTrip;
        private System.Windows.Forms.Label lb_UEM5Z1NITrip;
        private System.Windows.Forms.Label lb_UEM5Z1CITrip;
        private System.Windows.Forms.TextBox textBox10_21;
        private System.Windows.Forms.Label lb_UEM5Z1BITrip;
        private System.Windows.Forms.TextBox textBox10_18;
        private System.Windows.Forms.Label lb_UEM5Z1AITrip;
        private System.Windows.Forms.Label lb_UEM5Z1NSTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CSTrip;
        private System.Windows.Forms.TextBox textBox10_22;
        private System.Windows.Forms.Label lb_UEM5Z1BSTrip;
        private System.Windows.Forms.TextBox textBox10_10;
        private System.Windows.Forms.Label lb_UEM5Z1ASTrip;
        private System.Windows.Forms.Label lb_UEM5Z1NLTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CLTrip;
        private System.Windows.Forms.TextBox textBox10_8;
        private System.Windows.Forms.Label lb_UEM5Z1BLTrip;
        private System.Windows.Forms.TextBox textBox10_5;
        private System.Windows.Forms.Label lb_UEM5Z1ALTrip;
        private System.Windows.Forms.TextBox textBox10_12;
        private System.Windows.Forms.TextBox textBox10_6;
        private System.Windows.Forms.TextBox textBox10_11;
        private System.Windows.Forms.TextBox textBox10_7;
        private System.Windows.Forms.TextBox textBox10_9;
        private System.Windows.Forms.TextBox textBox10_2;
        private System.Windows.Forms.TextBox textBox10_4;
        private System.Windows.Forms.TextBox textBox10_3;
        private System.Windows.Forms.TextBox textBox10_1;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label lb_UEM5Z1COvervoltpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BOvervoltpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1ALackPhasepreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1AOvervoltpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1NTpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CUndervoltpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CTpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BUndervoltpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BTpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1AUndervoltpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1ATpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1NSpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1NLpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CSpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1CLpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BSpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1BLpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1ASpreTrip;
        private System.Windows.Forms.Label lb_UEM5Z1ALpreTrip;
        private System.Windows.Forms.TextBox textBox9_19;
        private System.Windows.Forms.TextBox textBox9_17;
        private System.Windows.Forms.TextBox textBox9_15;
        private System.Windows.Forms.Button btn3137_pritrigger;
        private System.Windows.Forms.TextBox textBox9_13;
        private System.Windows.Forms.TextBox textBox9_10;
        private System.Windows.Forms.TextBox textBox9_8;
        private System.Windows.Forms.TextBox textBox9_7;
        private System.Windows.Forms.TextBox textBox9_18;
        private System.Windows.Forms.TextBox textBox9_6;
        private System.Windows.Forms.TextBox textBox9_16;
        private System.Windows.Forms.TextBox textBox9_14;
        private System.Windows.Forms.TextBox textBox9_12;
        private System.Windows.Forms.TextBox textBox9_2;
        private System.Windows.Forms.TextBox textBox9_5;
        private System.Windows.Forms.TextBox textBox9_4;
        private System.Windows.Forms.TextBox textBox9_3;
        private System.Windows.Forms.TextBox textBox9_11;
        private System.Windows.Forms.TextBox textBox9_9;
        private System.Windows.Forms.TextBox textBox9_1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_3137divItemprotect;
        private System.Windows.Forms.TextBox tb_3137triggerState;
        private System.Windows.Forms.TextBox tb_3137protectTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Button btn_adjustreference;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.PictureBox pbox_open_close;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.PictureBox pic_off;
        private System.Windows.Forms.PictureBox pic_trip;
        private System.Windows.Forms.PictureBox pic_on;
        private System.Windows.Forms.Label lb_switchstatelb;
        private System.Windows.Forms.TextBox tb_operatefailcnt;
        private System.Windows.Forms.TextBox tb_3137autointerval;
        private System.Windows.Forms.Button btn_Autocountclear;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_operatecnt;
        private System.Windows.Forms.Button btn3137_3137atuostart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckb_3137Auto_mototriggertoclose;
        private System.Windows.Forms.CheckBox ckb_3137Auto_mototriptoclose;
        private System.Windows.Forms.CheckBox ckb_3137Auto_mototrigger;
        private System.Windows.Forms.CheckBox ckb_3137Auto_trip;
        private System.Windows.Forms.PictureBox pbox_trip_close;
        private System.Windows.Forms.PictureBox pbox_open;
        private System.Windows.Forms.PictureBox pbox_trip;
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
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.TextBox tb3137_error;
        private CCWin.SkinControl.SkinComboBox comboBox6_1_None;
        private System.Windows.Forms.Button btn3173_errorstyle;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        private CCWin.SkinToolTip skinToolTip1;
        private System.Windows.Forms.RadioButton rbt_voltIndex;
    }
}
