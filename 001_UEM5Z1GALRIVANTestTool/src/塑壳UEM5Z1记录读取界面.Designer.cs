namespace UEM5Z1GALRIVANTestTool
{
    partial class 塑壳UEM5Z1记录读取界面
    {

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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(塑壳UEM5Z1记录读取界面));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1AAlarmVolt = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BAlarmVolt = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AAlarmTemperature = new System.Windows.Forms.Label();
            this.lb_UEM5Z1COvervoltAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CAlarmTemperature = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AlarmTimes = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BAlarmTemperature = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CUndervoltAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BOvervoltAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AOvervoltAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NAlarmTemperature = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1LackPhaseAlarm = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BUndervoltAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CVDSAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CAlarmVolt = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AUndervoltAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BVDSAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ASAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NSAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AVDSAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CSAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BSAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALAlarmRecord = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.btn3137_alarm_33 = new System.Windows.Forms.TextBox();
            this.btn3137_alarmdataread = new System.Windows.Forms.Button();
            this.btn3137_alarm_29 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_14 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_6 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_35 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_34 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_22 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_30 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_23 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_15 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_7 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_28 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_2 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_25 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_26 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_18 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_10 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_1 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_16 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_8 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_17 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_19 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_11 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_3 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_24 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_4 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_13 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_5 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_20 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_12 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_21 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_32 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_27 = new System.Windows.Forms.TextBox();
            this.btn3137_alarm_31 = new System.Windows.Forms.TextBox();
            this.cb3137_alarmlist = new CCWin.SkinControl.SkinComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1MechineFailTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATripTemperatureRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATripVolt = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTripVolt = new System.Windows.Forms.Label();
            this.lb_UEM5Z1COvervoltTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BUndervoltTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BOvervoltTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTripVolt = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NSTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AUndervoltTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTripTemperatureRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AOvervoltTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CSTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1TripTimes = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BSTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1LackPhaseTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTripTemperatureRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ASTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTripTemperatureRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CUndervoltTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALTripRecord = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.btn3137_errordataread = new System.Windows.Forms.Button();
            this.btn3137_fault_35 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_34 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_29 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_14 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_6 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_22 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_30 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_23 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_15 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_7 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_28 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_2 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_25 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_26 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_18 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_10 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_9 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_1 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_16 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_8 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_17 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_19 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_11 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_3 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_24 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_4 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_13 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_5 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_20 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_12 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_21 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_36 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_27 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_32 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_33 = new System.Windows.Forms.TextBox();
            this.btn3137_fault_31 = new System.Windows.Forms.TextBox();
            this.cb3137_errorlist = new CCWin.SkinControl.SkinComboBox();
            this.tabControl3_UEM5Z1record = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rb_MFault5 = new System.Windows.Forms.RadioButton();
            this.rb_MFault6 = new System.Windows.Forms.RadioButton();
            this.rb_MFault4 = new System.Windows.Forms.RadioButton();
            this.rb_MFault7 = new System.Windows.Forms.RadioButton();
            this.rb_MFault3 = new System.Windows.Forms.RadioButton();
            this.rb_MFault8 = new System.Windows.Forms.RadioButton();
            this.rb_MFault2 = new System.Windows.Forms.RadioButton();
            this.rb_MFault9 = new System.Windows.Forms.RadioButton();
            this.rb_MFault1 = new System.Windows.Forms.RadioButton();
            this.rb_MFault10 = new System.Windows.Forms.RadioButton();
            this.cb_MFault_None = new CCWin.SkinControl.SkinComboBox();
            this.bt_MFaultRead = new System.Windows.Forms.Button();
            this.tb_M7 = new System.Windows.Forms.TextBox();
            this.tb_M6 = new System.Windows.Forms.TextBox();
            this.tb_M4 = new System.Windows.Forms.TextBox();
            this.tb_M8 = new System.Windows.Forms.TextBox();
            this.tb_M3 = new System.Windows.Forms.TextBox();
            this.tb_M1 = new System.Windows.Forms.TextBox();
            this.tb_M5 = new System.Windows.Forms.TextBox();
            this.tb_M2 = new System.Windows.Forms.TextBox();
            this.tb_M10 = new System.Windows.Forms.TextBox();
            this.tb_M9 = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.skinComboBox5_None = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox4_None = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox3_None = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox2_None = new CCWin.SkinControl.SkinComboBox();
            this.skinComboBox1_None = new CCWin.SkinControl.SkinComboBox();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.gbox_fourth = new System.Windows.Forms.GroupBox();
            this.tb_fourth_9 = new System.Windows.Forms.TextBox();
            this.tb_fourth_2 = new System.Windows.Forms.TextBox();
            this.tb_fourth_1 = new System.Windows.Forms.TextBox();
            this.tb_fourth_3 = new System.Windows.Forms.TextBox();
            this.tb_fourth_4 = new System.Windows.Forms.TextBox();
            this.gbox_third = new System.Windows.Forms.GroupBox();
            this.tb_third_9 = new System.Windows.Forms.TextBox();
            this.tb_third_2 = new System.Windows.Forms.TextBox();
            this.tb_third_1 = new System.Windows.Forms.TextBox();
            this.tb_third_3 = new System.Windows.Forms.TextBox();
            this.tb_third_4 = new System.Windows.Forms.TextBox();
            this.gbox_second = new System.Windows.Forms.GroupBox();
            this.tb_second_9 = new System.Windows.Forms.TextBox();
            this.tb_second_2 = new System.Windows.Forms.TextBox();
            this.tb_second_1 = new System.Windows.Forms.TextBox();
            this.tb_second_3 = new System.Windows.Forms.TextBox();
            this.tb_second_4 = new System.Windows.Forms.TextBox();
            this.gbox_first = new System.Windows.Forms.GroupBox();
            this.tb_first_9 = new System.Windows.Forms.TextBox();
            this.tb_first_2 = new System.Windows.Forms.TextBox();
            this.tb_first_1 = new System.Windows.Forms.TextBox();
            this.tb_first_3 = new System.Windows.Forms.TextBox();
            this.tb_first_4 = new System.Windows.Forms.TextBox();
            this.ckb_Iprotect = new CCWin.SkinControl.SkinCheckBox();
            this.ckb_Sprotect = new CCWin.SkinControl.SkinCheckBox();
            this.ckb_Lprotect = new CCWin.SkinControl.SkinCheckBox();
            this.btn_4faultRead = new CCWin.SkinControl.SkinButton();
            this.btn_4alarmRead = new CCWin.SkinControl.SkinButton();
            this.skinToolTip1 = new CCWin.SkinToolTip(this.components);
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl3_UEM5Z1record.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbox_fourth.SuspendLayout();
            this.gbox_third.SuspendLayout();
            this.gbox_second.SuspendLayout();
            this.gbox_first.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Name = "tabPage2";
            this.skinToolTip1.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AAlarmVolt);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BAlarmVolt);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AAlarmTemperature);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1COvervoltAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1NTAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CAlarmTemperature);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AlarmTimes);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BAlarmTemperature);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1NAlarmCurrent);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CUndervoltAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CAlarmCurrent);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BOvervoltAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AOvervoltAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1NAlarmTemperature);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CTAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1LackPhaseAlarm);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BUndervoltAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BTAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CVDSAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BAlarmCurrent);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CAlarmVolt);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AAlarmCurrent);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AUndervoltAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1ATAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BVDSAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1ASAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1NSAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1AVDSAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CLAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1CSAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1NLAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BSAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1BLAlarmRecord);
            this.groupBox1.Controls.Add(this.lb_UEM5Z1ALAlarmRecord);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.btn3137_alarm_33);
            this.groupBox1.Controls.Add(this.btn3137_alarmdataread);
            this.groupBox1.Controls.Add(this.btn3137_alarm_29);
            this.groupBox1.Controls.Add(this.btn3137_alarm_14);
            this.groupBox1.Controls.Add(this.btn3137_alarm_6);
            this.groupBox1.Controls.Add(this.btn3137_alarm_35);
            this.groupBox1.Controls.Add(this.btn3137_alarm_34);
            this.groupBox1.Controls.Add(this.btn3137_alarm_22);
            this.groupBox1.Controls.Add(this.btn3137_alarm_30);
            this.groupBox1.Controls.Add(this.btn3137_alarm_23);
            this.groupBox1.Controls.Add(this.btn3137_alarm_15);
            this.groupBox1.Controls.Add(this.btn3137_alarm_7);
            this.groupBox1.Controls.Add(this.btn3137_alarm_28);
            this.groupBox1.Controls.Add(this.btn3137_alarm_2);
            this.groupBox1.Controls.Add(this.btn3137_alarm_25);
            this.groupBox1.Controls.Add(this.btn3137_alarm_26);
            this.groupBox1.Controls.Add(this.btn3137_alarm_18);
            this.groupBox1.Controls.Add(this.btn3137_alarm_10);
            this.groupBox1.Controls.Add(this.btn3137_alarm_1);
            this.groupBox1.Controls.Add(this.btn3137_alarm_16);
            this.groupBox1.Controls.Add(this.btn3137_alarm_8);
            this.groupBox1.Controls.Add(this.btn3137_alarm_17);
            this.groupBox1.Controls.Add(this.btn3137_alarm_19);
            this.groupBox1.Controls.Add(this.btn3137_alarm_11);
            this.groupBox1.Controls.Add(this.btn3137_alarm_3);
            this.groupBox1.Controls.Add(this.btn3137_alarm_24);
            this.groupBox1.Controls.Add(this.btn3137_alarm_4);
            this.groupBox1.Controls.Add(this.btn3137_alarm_13);
            this.groupBox1.Controls.Add(this.btn3137_alarm_5);
            this.groupBox1.Controls.Add(this.btn3137_alarm_20);
            this.groupBox1.Controls.Add(this.btn3137_alarm_12);
            this.groupBox1.Controls.Add(this.btn3137_alarm_21);
            this.groupBox1.Controls.Add(this.btn3137_alarm_32);
            this.groupBox1.Controls.Add(this.btn3137_alarm_27);
            this.groupBox1.Controls.Add(this.btn3137_alarm_31);
            this.groupBox1.Controls.Add(this.cb3137_alarmlist);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.skinToolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // lb_UEM5Z1AAlarmVolt
            // 
            resources.ApplyResources(this.lb_UEM5Z1AAlarmVolt, "lb_UEM5Z1AAlarmVolt");
            this.lb_UEM5Z1AAlarmVolt.Name = "lb_UEM5Z1AAlarmVolt";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AAlarmVolt, resources.GetString("lb_UEM5Z1AAlarmVolt.ToolTip"));
            // 
            // lb_UEM5Z1BAlarmVolt
            // 
            resources.ApplyResources(this.lb_UEM5Z1BAlarmVolt, "lb_UEM5Z1BAlarmVolt");
            this.lb_UEM5Z1BAlarmVolt.Name = "lb_UEM5Z1BAlarmVolt";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BAlarmVolt, resources.GetString("lb_UEM5Z1BAlarmVolt.ToolTip"));
            // 
            // lb_UEM5Z1AAlarmTemperature
            // 
            resources.ApplyResources(this.lb_UEM5Z1AAlarmTemperature, "lb_UEM5Z1AAlarmTemperature");
            this.lb_UEM5Z1AAlarmTemperature.Name = "lb_UEM5Z1AAlarmTemperature";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AAlarmTemperature, resources.GetString("lb_UEM5Z1AAlarmTemperature.ToolTip"));
            // 
            // lb_UEM5Z1COvervoltAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1COvervoltAlarmRecord, "lb_UEM5Z1COvervoltAlarmRecord");
            this.lb_UEM5Z1COvervoltAlarmRecord.Name = "lb_UEM5Z1COvervoltAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1COvervoltAlarmRecord, resources.GetString("lb_UEM5Z1COvervoltAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1NTAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTAlarmRecord, "lb_UEM5Z1NTAlarmRecord");
            this.lb_UEM5Z1NTAlarmRecord.Name = "lb_UEM5Z1NTAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NTAlarmRecord, resources.GetString("lb_UEM5Z1NTAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1CAlarmTemperature
            // 
            resources.ApplyResources(this.lb_UEM5Z1CAlarmTemperature, "lb_UEM5Z1CAlarmTemperature");
            this.lb_UEM5Z1CAlarmTemperature.Name = "lb_UEM5Z1CAlarmTemperature";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CAlarmTemperature, resources.GetString("lb_UEM5Z1CAlarmTemperature.ToolTip"));
            // 
            // lb_UEM5Z1AlarmTimes
            // 
            resources.ApplyResources(this.lb_UEM5Z1AlarmTimes, "lb_UEM5Z1AlarmTimes");
            this.lb_UEM5Z1AlarmTimes.Name = "lb_UEM5Z1AlarmTimes";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AlarmTimes, resources.GetString("lb_UEM5Z1AlarmTimes.ToolTip"));
            // 
            // lb_UEM5Z1BAlarmTemperature
            // 
            resources.ApplyResources(this.lb_UEM5Z1BAlarmTemperature, "lb_UEM5Z1BAlarmTemperature");
            this.lb_UEM5Z1BAlarmTemperature.Name = "lb_UEM5Z1BAlarmTemperature";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BAlarmTemperature, resources.GetString("lb_UEM5Z1BAlarmTemperature.ToolTip"));
            // 
            // lb_UEM5Z1NAlarmCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1NAlarmCurrent, "lb_UEM5Z1NAlarmCurrent");
            this.lb_UEM5Z1NAlarmCurrent.Name = "lb_UEM5Z1NAlarmCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NAlarmCurrent, resources.GetString("lb_UEM5Z1NAlarmCurrent.ToolTip"));
            // 
            // lb_UEM5Z1CUndervoltAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CUndervoltAlarmRecord, "lb_UEM5Z1CUndervoltAlarmRecord");
            this.lb_UEM5Z1CUndervoltAlarmRecord.Name = "lb_UEM5Z1CUndervoltAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CUndervoltAlarmRecord, resources.GetString("lb_UEM5Z1CUndervoltAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1CAlarmCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1CAlarmCurrent, "lb_UEM5Z1CAlarmCurrent");
            this.lb_UEM5Z1CAlarmCurrent.Name = "lb_UEM5Z1CAlarmCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CAlarmCurrent, resources.GetString("lb_UEM5Z1CAlarmCurrent.ToolTip"));
            // 
            // lb_UEM5Z1BOvervoltAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BOvervoltAlarmRecord, "lb_UEM5Z1BOvervoltAlarmRecord");
            this.lb_UEM5Z1BOvervoltAlarmRecord.Name = "lb_UEM5Z1BOvervoltAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BOvervoltAlarmRecord, resources.GetString("lb_UEM5Z1BOvervoltAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1AOvervoltAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1AOvervoltAlarmRecord, "lb_UEM5Z1AOvervoltAlarmRecord");
            this.lb_UEM5Z1AOvervoltAlarmRecord.Name = "lb_UEM5Z1AOvervoltAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AOvervoltAlarmRecord, resources.GetString("lb_UEM5Z1AOvervoltAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1NAlarmTemperature
            // 
            resources.ApplyResources(this.lb_UEM5Z1NAlarmTemperature, "lb_UEM5Z1NAlarmTemperature");
            this.lb_UEM5Z1NAlarmTemperature.Name = "lb_UEM5Z1NAlarmTemperature";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NAlarmTemperature, resources.GetString("lb_UEM5Z1NAlarmTemperature.ToolTip"));
            // 
            // lb_UEM5Z1CTAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTAlarmRecord, "lb_UEM5Z1CTAlarmRecord");
            this.lb_UEM5Z1CTAlarmRecord.Name = "lb_UEM5Z1CTAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CTAlarmRecord, resources.GetString("lb_UEM5Z1CTAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1LackPhaseAlarm
            // 
            resources.ApplyResources(this.lb_UEM5Z1LackPhaseAlarm, "lb_UEM5Z1LackPhaseAlarm");
            this.lb_UEM5Z1LackPhaseAlarm.Name = "lb_UEM5Z1LackPhaseAlarm";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1LackPhaseAlarm, resources.GetString("lb_UEM5Z1LackPhaseAlarm.ToolTip"));
            // 
            // lb_UEM5Z1BUndervoltAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BUndervoltAlarmRecord, "lb_UEM5Z1BUndervoltAlarmRecord");
            this.lb_UEM5Z1BUndervoltAlarmRecord.Name = "lb_UEM5Z1BUndervoltAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BUndervoltAlarmRecord, resources.GetString("lb_UEM5Z1BUndervoltAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1BTAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTAlarmRecord, "lb_UEM5Z1BTAlarmRecord");
            this.lb_UEM5Z1BTAlarmRecord.Name = "lb_UEM5Z1BTAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BTAlarmRecord, resources.GetString("lb_UEM5Z1BTAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1CVDSAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CVDSAlarmRecord, "lb_UEM5Z1CVDSAlarmRecord");
            this.lb_UEM5Z1CVDSAlarmRecord.Name = "lb_UEM5Z1CVDSAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CVDSAlarmRecord, resources.GetString("lb_UEM5Z1CVDSAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1BAlarmCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1BAlarmCurrent, "lb_UEM5Z1BAlarmCurrent");
            this.lb_UEM5Z1BAlarmCurrent.Name = "lb_UEM5Z1BAlarmCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BAlarmCurrent, resources.GetString("lb_UEM5Z1BAlarmCurrent.ToolTip"));
            // 
            // lb_UEM5Z1CAlarmVolt
            // 
            resources.ApplyResources(this.lb_UEM5Z1CAlarmVolt, "lb_UEM5Z1CAlarmVolt");
            this.lb_UEM5Z1CAlarmVolt.Name = "lb_UEM5Z1CAlarmVolt";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CAlarmVolt, resources.GetString("lb_UEM5Z1CAlarmVolt.ToolTip"));
            // 
            // lb_UEM5Z1AAlarmCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1AAlarmCurrent, "lb_UEM5Z1AAlarmCurrent");
            this.lb_UEM5Z1AAlarmCurrent.Name = "lb_UEM5Z1AAlarmCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AAlarmCurrent, resources.GetString("lb_UEM5Z1AAlarmCurrent.ToolTip"));
            // 
            // lb_UEM5Z1AUndervoltAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1AUndervoltAlarmRecord, "lb_UEM5Z1AUndervoltAlarmRecord");
            this.lb_UEM5Z1AUndervoltAlarmRecord.Name = "lb_UEM5Z1AUndervoltAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AUndervoltAlarmRecord, resources.GetString("lb_UEM5Z1AUndervoltAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1ATAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATAlarmRecord, "lb_UEM5Z1ATAlarmRecord");
            this.lb_UEM5Z1ATAlarmRecord.Name = "lb_UEM5Z1ATAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ATAlarmRecord, resources.GetString("lb_UEM5Z1ATAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1BVDSAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BVDSAlarmRecord, "lb_UEM5Z1BVDSAlarmRecord");
            this.lb_UEM5Z1BVDSAlarmRecord.Name = "lb_UEM5Z1BVDSAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BVDSAlarmRecord, resources.GetString("lb_UEM5Z1BVDSAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1ASAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ASAlarmRecord, "lb_UEM5Z1ASAlarmRecord");
            this.lb_UEM5Z1ASAlarmRecord.Name = "lb_UEM5Z1ASAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ASAlarmRecord, resources.GetString("lb_UEM5Z1ASAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1NSAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NSAlarmRecord, "lb_UEM5Z1NSAlarmRecord");
            this.lb_UEM5Z1NSAlarmRecord.Name = "lb_UEM5Z1NSAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NSAlarmRecord, resources.GetString("lb_UEM5Z1NSAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1AVDSAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1AVDSAlarmRecord, "lb_UEM5Z1AVDSAlarmRecord");
            this.lb_UEM5Z1AVDSAlarmRecord.Name = "lb_UEM5Z1AVDSAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AVDSAlarmRecord, resources.GetString("lb_UEM5Z1AVDSAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1CLAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CLAlarmRecord, "lb_UEM5Z1CLAlarmRecord");
            this.lb_UEM5Z1CLAlarmRecord.Name = "lb_UEM5Z1CLAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CLAlarmRecord, resources.GetString("lb_UEM5Z1CLAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1CSAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CSAlarmRecord, "lb_UEM5Z1CSAlarmRecord");
            this.lb_UEM5Z1CSAlarmRecord.Name = "lb_UEM5Z1CSAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CSAlarmRecord, resources.GetString("lb_UEM5Z1CSAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1NLAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NLAlarmRecord, "lb_UEM5Z1NLAlarmRecord");
            this.lb_UEM5Z1NLAlarmRecord.Name = "lb_UEM5Z1NLAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NLAlarmRecord, resources.GetString("lb_UEM5Z1NLAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1BSAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BSAlarmRecord, "lb_UEM5Z1BSAlarmRecord");
            this.lb_UEM5Z1BSAlarmRecord.Name = "lb_UEM5Z1BSAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BSAlarmRecord, resources.GetString("lb_UEM5Z1BSAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1BLAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BLAlarmRecord, "lb_UEM5Z1BLAlarmRecord");
            this.lb_UEM5Z1BLAlarmRecord.Name = "lb_UEM5Z1BLAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BLAlarmRecord, resources.GetString("lb_UEM5Z1BLAlarmRecord.ToolTip"));
            // 
            // lb_UEM5Z1ALAlarmRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ALAlarmRecord, "lb_UEM5Z1ALAlarmRecord");
            this.lb_UEM5Z1ALAlarmRecord.Name = "lb_UEM5Z1ALAlarmRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ALAlarmRecord, resources.GetString("lb_UEM5Z1ALAlarmRecord.ToolTip"));
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton10);
            this.groupBox3.Controls.Add(this.radioButton9);
            this.groupBox3.Controls.Add(this.radioButton8);
            this.groupBox3.Controls.Add(this.radioButton7);
            this.groupBox3.Controls.Add(this.radioButton6);
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.skinToolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // radioButton10
            // 
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton10, resources.GetString("radioButton10.ToolTip"));
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton9
            // 
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton9, resources.GetString("radioButton9.ToolTip"));
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton8
            // 
            resources.ApplyResources(this.radioButton8, "radioButton8");
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton8, resources.GetString("radioButton8.ToolTip"));
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton7
            // 
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton7, resources.GetString("radioButton7.ToolTip"));
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton6, resources.GetString("radioButton6.ToolTip"));
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton5, resources.GetString("radioButton5.ToolTip"));
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton4, resources.GetString("radioButton4.ToolTip"));
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton3, resources.GetString("radioButton3.ToolTip"));
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton2, resources.GetString("radioButton2.ToolTip"));
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton1, resources.GetString("radioButton1.ToolTip"));
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton10_Click);
            // 
            // btn3137_alarm_33
            // 
            resources.ApplyResources(this.btn3137_alarm_33, "btn3137_alarm_33");
            this.btn3137_alarm_33.Name = "btn3137_alarm_33";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_33, resources.GetString("btn3137_alarm_33.ToolTip"));
            // 
            // btn3137_alarmdataread
            // 
            resources.ApplyResources(this.btn3137_alarmdataread, "btn3137_alarmdataread");
            this.btn3137_alarmdataread.Name = "btn3137_alarmdataread";
            this.skinToolTip1.SetToolTip(this.btn3137_alarmdataread, resources.GetString("btn3137_alarmdataread.ToolTip"));
            this.btn3137_alarmdataread.UseVisualStyleBackColor = true;
            this.btn3137_alarmdataread.Click += new System.EventHandler(this.btn3137_alarmdataread_Click);
            // 
            // btn3137_alarm_29
            // 
            resources.ApplyResources(this.btn3137_alarm_29, "btn3137_alarm_29");
            this.btn3137_alarm_29.Name = "btn3137_alarm_29";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_29, resources.GetString("btn3137_alarm_29.ToolTip"));
            // 
            // btn3137_alarm_14
            // 
            resources.ApplyResources(this.btn3137_alarm_14, "btn3137_alarm_14");
            this.btn3137_alarm_14.Name = "btn3137_alarm_14";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_14, resources.GetString("btn3137_alarm_14.ToolTip"));
            // 
            // btn3137_alarm_6
            // 
            resources.ApplyResources(this.btn3137_alarm_6, "btn3137_alarm_6");
            this.btn3137_alarm_6.Name = "btn3137_alarm_6";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_6, resources.GetString("btn3137_alarm_6.ToolTip"));
            // 
            // btn3137_alarm_35
            // 
            resources.ApplyResources(this.btn3137_alarm_35, "btn3137_alarm_35");
            this.btn3137_alarm_35.Name = "btn3137_alarm_35";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_35, resources.GetString("btn3137_alarm_35.ToolTip"));
            // 
            // btn3137_alarm_34
            // 
            resources.ApplyResources(this.btn3137_alarm_34, "btn3137_alarm_34");
            this.btn3137_alarm_34.Name = "btn3137_alarm_34";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_34, resources.GetString("btn3137_alarm_34.ToolTip"));
            // 
            // btn3137_alarm_22
            // 
            resources.ApplyResources(this.btn3137_alarm_22, "btn3137_alarm_22");
            this.btn3137_alarm_22.Name = "btn3137_alarm_22";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_22, resources.GetString("btn3137_alarm_22.ToolTip"));
            // 
            // btn3137_alarm_30
            // 
            resources.ApplyResources(this.btn3137_alarm_30, "btn3137_alarm_30");
            this.btn3137_alarm_30.Name = "btn3137_alarm_30";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_30, resources.GetString("btn3137_alarm_30.ToolTip"));
            // 
            // btn3137_alarm_23
            // 
            resources.ApplyResources(this.btn3137_alarm_23, "btn3137_alarm_23");
            this.btn3137_alarm_23.Name = "btn3137_alarm_23";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_23, resources.GetString("btn3137_alarm_23.ToolTip"));
            // 
            // btn3137_alarm_15
            // 
            resources.ApplyResources(this.btn3137_alarm_15, "btn3137_alarm_15");
            this.btn3137_alarm_15.Name = "btn3137_alarm_15";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_15, resources.GetString("btn3137_alarm_15.ToolTip"));
            // 
            // btn3137_alarm_7
            // 
            resources.ApplyResources(this.btn3137_alarm_7, "btn3137_alarm_7");
            this.btn3137_alarm_7.Name = "btn3137_alarm_7";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_7, resources.GetString("btn3137_alarm_7.ToolTip"));
            // 
            // btn3137_alarm_28
            // 
            resources.ApplyResources(this.btn3137_alarm_28, "btn3137_alarm_28");
            this.btn3137_alarm_28.Name = "btn3137_alarm_28";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_28, resources.GetString("btn3137_alarm_28.ToolTip"));
            // 
            // btn3137_alarm_2
            // 
            resources.ApplyResources(this.btn3137_alarm_2, "btn3137_alarm_2");
            this.btn3137_alarm_2.Name = "btn3137_alarm_2";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_2, resources.GetString("btn3137_alarm_2.ToolTip"));
            // 
            // btn3137_alarm_25
            // 
            resources.ApplyResources(this.btn3137_alarm_25, "btn3137_alarm_25");
            this.btn3137_alarm_25.Name = "btn3137_alarm_25";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_25, resources.GetString("btn3137_alarm_25.ToolTip"));
            // 
            // btn3137_alarm_26
            // 
            resources.ApplyResources(this.btn3137_alarm_26, "btn3137_alarm_26");
            this.btn3137_alarm_26.Name = "btn3137_alarm_26";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_26, resources.GetString("btn3137_alarm_26.ToolTip"));
            // 
            // btn3137_alarm_18
            // 
            resources.ApplyResources(this.btn3137_alarm_18, "btn3137_alarm_18");
            this.btn3137_alarm_18.Name = "btn3137_alarm_18";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_18, resources.GetString("btn3137_alarm_18.ToolTip"));
            // 
            // btn3137_alarm_10
            // 
            resources.ApplyResources(this.btn3137_alarm_10, "btn3137_alarm_10");
            this.btn3137_alarm_10.Name = "btn3137_alarm_10";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_10, resources.GetString("btn3137_alarm_10.ToolTip"));
            // 
            // btn3137_alarm_1
            // 
            resources.ApplyResources(this.btn3137_alarm_1, "btn3137_alarm_1");
            this.btn3137_alarm_1.Name = "btn3137_alarm_1";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_1, resources.GetString("btn3137_alarm_1.ToolTip"));
            // 
            // btn3137_alarm_16
            // 
            resources.ApplyResources(this.btn3137_alarm_16, "btn3137_alarm_16");
            this.btn3137_alarm_16.Name = "btn3137_alarm_16";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_16, resources.GetString("btn3137_alarm_16.ToolTip"));
            // 
            // btn3137_alarm_8
            // 
            resources.ApplyResources(this.btn3137_alarm_8, "btn3137_alarm_8");
            this.btn3137_alarm_8.Name = "btn3137_alarm_8";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_8, resources.GetString("btn3137_alarm_8.ToolTip"));
            // 
            // btn3137_alarm_17
            // 
            resources.ApplyResources(this.btn3137_alarm_17, "btn3137_alarm_17");
            this.btn3137_alarm_17.Name = "btn3137_alarm_17";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_17, resources.GetString("btn3137_alarm_17.ToolTip"));
            // 
            // btn3137_alarm_19
            // 
            resources.ApplyResources(this.btn3137_alarm_19, "btn3137_alarm_19");
            this.btn3137_alarm_19.Name = "btn3137_alarm_19";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_19, resources.GetString("btn3137_alarm_19.ToolTip"));
            // 
            // btn3137_alarm_11
            // 
            resources.ApplyResources(this.btn3137_alarm_11, "btn3137_alarm_11");
            this.btn3137_alarm_11.Name = "btn3137_alarm_11";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_11, resources.GetString("btn3137_alarm_11.ToolTip"));
            // 
            // btn3137_alarm_3
            // 
            resources.ApplyResources(this.btn3137_alarm_3, "btn3137_alarm_3");
            this.btn3137_alarm_3.Name = "btn3137_alarm_3";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_3, resources.GetString("btn3137_alarm_3.ToolTip"));
            // 
            // btn3137_alarm_24
            // 
            resources.ApplyResources(this.btn3137_alarm_24, "btn3137_alarm_24");
            this.btn3137_alarm_24.Name = "btn3137_alarm_24";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_24, resources.GetString("btn3137_alarm_24.ToolTip"));
            // 
            // btn3137_alarm_4
            // 
            resources.ApplyResources(this.btn3137_alarm_4, "btn3137_alarm_4");
            this.btn3137_alarm_4.Name = "btn3137_alarm_4";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_4, resources.GetString("btn3137_alarm_4.ToolTip"));
            // 
            // btn3137_alarm_13
            // 
            resources.ApplyResources(this.btn3137_alarm_13, "btn3137_alarm_13");
            this.btn3137_alarm_13.Name = "btn3137_alarm_13";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_13, resources.GetString("btn3137_alarm_13.ToolTip"));
            // 
            // btn3137_alarm_5
            // 
            resources.ApplyResources(this.btn3137_alarm_5, "btn3137_alarm_5");
            this.btn3137_alarm_5.Name = "btn3137_alarm_5";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_5, resources.GetString("btn3137_alarm_5.ToolTip"));
            // 
            // btn3137_alarm_20
            // 
            resources.ApplyResources(this.btn3137_alarm_20, "btn3137_alarm_20");
            this.btn3137_alarm_20.Name = "btn3137_alarm_20";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_20, resources.GetString("btn3137_alarm_20.ToolTip"));
            // 
            // btn3137_alarm_12
            // 
            resources.ApplyResources(this.btn3137_alarm_12, "btn3137_alarm_12");
            this.btn3137_alarm_12.Name = "btn3137_alarm_12";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_12, resources.GetString("btn3137_alarm_12.ToolTip"));
            // 
            // btn3137_alarm_21
            // 
            resources.ApplyResources(this.btn3137_alarm_21, "btn3137_alarm_21");
            this.btn3137_alarm_21.Name = "btn3137_alarm_21";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_21, resources.GetString("btn3137_alarm_21.ToolTip"));
            // 
            // btn3137_alarm_32
            // 
            resources.ApplyResources(this.btn3137_alarm_32, "btn3137_alarm_32");
            this.btn3137_alarm_32.Name = "btn3137_alarm_32";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_32, resources.GetString("btn3137_alarm_32.ToolTip"));
            // 
            // btn3137_alarm_27
            // 
            resources.ApplyResources(this.btn3137_alarm_27, "btn3137_alarm_27");
            this.btn3137_alarm_27.Name = "btn3137_alarm_27";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_27, resources.GetString("btn3137_alarm_27.ToolTip"));
            // 
            // btn3137_alarm_31
            // 
            resources.ApplyResources(this.btn3137_alarm_31, "btn3137_alarm_31");
            this.btn3137_alarm_31.Name = "btn3137_alarm_31";
            this.skinToolTip1.SetToolTip(this.btn3137_alarm_31, resources.GetString("btn3137_alarm_31.ToolTip"));
            // 
            // cb3137_alarmlist
            // 
            resources.ApplyResources(this.cb3137_alarmlist, "cb3137_alarmlist");
            this.cb3137_alarmlist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb3137_alarmlist.FormattingEnabled = true;
            this.cb3137_alarmlist.Items.AddRange(new object[] {
            resources.GetString("cb3137_alarmlist.Items"),
            resources.GetString("cb3137_alarmlist.Items1"),
            resources.GetString("cb3137_alarmlist.Items2"),
            resources.GetString("cb3137_alarmlist.Items3"),
            resources.GetString("cb3137_alarmlist.Items4"),
            resources.GetString("cb3137_alarmlist.Items5"),
            resources.GetString("cb3137_alarmlist.Items6"),
            resources.GetString("cb3137_alarmlist.Items7"),
            resources.GetString("cb3137_alarmlist.Items8"),
            resources.GetString("cb3137_alarmlist.Items9")});
            this.cb3137_alarmlist.Name = "cb3137_alarmlist";
            this.skinToolTip1.SetToolTip(this.cb3137_alarmlist, resources.GetString("cb3137_alarmlist.ToolTip"));
            this.cb3137_alarmlist.WaterText = "";
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Name = "tabPage1";
            this.skinToolTip1.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.lb_UEM5Z1MechineFailTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1NTTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BITripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1AITripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1ATripCurrent);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1ATripTemperatureRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CTripCurrent);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BTripCurrent);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1ATripVolt);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CTripVolt);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1COvervoltTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BUndervoltTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1NLTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BOvervoltTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CTTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CLTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BTripVolt);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1NSTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1AUndervoltTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1NTripTemperatureRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1AOvervoltTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BTTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BLTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CSTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1TripTimes);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1ATTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1NTripCurrent);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BSTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1LackPhaseTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CITripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CTripTemperatureRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1ASTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1BTripTemperatureRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1CUndervoltTripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1NITripRecord);
            this.groupBox2.Controls.Add(this.lb_UEM5Z1ALTripRecord);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.btn3137_errordataread);
            this.groupBox2.Controls.Add(this.btn3137_fault_35);
            this.groupBox2.Controls.Add(this.btn3137_fault_34);
            this.groupBox2.Controls.Add(this.btn3137_fault_29);
            this.groupBox2.Controls.Add(this.btn3137_fault_14);
            this.groupBox2.Controls.Add(this.btn3137_fault_6);
            this.groupBox2.Controls.Add(this.btn3137_fault_22);
            this.groupBox2.Controls.Add(this.btn3137_fault_30);
            this.groupBox2.Controls.Add(this.btn3137_fault_23);
            this.groupBox2.Controls.Add(this.btn3137_fault_15);
            this.groupBox2.Controls.Add(this.btn3137_fault_7);
            this.groupBox2.Controls.Add(this.btn3137_fault_28);
            this.groupBox2.Controls.Add(this.btn3137_fault_2);
            this.groupBox2.Controls.Add(this.btn3137_fault_25);
            this.groupBox2.Controls.Add(this.btn3137_fault_26);
            this.groupBox2.Controls.Add(this.btn3137_fault_18);
            this.groupBox2.Controls.Add(this.btn3137_fault_10);
            this.groupBox2.Controls.Add(this.btn3137_fault_9);
            this.groupBox2.Controls.Add(this.btn3137_fault_1);
            this.groupBox2.Controls.Add(this.btn3137_fault_16);
            this.groupBox2.Controls.Add(this.btn3137_fault_8);
            this.groupBox2.Controls.Add(this.btn3137_fault_17);
            this.groupBox2.Controls.Add(this.btn3137_fault_19);
            this.groupBox2.Controls.Add(this.btn3137_fault_11);
            this.groupBox2.Controls.Add(this.btn3137_fault_3);
            this.groupBox2.Controls.Add(this.btn3137_fault_24);
            this.groupBox2.Controls.Add(this.btn3137_fault_4);
            this.groupBox2.Controls.Add(this.btn3137_fault_13);
            this.groupBox2.Controls.Add(this.btn3137_fault_5);
            this.groupBox2.Controls.Add(this.btn3137_fault_20);
            this.groupBox2.Controls.Add(this.btn3137_fault_12);
            this.groupBox2.Controls.Add(this.btn3137_fault_21);
            this.groupBox2.Controls.Add(this.btn3137_fault_36);
            this.groupBox2.Controls.Add(this.btn3137_fault_27);
            this.groupBox2.Controls.Add(this.btn3137_fault_32);
            this.groupBox2.Controls.Add(this.btn3137_fault_33);
            this.groupBox2.Controls.Add(this.btn3137_fault_31);
            this.groupBox2.Controls.Add(this.cb3137_errorlist);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.skinToolTip1.SetToolTip(this.groupBox2, resources.GetString("groupBox2.ToolTip"));
            // 
            // lb_UEM5Z1MechineFailTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1MechineFailTripRecord, "lb_UEM5Z1MechineFailTripRecord");
            this.lb_UEM5Z1MechineFailTripRecord.Name = "lb_UEM5Z1MechineFailTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1MechineFailTripRecord, resources.GetString("lb_UEM5Z1MechineFailTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1NTTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTTripRecord, "lb_UEM5Z1NTTripRecord");
            this.lb_UEM5Z1NTTripRecord.Name = "lb_UEM5Z1NTTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NTTripRecord, resources.GetString("lb_UEM5Z1NTTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BITripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BITripRecord, "lb_UEM5Z1BITripRecord");
            this.lb_UEM5Z1BITripRecord.Name = "lb_UEM5Z1BITripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BITripRecord, resources.GetString("lb_UEM5Z1BITripRecord.ToolTip"));
            // 
            // lb_UEM5Z1AITripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1AITripRecord, "lb_UEM5Z1AITripRecord");
            this.lb_UEM5Z1AITripRecord.Name = "lb_UEM5Z1AITripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AITripRecord, resources.GetString("lb_UEM5Z1AITripRecord.ToolTip"));
            // 
            // lb_UEM5Z1ATripCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATripCurrent, "lb_UEM5Z1ATripCurrent");
            this.lb_UEM5Z1ATripCurrent.Name = "lb_UEM5Z1ATripCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ATripCurrent, resources.GetString("lb_UEM5Z1ATripCurrent.ToolTip"));
            // 
            // lb_UEM5Z1ATripTemperatureRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATripTemperatureRecord, "lb_UEM5Z1ATripTemperatureRecord");
            this.lb_UEM5Z1ATripTemperatureRecord.Name = "lb_UEM5Z1ATripTemperatureRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ATripTemperatureRecord, resources.GetString("lb_UEM5Z1ATripTemperatureRecord.ToolTip"));
            // 
            // lb_UEM5Z1CTripCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTripCurrent, "lb_UEM5Z1CTripCurrent");
            this.lb_UEM5Z1CTripCurrent.Name = "lb_UEM5Z1CTripCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CTripCurrent, resources.GetString("lb_UEM5Z1CTripCurrent.ToolTip"));
            // 
            // lb_UEM5Z1BTripCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTripCurrent, "lb_UEM5Z1BTripCurrent");
            this.lb_UEM5Z1BTripCurrent.Name = "lb_UEM5Z1BTripCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BTripCurrent, resources.GetString("lb_UEM5Z1BTripCurrent.ToolTip"));
            // 
            // lb_UEM5Z1ATripVolt
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATripVolt, "lb_UEM5Z1ATripVolt");
            this.lb_UEM5Z1ATripVolt.Name = "lb_UEM5Z1ATripVolt";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ATripVolt, resources.GetString("lb_UEM5Z1ATripVolt.ToolTip"));
            // 
            // lb_UEM5Z1CTripVolt
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTripVolt, "lb_UEM5Z1CTripVolt");
            this.lb_UEM5Z1CTripVolt.Name = "lb_UEM5Z1CTripVolt";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CTripVolt, resources.GetString("lb_UEM5Z1CTripVolt.ToolTip"));
            // 
            // lb_UEM5Z1COvervoltTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1COvervoltTripRecord, "lb_UEM5Z1COvervoltTripRecord");
            this.lb_UEM5Z1COvervoltTripRecord.Name = "lb_UEM5Z1COvervoltTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1COvervoltTripRecord, resources.GetString("lb_UEM5Z1COvervoltTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BUndervoltTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BUndervoltTripRecord, "lb_UEM5Z1BUndervoltTripRecord");
            this.lb_UEM5Z1BUndervoltTripRecord.Name = "lb_UEM5Z1BUndervoltTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BUndervoltTripRecord, resources.GetString("lb_UEM5Z1BUndervoltTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1NLTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NLTripRecord, "lb_UEM5Z1NLTripRecord");
            this.lb_UEM5Z1NLTripRecord.Name = "lb_UEM5Z1NLTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NLTripRecord, resources.GetString("lb_UEM5Z1NLTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BOvervoltTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BOvervoltTripRecord, "lb_UEM5Z1BOvervoltTripRecord");
            this.lb_UEM5Z1BOvervoltTripRecord.Name = "lb_UEM5Z1BOvervoltTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BOvervoltTripRecord, resources.GetString("lb_UEM5Z1BOvervoltTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1CTTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTTripRecord, "lb_UEM5Z1CTTripRecord");
            this.lb_UEM5Z1CTTripRecord.Name = "lb_UEM5Z1CTTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CTTripRecord, resources.GetString("lb_UEM5Z1CTTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1CLTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CLTripRecord, "lb_UEM5Z1CLTripRecord");
            this.lb_UEM5Z1CLTripRecord.Name = "lb_UEM5Z1CLTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CLTripRecord, resources.GetString("lb_UEM5Z1CLTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BTripVolt
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTripVolt, "lb_UEM5Z1BTripVolt");
            this.lb_UEM5Z1BTripVolt.Name = "lb_UEM5Z1BTripVolt";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BTripVolt, resources.GetString("lb_UEM5Z1BTripVolt.ToolTip"));
            // 
            // lb_UEM5Z1NSTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NSTripRecord, "lb_UEM5Z1NSTripRecord");
            this.lb_UEM5Z1NSTripRecord.Name = "lb_UEM5Z1NSTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NSTripRecord, resources.GetString("lb_UEM5Z1NSTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1AUndervoltTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1AUndervoltTripRecord, "lb_UEM5Z1AUndervoltTripRecord");
            this.lb_UEM5Z1AUndervoltTripRecord.Name = "lb_UEM5Z1AUndervoltTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AUndervoltTripRecord, resources.GetString("lb_UEM5Z1AUndervoltTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1NTripTemperatureRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTripTemperatureRecord, "lb_UEM5Z1NTripTemperatureRecord");
            this.lb_UEM5Z1NTripTemperatureRecord.Name = "lb_UEM5Z1NTripTemperatureRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NTripTemperatureRecord, resources.GetString("lb_UEM5Z1NTripTemperatureRecord.ToolTip"));
            // 
            // lb_UEM5Z1AOvervoltTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1AOvervoltTripRecord, "lb_UEM5Z1AOvervoltTripRecord");
            this.lb_UEM5Z1AOvervoltTripRecord.Name = "lb_UEM5Z1AOvervoltTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1AOvervoltTripRecord, resources.GetString("lb_UEM5Z1AOvervoltTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BTTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTTripRecord, "lb_UEM5Z1BTTripRecord");
            this.lb_UEM5Z1BTTripRecord.Name = "lb_UEM5Z1BTTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BTTripRecord, resources.GetString("lb_UEM5Z1BTTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BLTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BLTripRecord, "lb_UEM5Z1BLTripRecord");
            this.lb_UEM5Z1BLTripRecord.Name = "lb_UEM5Z1BLTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BLTripRecord, resources.GetString("lb_UEM5Z1BLTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1CSTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CSTripRecord, "lb_UEM5Z1CSTripRecord");
            this.lb_UEM5Z1CSTripRecord.Name = "lb_UEM5Z1CSTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CSTripRecord, resources.GetString("lb_UEM5Z1CSTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1TripTimes
            // 
            resources.ApplyResources(this.lb_UEM5Z1TripTimes, "lb_UEM5Z1TripTimes");
            this.lb_UEM5Z1TripTimes.Name = "lb_UEM5Z1TripTimes";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1TripTimes, resources.GetString("lb_UEM5Z1TripTimes.ToolTip"));
            // 
            // lb_UEM5Z1ATTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ATTripRecord, "lb_UEM5Z1ATTripRecord");
            this.lb_UEM5Z1ATTripRecord.Name = "lb_UEM5Z1ATTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ATTripRecord, resources.GetString("lb_UEM5Z1ATTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1NTripCurrent
            // 
            resources.ApplyResources(this.lb_UEM5Z1NTripCurrent, "lb_UEM5Z1NTripCurrent");
            this.lb_UEM5Z1NTripCurrent.Name = "lb_UEM5Z1NTripCurrent";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NTripCurrent, resources.GetString("lb_UEM5Z1NTripCurrent.ToolTip"));
            // 
            // lb_UEM5Z1BSTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BSTripRecord, "lb_UEM5Z1BSTripRecord");
            this.lb_UEM5Z1BSTripRecord.Name = "lb_UEM5Z1BSTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BSTripRecord, resources.GetString("lb_UEM5Z1BSTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1LackPhaseTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1LackPhaseTripRecord, "lb_UEM5Z1LackPhaseTripRecord");
            this.lb_UEM5Z1LackPhaseTripRecord.Name = "lb_UEM5Z1LackPhaseTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1LackPhaseTripRecord, resources.GetString("lb_UEM5Z1LackPhaseTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1CITripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CITripRecord, "lb_UEM5Z1CITripRecord");
            this.lb_UEM5Z1CITripRecord.Name = "lb_UEM5Z1CITripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CITripRecord, resources.GetString("lb_UEM5Z1CITripRecord.ToolTip"));
            // 
            // lb_UEM5Z1CTripTemperatureRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CTripTemperatureRecord, "lb_UEM5Z1CTripTemperatureRecord");
            this.lb_UEM5Z1CTripTemperatureRecord.Name = "lb_UEM5Z1CTripTemperatureRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CTripTemperatureRecord, resources.GetString("lb_UEM5Z1CTripTemperatureRecord.ToolTip"));
            // 
            // lb_UEM5Z1ASTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ASTripRecord, "lb_UEM5Z1ASTripRecord");
            this.lb_UEM5Z1ASTripRecord.Name = "lb_UEM5Z1ASTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ASTripRecord, resources.GetString("lb_UEM5Z1ASTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1BTripTemperatureRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1BTripTemperatureRecord, "lb_UEM5Z1BTripTemperatureRecord");
            this.lb_UEM5Z1BTripTemperatureRecord.Name = "lb_UEM5Z1BTripTemperatureRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1BTripTemperatureRecord, resources.GetString("lb_UEM5Z1BTripTemperatureRecord.ToolTip"));
            // 
            // lb_UEM5Z1CUndervoltTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1CUndervoltTripRecord, "lb_UEM5Z1CUndervoltTripRecord");
            this.lb_UEM5Z1CUndervoltTripRecord.Name = "lb_UEM5Z1CUndervoltTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1CUndervoltTripRecord, resources.GetString("lb_UEM5Z1CUndervoltTripRecord.ToolTip"));
            // 
            // lb_UEM5Z1NITripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1NITripRecord, "lb_UEM5Z1NITripRecord");
            this.lb_UEM5Z1NITripRecord.Name = "lb_UEM5Z1NITripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1NITripRecord, resources.GetString("lb_UEM5Z1NITripRecord.ToolTip"));
            // 
            // lb_UEM5Z1ALTripRecord
            // 
            resources.ApplyResources(this.lb_UEM5Z1ALTripRecord, "lb_UEM5Z1ALTripRecord");
            this.lb_UEM5Z1ALTripRecord.Name = "lb_UEM5Z1ALTripRecord";
            this.skinToolTip1.SetToolTip(this.lb_UEM5Z1ALTripRecord, resources.GetString("lb_UEM5Z1ALTripRecord.ToolTip"));
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioButton15);
            this.groupBox4.Controls.Add(this.radioButton16);
            this.groupBox4.Controls.Add(this.radioButton14);
            this.groupBox4.Controls.Add(this.radioButton17);
            this.groupBox4.Controls.Add(this.radioButton13);
            this.groupBox4.Controls.Add(this.radioButton18);
            this.groupBox4.Controls.Add(this.radioButton12);
            this.groupBox4.Controls.Add(this.radioButton19);
            this.groupBox4.Controls.Add(this.radioButton11);
            this.groupBox4.Controls.Add(this.radioButton20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.skinToolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // radioButton15
            // 
            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton15, resources.GetString("radioButton15.ToolTip"));
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton15.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton16
            // 
            resources.ApplyResources(this.radioButton16, "radioButton16");
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton16, resources.GetString("radioButton16.ToolTip"));
            this.radioButton16.UseVisualStyleBackColor = true;
            this.radioButton16.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton14
            // 
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton14, resources.GetString("radioButton14.ToolTip"));
            this.radioButton14.UseVisualStyleBackColor = true;
            this.radioButton14.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton17
            // 
            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton17, resources.GetString("radioButton17.ToolTip"));
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton17.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton13
            // 
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton13, resources.GetString("radioButton13.ToolTip"));
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton13.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton18
            // 
            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton18, resources.GetString("radioButton18.ToolTip"));
            this.radioButton18.UseVisualStyleBackColor = true;
            this.radioButton18.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton12
            // 
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton12, resources.GetString("radioButton12.ToolTip"));
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton19
            // 
            resources.ApplyResources(this.radioButton19, "radioButton19");
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton19, resources.GetString("radioButton19.ToolTip"));
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton19.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton11
            // 
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton11, resources.GetString("radioButton11.ToolTip"));
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // radioButton20
            // 
            resources.ApplyResources(this.radioButton20, "radioButton20");
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabStop = true;
            this.skinToolTip1.SetToolTip(this.radioButton20, resources.GetString("radioButton20.ToolTip"));
            this.radioButton20.UseVisualStyleBackColor = true;
            this.radioButton20.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // btn3137_errordataread
            // 
            resources.ApplyResources(this.btn3137_errordataread, "btn3137_errordataread");
            this.btn3137_errordataread.Name = "btn3137_errordataread";
            this.skinToolTip1.SetToolTip(this.btn3137_errordataread, resources.GetString("btn3137_errordataread.ToolTip"));
            this.btn3137_errordataread.UseVisualStyleBackColor = true;
            this.btn3137_errordataread.Click += new System.EventHandler(this.btn3137_errordataread_Click);
            // 
            // btn3137_fault_35
            // 
            resources.ApplyResources(this.btn3137_fault_35, "btn3137_fault_35");
            this.btn3137_fault_35.Name = "btn3137_fault_35";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_35, resources.GetString("btn3137_fault_35.ToolTip"));
            // 
            // btn3137_fault_34
            // 
            resources.ApplyResources(this.btn3137_fault_34, "btn3137_fault_34");
            this.btn3137_fault_34.Name = "btn3137_fault_34";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_34, resources.GetString("btn3137_fault_34.ToolTip"));
            // 
            // btn3137_fault_29
            // 
            resources.ApplyResources(this.btn3137_fault_29, "btn3137_fault_29");
            this.btn3137_fault_29.Name = "btn3137_fault_29";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_29, resources.GetString("btn3137_fault_29.ToolTip"));
            // 
            // btn3137_fault_14
            // 
            resources.ApplyResources(this.btn3137_fault_14, "btn3137_fault_14");
            this.btn3137_fault_14.Name = "btn3137_fault_14";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_14, resources.GetString("btn3137_fault_14.ToolTip"));
            // 
            // btn3137_fault_6
            // 
            resources.ApplyResources(this.btn3137_fault_6, "btn3137_fault_6");
            this.btn3137_fault_6.Name = "btn3137_fault_6";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_6, resources.GetString("btn3137_fault_6.ToolTip"));
            // 
            // btn3137_fault_22
            // 
            resources.ApplyResources(this.btn3137_fault_22, "btn3137_fault_22");
            this.btn3137_fault_22.Name = "btn3137_fault_22";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_22, resources.GetString("btn3137_fault_22.ToolTip"));
            // 
            // btn3137_fault_30
            // 
            resources.ApplyResources(this.btn3137_fault_30, "btn3137_fault_30");
            this.btn3137_fault_30.Name = "btn3137_fault_30";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_30, resources.GetString("btn3137_fault_30.ToolTip"));
            // 
            // btn3137_fault_23
            // 
            resources.ApplyResources(this.btn3137_fault_23, "btn3137_fault_23");
            this.btn3137_fault_23.Name = "btn3137_fault_23";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_23, resources.GetString("btn3137_fault_23.ToolTip"));
            // 
            // btn3137_fault_15
            // 
            resources.ApplyResources(this.btn3137_fault_15, "btn3137_fault_15");
            this.btn3137_fault_15.Name = "btn3137_fault_15";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_15, resources.GetString("btn3137_fault_15.ToolTip"));
            // 
            // btn3137_fault_7
            // 
            resources.ApplyResources(this.btn3137_fault_7, "btn3137_fault_7");
            this.btn3137_fault_7.Name = "btn3137_fault_7";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_7, resources.GetString("btn3137_fault_7.ToolTip"));
            // 
            // btn3137_fault_28
            // 
            resources.ApplyResources(this.btn3137_fault_28, "btn3137_fault_28");
            this.btn3137_fault_28.Name = "btn3137_fault_28";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_28, resources.GetString("btn3137_fault_28.ToolTip"));
            // 
            // btn3137_fault_2
            // 
            resources.ApplyResources(this.btn3137_fault_2, "btn3137_fault_2");
            this.btn3137_fault_2.Name = "btn3137_fault_2";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_2, resources.GetString("btn3137_fault_2.ToolTip"));
            // 
            // btn3137_fault_25
            // 
            resources.ApplyResources(this.btn3137_fault_25, "btn3137_fault_25");
            this.btn3137_fault_25.Name = "btn3137_fault_25";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_25, resources.GetString("btn3137_fault_25.ToolTip"));
            // 
            // btn3137_fault_26
            // 
            resources.ApplyResources(this.btn3137_fault_26, "btn3137_fault_26");
            this.btn3137_fault_26.Name = "btn3137_fault_26";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_26, resources.GetString("btn3137_fault_26.ToolTip"));
            // 
            // btn3137_fault_18
            // 
            resources.ApplyResources(this.btn3137_fault_18, "btn3137_fault_18");
            this.btn3137_fault_18.Name = "btn3137_fault_18";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_18, resources.GetString("btn3137_fault_18.ToolTip"));
            // 
            // btn3137_fault_10
            // 
            resources.ApplyResources(this.btn3137_fault_10, "btn3137_fault_10");
            this.btn3137_fault_10.Name = "btn3137_fault_10";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_10, resources.GetString("btn3137_fault_10.ToolTip"));
            // 
            // btn3137_fault_9
            // 
            resources.ApplyResources(this.btn3137_fault_9, "btn3137_fault_9");
            this.btn3137_fault_9.Name = "btn3137_fault_9";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_9, resources.GetString("btn3137_fault_9.ToolTip"));
            // 
            // btn3137_fault_1
            // 
            resources.ApplyResources(this.btn3137_fault_1, "btn3137_fault_1");
            this.btn3137_fault_1.Name = "btn3137_fault_1";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_1, resources.GetString("btn3137_fault_1.ToolTip"));
            // 
            // btn3137_fault_16
            // 
            resources.ApplyResources(this.btn3137_fault_16, "btn3137_fault_16");
            this.btn3137_fault_16.Name = "btn3137_fault_16";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_16, resources.GetString("btn3137_fault_16.ToolTip"));
            // 
            // btn3137_fault_8
            // 
            resources.ApplyResources(this.btn3137_fault_8, "btn3137_fault_8");
            this.btn3137_fault_8.Name = "btn3137_fault_8";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_8, resources.GetString("btn3137_fault_8.ToolTip"));
            // 
            // btn3137_fault_17
            // 
            resources.ApplyResources(this.btn3137_fault_17, "btn3137_fault_17");
            this.btn3137_fault_17.Name = "btn3137_fault_17";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_17, resources.GetString("btn3137_fault_17.ToolTip"));
            // 
            // btn3137_fault_19
            // 
            resources.ApplyResources(this.btn3137_fault_19, "btn3137_fault_19");
            this.btn3137_fault_19.Name = "btn3137_fault_19";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_19, resources.GetString("btn3137_fault_19.ToolTip"));
            // 
            // btn3137_fault_11
            // 
            resources.ApplyResources(this.btn3137_fault_11, "btn3137_fault_11");
            this.btn3137_fault_11.Name = "btn3137_fault_11";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_11, resources.GetString("btn3137_fault_11.ToolTip"));
            // 
            // btn3137_fault_3
            // 
            resources.ApplyResources(this.btn3137_fault_3, "btn3137_fault_3");
            this.btn3137_fault_3.Name = "btn3137_fault_3";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_3, resources.GetString("btn3137_fault_3.ToolTip"));
            // 
            // btn3137_fault_24
            // 
            resources.ApplyResources(this.btn3137_fault_24, "btn3137_fault_24");
            this.btn3137_fault_24.Name = "btn3137_fault_24";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_24, resources.GetString("btn3137_fault_24.ToolTip"));
            // 
            // btn3137_fault_4
            // 
            resources.ApplyResources(this.btn3137_fault_4, "btn3137_fault_4");
            this.btn3137_fault_4.Name = "btn3137_fault_4";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_4, resources.GetString("btn3137_fault_4.ToolTip"));
            // 
            // btn3137_fault_13
            // 
            resources.ApplyResources(this.btn3137_fault_13, "btn3137_fault_13");
            this.btn3137_fault_13.Name = "btn3137_fault_13";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_13, resources.GetString("btn3137_fault_13.ToolTip"));
            // 
            // btn3137_fault_5
            // 
            resources.ApplyResources(this.btn3137_fault_5, "btn3137_fault_5");
            this.btn3137_fault_5.Name = "btn3137_fault_5";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_5, resources.GetString("btn3137_fault_5.ToolTip"));
            // 
            // btn3137_fault_20
            // 
            resources.ApplyResources(this.btn3137_fault_20, "btn3137_fault_20");
            this.btn3137_fault_20.Name = "btn3137_fault_20";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_20, resources.GetString("btn3137_fault_20.ToolTip"));
            // 
            // btn3137_fault_12
            // 
            resources.ApplyResources(this.btn3137_fault_12, "btn3137_fault_12");
            this.btn3137_fault_12.Name = "btn3137_fault_12";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_12, resources.GetString("btn3137_fault_12.ToolTip"));
            // 
            // btn3137_fault_21
            // 
            resources.ApplyResources(this.btn3137_fault_21, "btn3137_fault_21");
            this.btn3137_fault_21.Name = "btn3137_fault_21";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_21, resources.GetString("btn3137_fault_21.ToolTip"));
            // 
            // btn3137_fault_36
            // 
            resources.ApplyResources(this.btn3137_fault_36, "btn3137_fault_36");
            this.btn3137_fault_36.Name = "btn3137_fault_36";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_36, resources.GetString("btn3137_fault_36.ToolTip"));
            // 
            // btn3137_fault_27
            // 
            resources.ApplyResources(this.btn3137_fault_27, "btn3137_fault_27");
            this.btn3137_fault_27.Name = "btn3137_fault_27";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_27, resources.GetString("btn3137_fault_27.ToolTip"));
            // 
            // btn3137_fault_32
            // 
            resources.ApplyResources(this.btn3137_fault_32, "btn3137_fault_32");
            this.btn3137_fault_32.Name = "btn3137_fault_32";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_32, resources.GetString("btn3137_fault_32.ToolTip"));
            // 
            // btn3137_fault_33
            // 
            resources.ApplyResources(this.btn3137_fault_33, "btn3137_fault_33");
            this.btn3137_fault_33.Name = "btn3137_fault_33";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_33, resources.GetString("btn3137_fault_33.ToolTip"));
            // 
            // btn3137_fault_31
            // 
            resources.ApplyResources(this.btn3137_fault_31, "btn3137_fault_31");
            this.btn3137_fault_31.Name = "btn3137_fault_31";
            this.skinToolTip1.SetToolTip(this.btn3137_fault_31, resources.GetString("btn3137_fault_31.ToolTip"));
            // 
            // cb3137_errorlist
            // 
            resources.ApplyResources(this.cb3137_errorlist, "cb3137_errorlist");
            this.cb3137_errorlist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb3137_errorlist.FormattingEnabled = true;
            this.cb3137_errorlist.Items.AddRange(new object[] {
            resources.GetString("cb3137_errorlist.Items"),
            resources.GetString("cb3137_errorlist.Items1"),
            resources.GetString("cb3137_errorlist.Items2"),
            resources.GetString("cb3137_errorlist.Items3"),
            resources.GetString("cb3137_errorlist.Items4"),
            resources.GetString("cb3137_errorlist.Items5"),
            resources.GetString("cb3137_errorlist.Items6"),
            resources.GetString("cb3137_errorlist.Items7"),
            resources.GetString("cb3137_errorlist.Items8"),
            resources.GetString("cb3137_errorlist.Items9")});
            this.cb3137_errorlist.Name = "cb3137_errorlist";
            this.skinToolTip1.SetToolTip(this.cb3137_errorlist, resources.GetString("cb3137_errorlist.ToolTip"));
            this.cb3137_errorlist.WaterText = "";
            // 
            // tabControl3_UEM5Z1record
            // 
            resources.ApplyResources(this.tabControl3_UEM5Z1record, "tabControl3_UEM5Z1record");
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage1);
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage2);
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage3);
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage4);
            this.tabControl3_UEM5Z1record.Name = "tabControl3_UEM5Z1record";
            this.tabControl3_UEM5Z1record.SelectedIndex = 0;
            this.skinToolTip1.SetToolTip(this.tabControl3_UEM5Z1record, resources.GetString("tabControl3_UEM5Z1record.ToolTip"));
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Name = "tabPage3";
            this.skinToolTip1.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.cb_MFault_None);
            this.groupBox5.Controls.Add(this.bt_MFaultRead);
            this.groupBox5.Controls.Add(this.tb_M7);
            this.groupBox5.Controls.Add(this.tb_M6);
            this.groupBox5.Controls.Add(this.tb_M4);
            this.groupBox5.Controls.Add(this.tb_M8);
            this.groupBox5.Controls.Add(this.tb_M3);
            this.groupBox5.Controls.Add(this.tb_M1);
            this.groupBox5.Controls.Add(this.tb_M5);
            this.groupBox5.Controls.Add(this.tb_M2);
            this.groupBox5.Controls.Add(this.tb_M10);
            this.groupBox5.Controls.Add(this.tb_M9);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.skinToolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.rb_MFault5);
            this.groupBox6.Controls.Add(this.rb_MFault6);
            this.groupBox6.Controls.Add(this.rb_MFault4);
            this.groupBox6.Controls.Add(this.rb_MFault7);
            this.groupBox6.Controls.Add(this.rb_MFault3);
            this.groupBox6.Controls.Add(this.rb_MFault8);
            this.groupBox6.Controls.Add(this.rb_MFault2);
            this.groupBox6.Controls.Add(this.rb_MFault9);
            this.groupBox6.Controls.Add(this.rb_MFault1);
            this.groupBox6.Controls.Add(this.rb_MFault10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.skinToolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // rb_MFault5
            // 
            resources.ApplyResources(this.rb_MFault5, "rb_MFault5");
            this.rb_MFault5.Name = "rb_MFault5";
            this.rb_MFault5.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault5, resources.GetString("rb_MFault5.ToolTip"));
            this.rb_MFault5.UseVisualStyleBackColor = true;
            this.rb_MFault5.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault6
            // 
            resources.ApplyResources(this.rb_MFault6, "rb_MFault6");
            this.rb_MFault6.Name = "rb_MFault6";
            this.rb_MFault6.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault6, resources.GetString("rb_MFault6.ToolTip"));
            this.rb_MFault6.UseVisualStyleBackColor = true;
            this.rb_MFault6.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault4
            // 
            resources.ApplyResources(this.rb_MFault4, "rb_MFault4");
            this.rb_MFault4.Name = "rb_MFault4";
            this.rb_MFault4.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault4, resources.GetString("rb_MFault4.ToolTip"));
            this.rb_MFault4.UseVisualStyleBackColor = true;
            this.rb_MFault4.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault7
            // 
            resources.ApplyResources(this.rb_MFault7, "rb_MFault7");
            this.rb_MFault7.Name = "rb_MFault7";
            this.rb_MFault7.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault7, resources.GetString("rb_MFault7.ToolTip"));
            this.rb_MFault7.UseVisualStyleBackColor = true;
            this.rb_MFault7.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault3
            // 
            resources.ApplyResources(this.rb_MFault3, "rb_MFault3");
            this.rb_MFault3.Name = "rb_MFault3";
            this.rb_MFault3.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault3, resources.GetString("rb_MFault3.ToolTip"));
            this.rb_MFault3.UseVisualStyleBackColor = true;
            this.rb_MFault3.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault8
            // 
            resources.ApplyResources(this.rb_MFault8, "rb_MFault8");
            this.rb_MFault8.Name = "rb_MFault8";
            this.rb_MFault8.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault8, resources.GetString("rb_MFault8.ToolTip"));
            this.rb_MFault8.UseVisualStyleBackColor = true;
            this.rb_MFault8.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault2
            // 
            resources.ApplyResources(this.rb_MFault2, "rb_MFault2");
            this.rb_MFault2.Name = "rb_MFault2";
            this.rb_MFault2.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault2, resources.GetString("rb_MFault2.ToolTip"));
            this.rb_MFault2.UseVisualStyleBackColor = true;
            this.rb_MFault2.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault9
            // 
            resources.ApplyResources(this.rb_MFault9, "rb_MFault9");
            this.rb_MFault9.Name = "rb_MFault9";
            this.rb_MFault9.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault9, resources.GetString("rb_MFault9.ToolTip"));
            this.rb_MFault9.UseVisualStyleBackColor = true;
            this.rb_MFault9.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault1
            // 
            resources.ApplyResources(this.rb_MFault1, "rb_MFault1");
            this.rb_MFault1.Name = "rb_MFault1";
            this.rb_MFault1.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault1, resources.GetString("rb_MFault1.ToolTip"));
            this.rb_MFault1.UseVisualStyleBackColor = true;
            this.rb_MFault1.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // rb_MFault10
            // 
            resources.ApplyResources(this.rb_MFault10, "rb_MFault10");
            this.rb_MFault10.Name = "rb_MFault10";
            this.rb_MFault10.TabStop = true;
            this.skinToolTip1.SetToolTip(this.rb_MFault10, resources.GetString("rb_MFault10.ToolTip"));
            this.rb_MFault10.UseVisualStyleBackColor = true;
            this.rb_MFault10.Click += new System.EventHandler(this.rb_MFault1_Click);
            // 
            // cb_MFault_None
            // 
            resources.ApplyResources(this.cb_MFault_None, "cb_MFault_None");
            this.cb_MFault_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_MFault_None.FormattingEnabled = true;
            this.cb_MFault_None.Items.AddRange(new object[] {
            resources.GetString("cb_MFault_None.Items"),
            resources.GetString("cb_MFault_None.Items1"),
            resources.GetString("cb_MFault_None.Items2"),
            resources.GetString("cb_MFault_None.Items3"),
            resources.GetString("cb_MFault_None.Items4"),
            resources.GetString("cb_MFault_None.Items5"),
            resources.GetString("cb_MFault_None.Items6"),
            resources.GetString("cb_MFault_None.Items7"),
            resources.GetString("cb_MFault_None.Items8"),
            resources.GetString("cb_MFault_None.Items9")});
            this.cb_MFault_None.Name = "cb_MFault_None";
            this.skinToolTip1.SetToolTip(this.cb_MFault_None, resources.GetString("cb_MFault_None.ToolTip"));
            this.cb_MFault_None.WaterText = "";
            // 
            // bt_MFaultRead
            // 
            resources.ApplyResources(this.bt_MFaultRead, "bt_MFaultRead");
            this.bt_MFaultRead.Name = "bt_MFaultRead";
            this.skinToolTip1.SetToolTip(this.bt_MFaultRead, resources.GetString("bt_MFaultRead.ToolTip"));
            this.bt_MFaultRead.UseVisualStyleBackColor = true;
            this.bt_MFaultRead.Click += new System.EventHandler(this.bt_MFaultRead_Click);
            // 
            // tb_M7
            // 
            resources.ApplyResources(this.tb_M7, "tb_M7");
            this.tb_M7.Name = "tb_M7";
            this.skinToolTip1.SetToolTip(this.tb_M7, resources.GetString("tb_M7.ToolTip"));
            // 
            // tb_M6
            // 
            resources.ApplyResources(this.tb_M6, "tb_M6");
            this.tb_M6.Name = "tb_M6";
            this.skinToolTip1.SetToolTip(this.tb_M6, resources.GetString("tb_M6.ToolTip"));
            // 
            // tb_M4
            // 
            resources.ApplyResources(this.tb_M4, "tb_M4");
            this.tb_M4.Name = "tb_M4";
            this.skinToolTip1.SetToolTip(this.tb_M4, resources.GetString("tb_M4.ToolTip"));
            // 
            // tb_M8
            // 
            resources.ApplyResources(this.tb_M8, "tb_M8");
            this.tb_M8.Name = "tb_M8";
            this.skinToolTip1.SetToolTip(this.tb_M8, resources.GetString("tb_M8.ToolTip"));
            // 
            // tb_M3
            // 
            resources.ApplyResources(this.tb_M3, "tb_M3");
            this.tb_M3.Name = "tb_M3";
            this.skinToolTip1.SetToolTip(this.tb_M3, resources.GetString("tb_M3.ToolTip"));
            // 
            // tb_M1
            // 
            resources.ApplyResources(this.tb_M1, "tb_M1");
            this.tb_M1.Name = "tb_M1";
            this.skinToolTip1.SetToolTip(this.tb_M1, resources.GetString("tb_M1.ToolTip"));
            // 
            // tb_M5
            // 
            resources.ApplyResources(this.tb_M5, "tb_M5");
            this.tb_M5.Name = "tb_M5";
            this.skinToolTip1.SetToolTip(this.tb_M5, resources.GetString("tb_M5.ToolTip"));
            // 
            // tb_M2
            // 
            resources.ApplyResources(this.tb_M2, "tb_M2");
            this.tb_M2.Name = "tb_M2";
            this.skinToolTip1.SetToolTip(this.tb_M2, resources.GetString("tb_M2.ToolTip"));
            // 
            // tb_M10
            // 
            resources.ApplyResources(this.tb_M10, "tb_M10");
            this.tb_M10.Name = "tb_M10";
            this.skinToolTip1.SetToolTip(this.tb_M10, resources.GetString("tb_M10.ToolTip"));
            // 
            // tb_M9
            // 
            resources.ApplyResources(this.tb_M9, "tb_M9");
            this.tb_M9.Name = "tb_M9";
            this.skinToolTip1.SetToolTip(this.tb_M9, resources.GetString("tb_M9.ToolTip"));
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage4.Controls.Add(this.skinComboBox5_None);
            this.tabPage4.Controls.Add(this.skinComboBox4_None);
            this.tabPage4.Controls.Add(this.skinComboBox3_None);
            this.tabPage4.Controls.Add(this.skinComboBox2_None);
            this.tabPage4.Controls.Add(this.skinComboBox1_None);
            this.tabPage4.Controls.Add(this.skinLabel4);
            this.tabPage4.Controls.Add(this.skinLabel3);
            this.tabPage4.Controls.Add(this.skinLabel2);
            this.tabPage4.Controls.Add(this.skinLabel1);
            this.tabPage4.Controls.Add(this.gbox_fourth);
            this.tabPage4.Controls.Add(this.gbox_third);
            this.tabPage4.Controls.Add(this.gbox_second);
            this.tabPage4.Controls.Add(this.gbox_first);
            this.tabPage4.Controls.Add(this.ckb_Iprotect);
            this.tabPage4.Controls.Add(this.ckb_Sprotect);
            this.tabPage4.Controls.Add(this.ckb_Lprotect);
            this.tabPage4.Controls.Add(this.btn_4faultRead);
            this.tabPage4.Controls.Add(this.btn_4alarmRead);
            this.tabPage4.Name = "tabPage4";
            this.skinToolTip1.SetToolTip(this.tabPage4, resources.GetString("tabPage4.ToolTip"));
            // 
            // skinComboBox5_None
            // 
            resources.ApplyResources(this.skinComboBox5_None, "skinComboBox5_None");
            this.skinComboBox5_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox5_None.FormattingEnabled = true;
            this.skinComboBox5_None.Name = "skinComboBox5_None";
            this.skinToolTip1.SetToolTip(this.skinComboBox5_None, resources.GetString("skinComboBox5_None.ToolTip"));
            this.skinComboBox5_None.WaterText = "";
            // 
            // skinComboBox4_None
            // 
            resources.ApplyResources(this.skinComboBox4_None, "skinComboBox4_None");
            this.skinComboBox4_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox4_None.FormattingEnabled = true;
            this.skinComboBox4_None.Name = "skinComboBox4_None";
            this.skinToolTip1.SetToolTip(this.skinComboBox4_None, resources.GetString("skinComboBox4_None.ToolTip"));
            this.skinComboBox4_None.WaterText = "";
            // 
            // skinComboBox3_None
            // 
            resources.ApplyResources(this.skinComboBox3_None, "skinComboBox3_None");
            this.skinComboBox3_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox3_None.FormattingEnabled = true;
            this.skinComboBox3_None.Name = "skinComboBox3_None";
            this.skinToolTip1.SetToolTip(this.skinComboBox3_None, resources.GetString("skinComboBox3_None.ToolTip"));
            this.skinComboBox3_None.WaterText = "";
            // 
            // skinComboBox2_None
            // 
            resources.ApplyResources(this.skinComboBox2_None, "skinComboBox2_None");
            this.skinComboBox2_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox2_None.FormattingEnabled = true;
            this.skinComboBox2_None.Name = "skinComboBox2_None";
            this.skinToolTip1.SetToolTip(this.skinComboBox2_None, resources.GetString("skinComboBox2_None.ToolTip"));
            this.skinComboBox2_None.WaterText = "";
            // 
            // skinComboBox1_None
            // 
            resources.ApplyResources(this.skinComboBox1_None, "skinComboBox1_None");
            this.skinComboBox1_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox1_None.FormattingEnabled = true;
            this.skinComboBox1_None.Name = "skinComboBox1_None";
            this.skinToolTip1.SetToolTip(this.skinComboBox1_None, resources.GetString("skinComboBox1_None.ToolTip"));
            this.skinComboBox1_None.WaterText = "";
            // 
            // skinLabel4
            // 
            resources.ApplyResources(this.skinLabel4, "skinLabel4");
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Name = "skinLabel4";
            this.skinToolTip1.SetToolTip(this.skinLabel4, resources.GetString("skinLabel4.ToolTip"));
            // 
            // skinLabel3
            // 
            resources.ApplyResources(this.skinLabel3, "skinLabel3");
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Name = "skinLabel3";
            this.skinToolTip1.SetToolTip(this.skinLabel3, resources.GetString("skinLabel3.ToolTip"));
            // 
            // skinLabel2
            // 
            resources.ApplyResources(this.skinLabel2, "skinLabel2");
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Name = "skinLabel2";
            this.skinToolTip1.SetToolTip(this.skinLabel2, resources.GetString("skinLabel2.ToolTip"));
            // 
            // skinLabel1
            // 
            resources.ApplyResources(this.skinLabel1, "skinLabel1");
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Name = "skinLabel1";
            this.skinToolTip1.SetToolTip(this.skinLabel1, resources.GetString("skinLabel1.ToolTip"));
            // 
            // gbox_fourth
            // 
            resources.ApplyResources(this.gbox_fourth, "gbox_fourth");
            this.gbox_fourth.Controls.Add(this.tb_fourth_9);
            this.gbox_fourth.Controls.Add(this.tb_fourth_2);
            this.gbox_fourth.Controls.Add(this.tb_fourth_1);
            this.gbox_fourth.Controls.Add(this.tb_fourth_3);
            this.gbox_fourth.Controls.Add(this.tb_fourth_4);
            this.gbox_fourth.Name = "gbox_fourth";
            this.gbox_fourth.TabStop = false;
            this.skinToolTip1.SetToolTip(this.gbox_fourth, resources.GetString("gbox_fourth.ToolTip"));
            // 
            // tb_fourth_9
            // 
            resources.ApplyResources(this.tb_fourth_9, "tb_fourth_9");
            this.tb_fourth_9.Name = "tb_fourth_9";
            this.skinToolTip1.SetToolTip(this.tb_fourth_9, resources.GetString("tb_fourth_9.ToolTip"));
            // 
            // tb_fourth_2
            // 
            resources.ApplyResources(this.tb_fourth_2, "tb_fourth_2");
            this.tb_fourth_2.Name = "tb_fourth_2";
            this.skinToolTip1.SetToolTip(this.tb_fourth_2, resources.GetString("tb_fourth_2.ToolTip"));
            // 
            // tb_fourth_1
            // 
            resources.ApplyResources(this.tb_fourth_1, "tb_fourth_1");
            this.tb_fourth_1.Name = "tb_fourth_1";
            this.skinToolTip1.SetToolTip(this.tb_fourth_1, resources.GetString("tb_fourth_1.ToolTip"));
            // 
            // tb_fourth_3
            // 
            resources.ApplyResources(this.tb_fourth_3, "tb_fourth_3");
            this.tb_fourth_3.Name = "tb_fourth_3";
            this.skinToolTip1.SetToolTip(this.tb_fourth_3, resources.GetString("tb_fourth_3.ToolTip"));
            // 
            // tb_fourth_4
            // 
            resources.ApplyResources(this.tb_fourth_4, "tb_fourth_4");
            this.tb_fourth_4.Name = "tb_fourth_4";
            this.skinToolTip1.SetToolTip(this.tb_fourth_4, resources.GetString("tb_fourth_4.ToolTip"));
            // 
            // gbox_third
            // 
            resources.ApplyResources(this.gbox_third, "gbox_third");
            this.gbox_third.Controls.Add(this.tb_third_9);
            this.gbox_third.Controls.Add(this.tb_third_2);
            this.gbox_third.Controls.Add(this.tb_third_1);
            this.gbox_third.Controls.Add(this.tb_third_3);
            this.gbox_third.Controls.Add(this.tb_third_4);
            this.gbox_third.Name = "gbox_third";
            this.gbox_third.TabStop = false;
            this.skinToolTip1.SetToolTip(this.gbox_third, resources.GetString("gbox_third.ToolTip"));
            // 
            // tb_third_9
            // 
            resources.ApplyResources(this.tb_third_9, "tb_third_9");
            this.tb_third_9.Name = "tb_third_9";
            this.skinToolTip1.SetToolTip(this.tb_third_9, resources.GetString("tb_third_9.ToolTip"));
            // 
            // tb_third_2
            // 
            resources.ApplyResources(this.tb_third_2, "tb_third_2");
            this.tb_third_2.Name = "tb_third_2";
            this.skinToolTip1.SetToolTip(this.tb_third_2, resources.GetString("tb_third_2.ToolTip"));
            // 
            // tb_third_1
            // 
            resources.ApplyResources(this.tb_third_1, "tb_third_1");
            this.tb_third_1.Name = "tb_third_1";
            this.skinToolTip1.SetToolTip(this.tb_third_1, resources.GetString("tb_third_1.ToolTip"));
            // 
            // tb_third_3
            // 
            resources.ApplyResources(this.tb_third_3, "tb_third_3");
            this.tb_third_3.Name = "tb_third_3";
            this.skinToolTip1.SetToolTip(this.tb_third_3, resources.GetString("tb_third_3.ToolTip"));
            // 
            // tb_third_4
            // 
            resources.ApplyResources(this.tb_third_4, "tb_third_4");
            this.tb_third_4.Name = "tb_third_4";
            this.skinToolTip1.SetToolTip(this.tb_third_4, resources.GetString("tb_third_4.ToolTip"));
            // 
            // gbox_second
            // 
            resources.ApplyResources(this.gbox_second, "gbox_second");
            this.gbox_second.Controls.Add(this.tb_second_9);
            this.gbox_second.Controls.Add(this.tb_second_2);
            this.gbox_second.Controls.Add(this.tb_second_1);
            this.gbox_second.Controls.Add(this.tb_second_3);
            this.gbox_second.Controls.Add(this.tb_second_4);
            this.gbox_second.Name = "gbox_second";
            this.gbox_second.TabStop = false;
            this.skinToolTip1.SetToolTip(this.gbox_second, resources.GetString("gbox_second.ToolTip"));
            // 
            // tb_second_9
            // 
            resources.ApplyResources(this.tb_second_9, "tb_second_9");
            this.tb_second_9.Name = "tb_second_9";
            this.skinToolTip1.SetToolTip(this.tb_second_9, resources.GetString("tb_second_9.ToolTip"));
            // 
            // tb_second_2
            // 
            resources.ApplyResources(this.tb_second_2, "tb_second_2");
            this.tb_second_2.Name = "tb_second_2";
            this.skinToolTip1.SetToolTip(this.tb_second_2, resources.GetString("tb_second_2.ToolTip"));
            // 
            // tb_second_1
            // 
            resources.ApplyResources(this.tb_second_1, "tb_second_1");
            this.tb_second_1.Name = "tb_second_1";
            this.skinToolTip1.SetToolTip(this.tb_second_1, resources.GetString("tb_second_1.ToolTip"));
            // 
            // tb_second_3
            // 
            resources.ApplyResources(this.tb_second_3, "tb_second_3");
            this.tb_second_3.Name = "tb_second_3";
            this.skinToolTip1.SetToolTip(this.tb_second_3, resources.GetString("tb_second_3.ToolTip"));
            // 
            // tb_second_4
            // 
            resources.ApplyResources(this.tb_second_4, "tb_second_4");
            this.tb_second_4.Name = "tb_second_4";
            this.skinToolTip1.SetToolTip(this.tb_second_4, resources.GetString("tb_second_4.ToolTip"));
            // 
            // gbox_first
            // 
            resources.ApplyResources(this.gbox_first, "gbox_first");
            this.gbox_first.Controls.Add(this.tb_first_9);
            this.gbox_first.Controls.Add(this.tb_first_2);
            this.gbox_first.Controls.Add(this.tb_first_1);
            this.gbox_first.Controls.Add(this.tb_first_3);
            this.gbox_first.Controls.Add(this.tb_first_4);
            this.gbox_first.Name = "gbox_first";
            this.gbox_first.TabStop = false;
            this.skinToolTip1.SetToolTip(this.gbox_first, resources.GetString("gbox_first.ToolTip"));
            // 
            // tb_first_9
            // 
            resources.ApplyResources(this.tb_first_9, "tb_first_9");
            this.tb_first_9.Name = "tb_first_9";
            this.skinToolTip1.SetToolTip(this.tb_first_9, resources.GetString("tb_first_9.ToolTip"));
            // 
            // tb_first_2
            // 
            resources.ApplyResources(this.tb_first_2, "tb_first_2");
            this.tb_first_2.Name = "tb_first_2";
            this.skinToolTip1.SetToolTip(this.tb_first_2, resources.GetString("tb_first_2.ToolTip"));
            // 
            // tb_first_1
            // 
            resources.ApplyResources(this.tb_first_1, "tb_first_1");
            this.tb_first_1.Name = "tb_first_1";
            this.skinToolTip1.SetToolTip(this.tb_first_1, resources.GetString("tb_first_1.ToolTip"));
            this.tb_first_1.Click += new System.EventHandler(this.tb_first_1_Click);
            // 
            // tb_first_3
            // 
            resources.ApplyResources(this.tb_first_3, "tb_first_3");
            this.tb_first_3.Name = "tb_first_3";
            this.skinToolTip1.SetToolTip(this.tb_first_3, resources.GetString("tb_first_3.ToolTip"));
            // 
            // tb_first_4
            // 
            resources.ApplyResources(this.tb_first_4, "tb_first_4");
            this.tb_first_4.Name = "tb_first_4";
            this.skinToolTip1.SetToolTip(this.tb_first_4, resources.GetString("tb_first_4.ToolTip"));
            // 
            // ckb_Iprotect
            // 
            resources.ApplyResources(this.ckb_Iprotect, "ckb_Iprotect");
            this.ckb_Iprotect.BackColor = System.Drawing.Color.Transparent;
            this.ckb_Iprotect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckb_Iprotect.DownBack = null;
            this.ckb_Iprotect.MouseBack = null;
            this.ckb_Iprotect.Name = "ckb_Iprotect";
            this.ckb_Iprotect.NormlBack = null;
            this.ckb_Iprotect.SelectedDownBack = null;
            this.ckb_Iprotect.SelectedMouseBack = null;
            this.ckb_Iprotect.SelectedNormlBack = null;
            this.skinToolTip1.SetToolTip(this.ckb_Iprotect, resources.GetString("ckb_Iprotect.ToolTip"));
            this.ckb_Iprotect.UseVisualStyleBackColor = false;
            this.ckb_Iprotect.CheckedChanged += new System.EventHandler(this.ckb_Iprotect_CheckedChanged);
            // 
            // ckb_Sprotect
            // 
            resources.ApplyResources(this.ckb_Sprotect, "ckb_Sprotect");
            this.ckb_Sprotect.BackColor = System.Drawing.Color.Transparent;
            this.ckb_Sprotect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckb_Sprotect.DownBack = null;
            this.ckb_Sprotect.MouseBack = null;
            this.ckb_Sprotect.Name = "ckb_Sprotect";
            this.ckb_Sprotect.NormlBack = null;
            this.ckb_Sprotect.SelectedDownBack = null;
            this.ckb_Sprotect.SelectedMouseBack = null;
            this.ckb_Sprotect.SelectedNormlBack = null;
            this.skinToolTip1.SetToolTip(this.ckb_Sprotect, resources.GetString("ckb_Sprotect.ToolTip"));
            this.ckb_Sprotect.UseVisualStyleBackColor = false;
            this.ckb_Sprotect.CheckedChanged += new System.EventHandler(this.ckb_Sprotect_CheckedChanged);
            // 
            // ckb_Lprotect
            // 
            resources.ApplyResources(this.ckb_Lprotect, "ckb_Lprotect");
            this.ckb_Lprotect.BackColor = System.Drawing.Color.Transparent;
            this.ckb_Lprotect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckb_Lprotect.DownBack = null;
            this.ckb_Lprotect.MouseBack = null;
            this.ckb_Lprotect.Name = "ckb_Lprotect";
            this.ckb_Lprotect.NormlBack = null;
            this.ckb_Lprotect.SelectedDownBack = null;
            this.ckb_Lprotect.SelectedMouseBack = null;
            this.ckb_Lprotect.SelectedNormlBack = null;
            this.skinToolTip1.SetToolTip(this.ckb_Lprotect, resources.GetString("ckb_Lprotect.ToolTip"));
            this.ckb_Lprotect.UseVisualStyleBackColor = false;
            this.ckb_Lprotect.CheckedChanged += new System.EventHandler(this.ckb_Lprotect_CheckedChanged);
            // 
            // btn_4faultRead
            // 
            resources.ApplyResources(this.btn_4faultRead, "btn_4faultRead");
            this.btn_4faultRead.BackColor = System.Drawing.Color.Transparent;
            this.btn_4faultRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_4faultRead.DownBack = null;
            this.btn_4faultRead.MouseBack = null;
            this.btn_4faultRead.Name = "btn_4faultRead";
            this.btn_4faultRead.NormlBack = null;
            this.skinToolTip1.SetToolTip(this.btn_4faultRead, resources.GetString("btn_4faultRead.ToolTip"));
            this.btn_4faultRead.UseVisualStyleBackColor = false;
            this.btn_4faultRead.Click += new System.EventHandler(this.btn_4faultRead_Click);
            // 
            // btn_4alarmRead
            // 
            resources.ApplyResources(this.btn_4alarmRead, "btn_4alarmRead");
            this.btn_4alarmRead.BackColor = System.Drawing.Color.Transparent;
            this.btn_4alarmRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_4alarmRead.DownBack = null;
            this.btn_4alarmRead.MouseBack = null;
            this.btn_4alarmRead.Name = "btn_4alarmRead";
            this.btn_4alarmRead.NormlBack = null;
            this.skinToolTip1.SetToolTip(this.btn_4alarmRead, resources.GetString("btn_4alarmRead.ToolTip"));
            this.btn_4alarmRead.UseVisualStyleBackColor = false;
            this.btn_4alarmRead.Click += new System.EventHandler(this.btn_4alarmRead_Click);
            // 
            // skinToolTip1
            // 
            this.skinToolTip1.AutoPopDelay = 5000;
            this.skinToolTip1.InitialDelay = 500;
            this.skinToolTip1.OwnerDraw = true;
            this.skinToolTip1.ReshowDelay = 800;
            // 
            // 塑壳UEM5Z1记录读取界面
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tabControl3_UEM5Z1record);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "塑壳UEM5Z1记录读取界面";
            this.skinToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.UEM5Z1记录读取界面_Load);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl3_UEM5Z1record.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.gbox_fourth.ResumeLayout(false);
            this.gbox_fourth.PerformLayout();
            this.gbox_third.ResumeLayout(false);
            this.gbox_third.PerformLayout();
            this.gbox_second.ResumeLayout(false);
            this.gbox_second.PerformLayout();
            this.gbox_first.ResumeLayout(false);
            this.gbox_first.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
