namespace UEM5Z1GALRIVANTestTool
{
    partial class UEM5Z1_001记录读取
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
            this.tabControl3_UEM5Z1record = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbx_faultrecord = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1BITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CTripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BTripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLTripRecord = new System.Windows.Forms.Label();
            this.gbx_fault = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NSTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CSTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1TripTimes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ATTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NTripCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BSTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ASTripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NITripRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALTripRecord = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbt_Fault5 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault6 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault4 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault7 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault3 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault8 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault2 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault9 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault1 = new System.Windows.Forms.RadioButton();
            this.rbt_Fault10 = new System.Windows.Forms.RadioButton();
            this.btn_errordataread = new System.Windows.Forms.Button();
            this.btn_BSfault = new System.Windows.Forms.TextBox();
            this.btn_CSfault = new System.Windows.Forms.TextBox();
            this.btn_NfaultCurrent = new System.Windows.Forms.TextBox();
            this.btn_BLfault = new System.Windows.Forms.TextBox();
            this.btn_AfaultCurrent = new System.Windows.Forms.TextBox();
            this.btn_BfaultCurrent = new System.Windows.Forms.TextBox();
            this.btn_BIfault = new System.Windows.Forms.TextBox();
            this.btn_AIfault = new System.Windows.Forms.TextBox();
            this.btn_ALfault = new System.Windows.Forms.TextBox();
            this.btn_NSfault = new System.Windows.Forms.TextBox();
            this.btn_gndfaultCurrent = new System.Windows.Forms.TextBox();
            this.btn_gndfault = new System.Windows.Forms.TextBox();
            this.btn_CIfault = new System.Windows.Forms.TextBox();
            this.btn_CLfault = new System.Windows.Forms.TextBox();
            this.btn_NLfault = new System.Windows.Forms.TextBox();
            this.btn_ASfault = new System.Windows.Forms.TextBox();
            this.btn_NIfault = new System.Windows.Forms.TextBox();
            this.btn_faulttime = new System.Windows.Forms.TextBox();
            this.btn_CfaultCurrent = new System.Windows.Forms.TextBox();
            this.cbb_errorlist = new CCWin.SkinControl.SkinComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbx_alarmrecord = new System.Windows.Forms.GroupBox();
            this.lb_UEM5Z1AlarmTimes = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BAlarmCurrent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_UEM5Z1AAlarmCurrent = new System.Windows.Forms.Label();
            this.lb_UEM5Z1CLAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1NLAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1BLAlarmRecord = new System.Windows.Forms.Label();
            this.lb_UEM5Z1ALAlarmRecord = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbt_alarm10 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm9 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm8 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm7 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm6 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm5 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm4 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm3 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm2 = new System.Windows.Forms.RadioButton();
            this.rbt_alarm1 = new System.Windows.Forms.RadioButton();
            this.btn_alarmdataread = new System.Windows.Forms.Button();
            this.btn_alarmtime = new System.Windows.Forms.TextBox();
            this.btn_BLalarm = new System.Windows.Forms.TextBox();
            this.btn_BLcurrnet = new System.Windows.Forms.TextBox();
            this.btn_CLcurrnet = new System.Windows.Forms.TextBox();
            this.btn_ALalarm = new System.Windows.Forms.TextBox();
            this.btn_gndcurrnet = new System.Windows.Forms.TextBox();
            this.btn_CLalarm = new System.Windows.Forms.TextBox();
            this.btn_ALcurrnet = new System.Windows.Forms.TextBox();
            this.btn_NLalarm = new System.Windows.Forms.TextBox();
            this.btn_NLcurrnet = new System.Windows.Forms.TextBox();
            this.cbb_alarmlist = new CCWin.SkinControl.SkinComboBox();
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
            this.tabControl3_UEM5Z1record.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbx_faultrecord.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbx_alarmrecord.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbox_fourth.SuspendLayout();
            this.gbox_third.SuspendLayout();
            this.gbox_second.SuspendLayout();
            this.gbox_first.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl3_UEM5Z1record
            // 
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage1);
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage2);
            this.tabControl3_UEM5Z1record.Controls.Add(this.tabPage4);
            this.tabControl3_UEM5Z1record.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tabControl3_UEM5Z1record.Location = new System.Drawing.Point(5, 3);
            this.tabControl3_UEM5Z1record.Name = "tabControl3_UEM5Z1record";
            this.tabControl3_UEM5Z1record.SelectedIndex = 0;
            this.tabControl3_UEM5Z1record.Size = new System.Drawing.Size(1060, 410);
            this.tabControl3_UEM5Z1record.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage1.Controls.Add(this.gbx_faultrecord);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1052, 376);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "故障记录";
            // 
            // gbx_faultrecord
            // 
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1BITripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1AITripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1ATripCurrent);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1CTripCurrent);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1BTripCurrent);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1NLTripRecord);
            this.gbx_faultrecord.Controls.Add(this.gbx_fault);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1NSTripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1BLTripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1CSTripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1TripTimes);
            this.gbx_faultrecord.Controls.Add(this.label1);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1ATTripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1NTripCurrent);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1BSTripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1CITripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1ASTripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1NITripRecord);
            this.gbx_faultrecord.Controls.Add(this.lb_UEM5Z1ALTripRecord);
            this.gbx_faultrecord.Controls.Add(this.groupBox4);
            this.gbx_faultrecord.Controls.Add(this.btn_errordataread);
            this.gbx_faultrecord.Controls.Add(this.btn_BSfault);
            this.gbx_faultrecord.Controls.Add(this.btn_CSfault);
            this.gbx_faultrecord.Controls.Add(this.btn_NfaultCurrent);
            this.gbx_faultrecord.Controls.Add(this.btn_BLfault);
            this.gbx_faultrecord.Controls.Add(this.btn_AfaultCurrent);
            this.gbx_faultrecord.Controls.Add(this.btn_BfaultCurrent);
            this.gbx_faultrecord.Controls.Add(this.btn_BIfault);
            this.gbx_faultrecord.Controls.Add(this.btn_AIfault);
            this.gbx_faultrecord.Controls.Add(this.btn_ALfault);
            this.gbx_faultrecord.Controls.Add(this.btn_NSfault);
            this.gbx_faultrecord.Controls.Add(this.btn_gndfaultCurrent);
            this.gbx_faultrecord.Controls.Add(this.btn_gndfault);
            this.gbx_faultrecord.Controls.Add(this.btn_CIfault);
            this.gbx_faultrecord.Controls.Add(this.btn_CLfault);
            this.gbx_faultrecord.Controls.Add(this.btn_NLfault);
            this.gbx_faultrecord.Controls.Add(this.btn_ASfault);
            this.gbx_faultrecord.Controls.Add(this.btn_NIfault);
            this.gbx_faultrecord.Controls.Add(this.btn_faulttime);
            this.gbx_faultrecord.Controls.Add(this.btn_CfaultCurrent);
            this.gbx_faultrecord.Controls.Add(this.cbb_errorlist);
            this.gbx_faultrecord.Location = new System.Drawing.Point(5, 0);
            this.gbx_faultrecord.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbx_faultrecord.Name = "gbx_faultrecord";
            this.gbx_faultrecord.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbx_faultrecord.Size = new System.Drawing.Size(982, 376);
            this.gbx_faultrecord.TabIndex = 50;
            this.gbx_faultrecord.TabStop = false;
            // 
            // lb_UEM5Z1BITripRecord
            // 
            this.lb_UEM5Z1BITripRecord.AutoSize = true;
            this.lb_UEM5Z1BITripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BITripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BITripRecord.Location = new System.Drawing.Point(380, 94);
            this.lb_UEM5Z1BITripRecord.Name = "lb_UEM5Z1BITripRecord";
            this.lb_UEM5Z1BITripRecord.Size = new System.Drawing.Size(116, 20);
            this.lb_UEM5Z1BITripRecord.TabIndex = 129;
            this.lb_UEM5Z1BITripRecord.Text = "B相瞬时保护脱扣";
            // 
            // lb_UEM5Z1AITripRecord
            // 
            this.lb_UEM5Z1AITripRecord.AutoSize = true;
            this.lb_UEM5Z1AITripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1AITripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1AITripRecord.Location = new System.Drawing.Point(183, 94);
            this.lb_UEM5Z1AITripRecord.Name = "lb_UEM5Z1AITripRecord";
            this.lb_UEM5Z1AITripRecord.Size = new System.Drawing.Size(117, 20);
            this.lb_UEM5Z1AITripRecord.TabIndex = 128;
            this.lb_UEM5Z1AITripRecord.Text = "A相瞬时保护脱扣";
            // 
            // lb_UEM5Z1ATripCurrent
            // 
            this.lb_UEM5Z1ATripCurrent.AutoSize = true;
            this.lb_UEM5Z1ATripCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1ATripCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ATripCurrent.Location = new System.Drawing.Point(197, 129);
            this.lb_UEM5Z1ATripCurrent.Name = "lb_UEM5Z1ATripCurrent";
            this.lb_UEM5Z1ATripCurrent.Size = new System.Drawing.Size(103, 20);
            this.lb_UEM5Z1ATripCurrent.TabIndex = 129;
            this.lb_UEM5Z1ATripCurrent.Text = "脱扣时A相电流";
            // 
            // lb_UEM5Z1CTripCurrent
            // 
            this.lb_UEM5Z1CTripCurrent.AutoSize = true;
            this.lb_UEM5Z1CTripCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1CTripCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CTripCurrent.Location = new System.Drawing.Point(589, 129);
            this.lb_UEM5Z1CTripCurrent.Name = "lb_UEM5Z1CTripCurrent";
            this.lb_UEM5Z1CTripCurrent.Size = new System.Drawing.Size(102, 20);
            this.lb_UEM5Z1CTripCurrent.TabIndex = 129;
            this.lb_UEM5Z1CTripCurrent.Text = "脱扣时C相电流";
            // 
            // lb_UEM5Z1BTripCurrent
            // 
            this.lb_UEM5Z1BTripCurrent.AutoSize = true;
            this.lb_UEM5Z1BTripCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BTripCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BTripCurrent.Location = new System.Drawing.Point(394, 129);
            this.lb_UEM5Z1BTripCurrent.Name = "lb_UEM5Z1BTripCurrent";
            this.lb_UEM5Z1BTripCurrent.Size = new System.Drawing.Size(102, 20);
            this.lb_UEM5Z1BTripCurrent.TabIndex = 129;
            this.lb_UEM5Z1BTripCurrent.Text = "脱扣时B相电流";
            // 
            // lb_UEM5Z1NLTripRecord
            // 
            this.lb_UEM5Z1NLTripRecord.AutoSize = true;
            this.lb_UEM5Z1NLTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NLTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NLTripRecord.Location = new System.Drawing.Point(768, 24);
            this.lb_UEM5Z1NLTripRecord.Name = "lb_UEM5Z1NLTripRecord";
            this.lb_UEM5Z1NLTripRecord.Size = new System.Drawing.Size(118, 20);
            this.lb_UEM5Z1NLTripRecord.TabIndex = 129;
            this.lb_UEM5Z1NLTripRecord.Text = "N相过载保护脱扣";
            // 
            // gbx_fault
            // 
            this.gbx_fault.AutoSize = true;
            this.gbx_fault.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.gbx_fault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gbx_fault.Location = new System.Drawing.Point(575, 24);
            this.gbx_fault.Name = "gbx_fault";
            this.gbx_fault.Size = new System.Drawing.Size(116, 20);
            this.gbx_fault.TabIndex = 128;
            this.gbx_fault.Text = "C相过载保护脱扣";
            // 
            // lb_UEM5Z1NSTripRecord
            // 
            this.lb_UEM5Z1NSTripRecord.AutoSize = true;
            this.lb_UEM5Z1NSTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NSTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NSTripRecord.Location = new System.Drawing.Point(754, 59);
            this.lb_UEM5Z1NSTripRecord.Name = "lb_UEM5Z1NSTripRecord";
            this.lb_UEM5Z1NSTripRecord.Size = new System.Drawing.Size(132, 20);
            this.lb_UEM5Z1NSTripRecord.TabIndex = 127;
            this.lb_UEM5Z1NSTripRecord.Text = "N相短延时保护脱扣";
            // 
            // lb_UEM5Z1BLTripRecord
            // 
            this.lb_UEM5Z1BLTripRecord.AutoSize = true;
            this.lb_UEM5Z1BLTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BLTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BLTripRecord.Location = new System.Drawing.Point(380, 24);
            this.lb_UEM5Z1BLTripRecord.Name = "lb_UEM5Z1BLTripRecord";
            this.lb_UEM5Z1BLTripRecord.Size = new System.Drawing.Size(116, 20);
            this.lb_UEM5Z1BLTripRecord.TabIndex = 127;
            this.lb_UEM5Z1BLTripRecord.Text = "B相过载保护脱扣";
            // 
            // lb_UEM5Z1CSTripRecord
            // 
            this.lb_UEM5Z1CSTripRecord.AutoSize = true;
            this.lb_UEM5Z1CSTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1CSTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CSTripRecord.Location = new System.Drawing.Point(561, 59);
            this.lb_UEM5Z1CSTripRecord.Name = "lb_UEM5Z1CSTripRecord";
            this.lb_UEM5Z1CSTripRecord.Size = new System.Drawing.Size(130, 20);
            this.lb_UEM5Z1CSTripRecord.TabIndex = 126;
            this.lb_UEM5Z1CSTripRecord.Text = "C相短延时保护脱扣";
            // 
            // lb_UEM5Z1TripTimes
            // 
            this.lb_UEM5Z1TripTimes.AutoSize = true;
            this.lb_UEM5Z1TripTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1TripTimes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1TripTimes.Location = new System.Drawing.Point(628, 159);
            this.lb_UEM5Z1TripTimes.Name = "lb_UEM5Z1TripTimes";
            this.lb_UEM5Z1TripTimes.Size = new System.Drawing.Size(65, 20);
            this.lb_UEM5Z1TripTimes.TabIndex = 128;
            this.lb_UEM5Z1TripTimes.Text = "脱扣时间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(375, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 20);
            this.label1.TabIndex = 125;
            this.label1.Text = "接地保护脱扣电流";
            // 
            // lb_UEM5Z1ATTripRecord
            // 
            this.lb_UEM5Z1ATTripRecord.AutoSize = true;
            this.lb_UEM5Z1ATTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1ATTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ATTripRecord.Location = new System.Drawing.Point(229, 162);
            this.lb_UEM5Z1ATTripRecord.Name = "lb_UEM5Z1ATTripRecord";
            this.lb_UEM5Z1ATTripRecord.Size = new System.Drawing.Size(65, 20);
            this.lb_UEM5Z1ATTripRecord.TabIndex = 125;
            this.lb_UEM5Z1ATTripRecord.Text = "接地保护";
            // 
            // lb_UEM5Z1NTripCurrent
            // 
            this.lb_UEM5Z1NTripCurrent.AutoSize = true;
            this.lb_UEM5Z1NTripCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NTripCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NTripCurrent.Location = new System.Drawing.Point(782, 129);
            this.lb_UEM5Z1NTripCurrent.Name = "lb_UEM5Z1NTripCurrent";
            this.lb_UEM5Z1NTripCurrent.Size = new System.Drawing.Size(104, 20);
            this.lb_UEM5Z1NTripCurrent.TabIndex = 126;
            this.lb_UEM5Z1NTripCurrent.Text = "脱扣时N相电流";
            // 
            // lb_UEM5Z1BSTripRecord
            // 
            this.lb_UEM5Z1BSTripRecord.AutoSize = true;
            this.lb_UEM5Z1BSTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BSTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BSTripRecord.Location = new System.Drawing.Point(366, 59);
            this.lb_UEM5Z1BSTripRecord.Name = "lb_UEM5Z1BSTripRecord";
            this.lb_UEM5Z1BSTripRecord.Size = new System.Drawing.Size(130, 20);
            this.lb_UEM5Z1BSTripRecord.TabIndex = 125;
            this.lb_UEM5Z1BSTripRecord.Text = "B相短延时保护脱扣";
            // 
            // lb_UEM5Z1CITripRecord
            // 
            this.lb_UEM5Z1CITripRecord.AutoSize = true;
            this.lb_UEM5Z1CITripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1CITripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CITripRecord.Location = new System.Drawing.Point(575, 94);
            this.lb_UEM5Z1CITripRecord.Name = "lb_UEM5Z1CITripRecord";
            this.lb_UEM5Z1CITripRecord.Size = new System.Drawing.Size(116, 20);
            this.lb_UEM5Z1CITripRecord.TabIndex = 125;
            this.lb_UEM5Z1CITripRecord.Text = "C相瞬时保护脱扣";
            // 
            // lb_UEM5Z1ASTripRecord
            // 
            this.lb_UEM5Z1ASTripRecord.AutoSize = true;
            this.lb_UEM5Z1ASTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1ASTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ASTripRecord.Location = new System.Drawing.Point(169, 59);
            this.lb_UEM5Z1ASTripRecord.Name = "lb_UEM5Z1ASTripRecord";
            this.lb_UEM5Z1ASTripRecord.Size = new System.Drawing.Size(131, 20);
            this.lb_UEM5Z1ASTripRecord.TabIndex = 125;
            this.lb_UEM5Z1ASTripRecord.Text = "A相短延时保护脱扣";
            // 
            // lb_UEM5Z1NITripRecord
            // 
            this.lb_UEM5Z1NITripRecord.AutoSize = true;
            this.lb_UEM5Z1NITripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NITripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NITripRecord.Location = new System.Drawing.Point(768, 94);
            this.lb_UEM5Z1NITripRecord.Name = "lb_UEM5Z1NITripRecord";
            this.lb_UEM5Z1NITripRecord.Size = new System.Drawing.Size(118, 20);
            this.lb_UEM5Z1NITripRecord.TabIndex = 125;
            this.lb_UEM5Z1NITripRecord.Text = "N相瞬时保护脱扣";
            // 
            // lb_UEM5Z1ALTripRecord
            // 
            this.lb_UEM5Z1ALTripRecord.AutoSize = true;
            this.lb_UEM5Z1ALTripRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1ALTripRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ALTripRecord.Location = new System.Drawing.Point(183, 24);
            this.lb_UEM5Z1ALTripRecord.Name = "lb_UEM5Z1ALTripRecord";
            this.lb_UEM5Z1ALTripRecord.Size = new System.Drawing.Size(117, 20);
            this.lb_UEM5Z1ALTripRecord.TabIndex = 125;
            this.lb_UEM5Z1ALTripRecord.Text = "A相过载保护脱扣";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbt_Fault5);
            this.groupBox4.Controls.Add(this.rbt_Fault6);
            this.groupBox4.Controls.Add(this.rbt_Fault4);
            this.groupBox4.Controls.Add(this.rbt_Fault7);
            this.groupBox4.Controls.Add(this.rbt_Fault3);
            this.groupBox4.Controls.Add(this.rbt_Fault8);
            this.groupBox4.Controls.Add(this.rbt_Fault2);
            this.groupBox4.Controls.Add(this.rbt_Fault9);
            this.groupBox4.Controls.Add(this.rbt_Fault1);
            this.groupBox4.Controls.Add(this.rbt_Fault10);
            this.groupBox4.Location = new System.Drawing.Point(5, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(163, 326);
            this.groupBox4.TabIndex = 124;
            this.groupBox4.TabStop = false;
            // 
            // rbt_Fault5
            // 
            this.rbt_Fault5.AutoSize = true;
            this.rbt_Fault5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault5.Location = new System.Drawing.Point(6, 138);
            this.rbt_Fault5.Name = "rbt_Fault5";
            this.rbt_Fault5.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault5.TabIndex = 5;
            this.rbt_Fault5.TabStop = true;
            this.rbt_Fault5.Text = "第5条故障记录";
            this.rbt_Fault5.UseVisualStyleBackColor = true;
            this.rbt_Fault5.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault6
            // 
            this.rbt_Fault6.AutoSize = true;
            this.rbt_Fault6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault6.Location = new System.Drawing.Point(6, 166);
            this.rbt_Fault6.Name = "rbt_Fault6";
            this.rbt_Fault6.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault6.TabIndex = 4;
            this.rbt_Fault6.TabStop = true;
            this.rbt_Fault6.Text = "第6条故障记录";
            this.rbt_Fault6.UseVisualStyleBackColor = true;
            this.rbt_Fault6.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault4
            // 
            this.rbt_Fault4.AutoSize = true;
            this.rbt_Fault4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault4.Location = new System.Drawing.Point(6, 110);
            this.rbt_Fault4.Name = "rbt_Fault4";
            this.rbt_Fault4.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault4.TabIndex = 6;
            this.rbt_Fault4.TabStop = true;
            this.rbt_Fault4.Text = "第4条故障记录";
            this.rbt_Fault4.UseVisualStyleBackColor = true;
            this.rbt_Fault4.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault7
            // 
            this.rbt_Fault7.AutoSize = true;
            this.rbt_Fault7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault7.Location = new System.Drawing.Point(6, 194);
            this.rbt_Fault7.Name = "rbt_Fault7";
            this.rbt_Fault7.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault7.TabIndex = 3;
            this.rbt_Fault7.TabStop = true;
            this.rbt_Fault7.Text = "第7条故障记录";
            this.rbt_Fault7.UseVisualStyleBackColor = true;
            this.rbt_Fault7.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault3
            // 
            this.rbt_Fault3.AutoSize = true;
            this.rbt_Fault3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault3.Location = new System.Drawing.Point(6, 82);
            this.rbt_Fault3.Name = "rbt_Fault3";
            this.rbt_Fault3.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault3.TabIndex = 7;
            this.rbt_Fault3.TabStop = true;
            this.rbt_Fault3.Text = "第3条故障记录";
            this.rbt_Fault3.UseVisualStyleBackColor = true;
            this.rbt_Fault3.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault8
            // 
            this.rbt_Fault8.AutoSize = true;
            this.rbt_Fault8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault8.Location = new System.Drawing.Point(6, 222);
            this.rbt_Fault8.Name = "rbt_Fault8";
            this.rbt_Fault8.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault8.TabIndex = 2;
            this.rbt_Fault8.TabStop = true;
            this.rbt_Fault8.Text = "第8条故障记录";
            this.rbt_Fault8.UseVisualStyleBackColor = true;
            this.rbt_Fault8.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault2
            // 
            this.rbt_Fault2.AutoSize = true;
            this.rbt_Fault2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault2.Location = new System.Drawing.Point(6, 54);
            this.rbt_Fault2.Name = "rbt_Fault2";
            this.rbt_Fault2.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault2.TabIndex = 8;
            this.rbt_Fault2.TabStop = true;
            this.rbt_Fault2.Text = "第2条故障记录";
            this.rbt_Fault2.UseVisualStyleBackColor = true;
            this.rbt_Fault2.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault9
            // 
            this.rbt_Fault9.AutoSize = true;
            this.rbt_Fault9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault9.Location = new System.Drawing.Point(6, 250);
            this.rbt_Fault9.Name = "rbt_Fault9";
            this.rbt_Fault9.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault9.TabIndex = 1;
            this.rbt_Fault9.TabStop = true;
            this.rbt_Fault9.Text = "第9条故障记录";
            this.rbt_Fault9.UseVisualStyleBackColor = true;
            this.rbt_Fault9.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault1
            // 
            this.rbt_Fault1.AutoSize = true;
            this.rbt_Fault1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault1.Location = new System.Drawing.Point(6, 26);
            this.rbt_Fault1.Name = "rbt_Fault1";
            this.rbt_Fault1.Size = new System.Drawing.Size(133, 25);
            this.rbt_Fault1.TabIndex = 9;
            this.rbt_Fault1.TabStop = true;
            this.rbt_Fault1.Text = "第1条故障记录";
            this.rbt_Fault1.UseVisualStyleBackColor = true;
            this.rbt_Fault1.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // rbt_Fault10
            // 
            this.rbt_Fault10.AutoSize = true;
            this.rbt_Fault10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_Fault10.Location = new System.Drawing.Point(6, 278);
            this.rbt_Fault10.Name = "rbt_Fault10";
            this.rbt_Fault10.Size = new System.Drawing.Size(142, 25);
            this.rbt_Fault10.TabIndex = 0;
            this.rbt_Fault10.TabStop = true;
            this.rbt_Fault10.Text = "第10条故障记录";
            this.rbt_Fault10.UseVisualStyleBackColor = true;
            this.rbt_Fault10.Click += new System.EventHandler(this.rbt_Fault5_Click);
            // 
            // btn_errordataread
            // 
            this.btn_errordataread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_errordataread.Location = new System.Drawing.Point(187, 235);
            this.btn_errordataread.Name = "btn_errordataread";
            this.btn_errordataread.Size = new System.Drawing.Size(90, 39);
            this.btn_errordataread.TabIndex = 82;
            this.btn_errordataread.Text = "读取";
            this.btn_errordataread.UseVisualStyleBackColor = true;
            this.btn_errordataread.Click += new System.EventHandler(this.btn_errordataread_Click);
            // 
            // btn_BSfault
            // 
            this.btn_BSfault.Location = new System.Drawing.Point(496, 50);
            this.btn_BSfault.Name = "btn_BSfault";
            this.btn_BSfault.Size = new System.Drawing.Size(63, 29);
            this.btn_BSfault.TabIndex = 76;
            // 
            // btn_CSfault
            // 
            this.btn_CSfault.Location = new System.Drawing.Point(691, 50);
            this.btn_CSfault.Name = "btn_CSfault";
            this.btn_CSfault.Size = new System.Drawing.Size(63, 29);
            this.btn_CSfault.TabIndex = 71;
            // 
            // btn_NfaultCurrent
            // 
            this.btn_NfaultCurrent.Location = new System.Drawing.Point(886, 120);
            this.btn_NfaultCurrent.Name = "btn_NfaultCurrent";
            this.btn_NfaultCurrent.Size = new System.Drawing.Size(63, 29);
            this.btn_NfaultCurrent.TabIndex = 70;
            // 
            // btn_BLfault
            // 
            this.btn_BLfault.Location = new System.Drawing.Point(496, 15);
            this.btn_BLfault.Name = "btn_BLfault";
            this.btn_BLfault.Size = new System.Drawing.Size(63, 29);
            this.btn_BLfault.TabIndex = 69;
            // 
            // btn_AfaultCurrent
            // 
            this.btn_AfaultCurrent.Location = new System.Drawing.Point(300, 120);
            this.btn_AfaultCurrent.Name = "btn_AfaultCurrent";
            this.btn_AfaultCurrent.Size = new System.Drawing.Size(63, 29);
            this.btn_AfaultCurrent.TabIndex = 68;
            // 
            // btn_BfaultCurrent
            // 
            this.btn_BfaultCurrent.Location = new System.Drawing.Point(496, 120);
            this.btn_BfaultCurrent.Name = "btn_BfaultCurrent";
            this.btn_BfaultCurrent.Size = new System.Drawing.Size(63, 29);
            this.btn_BfaultCurrent.TabIndex = 67;
            // 
            // btn_BIfault
            // 
            this.btn_BIfault.Location = new System.Drawing.Point(496, 85);
            this.btn_BIfault.Name = "btn_BIfault";
            this.btn_BIfault.Size = new System.Drawing.Size(63, 29);
            this.btn_BIfault.TabIndex = 65;
            // 
            // btn_AIfault
            // 
            this.btn_AIfault.Location = new System.Drawing.Point(300, 85);
            this.btn_AIfault.Name = "btn_AIfault";
            this.btn_AIfault.Size = new System.Drawing.Size(63, 29);
            this.btn_AIfault.TabIndex = 63;
            // 
            // btn_ALfault
            // 
            this.btn_ALfault.Location = new System.Drawing.Point(300, 15);
            this.btn_ALfault.Name = "btn_ALfault";
            this.btn_ALfault.Size = new System.Drawing.Size(63, 29);
            this.btn_ALfault.TabIndex = 62;
            // 
            // btn_NSfault
            // 
            this.btn_NSfault.Location = new System.Drawing.Point(886, 50);
            this.btn_NSfault.Name = "btn_NSfault";
            this.btn_NSfault.Size = new System.Drawing.Size(63, 29);
            this.btn_NSfault.TabIndex = 60;
            // 
            // btn_gndfaultCurrent
            // 
            this.btn_gndfaultCurrent.Location = new System.Drawing.Point(496, 162);
            this.btn_gndfaultCurrent.Name = "btn_gndfaultCurrent";
            this.btn_gndfaultCurrent.Size = new System.Drawing.Size(63, 29);
            this.btn_gndfaultCurrent.TabIndex = 58;
            // 
            // btn_gndfault
            // 
            this.btn_gndfault.Location = new System.Drawing.Point(300, 155);
            this.btn_gndfault.Name = "btn_gndfault";
            this.btn_gndfault.Size = new System.Drawing.Size(63, 29);
            this.btn_gndfault.TabIndex = 58;
            // 
            // btn_CIfault
            // 
            this.btn_CIfault.Location = new System.Drawing.Point(691, 85);
            this.btn_CIfault.Name = "btn_CIfault";
            this.btn_CIfault.Size = new System.Drawing.Size(63, 29);
            this.btn_CIfault.TabIndex = 57;
            // 
            // btn_CLfault
            // 
            this.btn_CLfault.Location = new System.Drawing.Point(691, 15);
            this.btn_CLfault.Name = "btn_CLfault";
            this.btn_CLfault.Size = new System.Drawing.Size(63, 29);
            this.btn_CLfault.TabIndex = 56;
            // 
            // btn_NLfault
            // 
            this.btn_NLfault.Location = new System.Drawing.Point(886, 15);
            this.btn_NLfault.Name = "btn_NLfault";
            this.btn_NLfault.Size = new System.Drawing.Size(63, 29);
            this.btn_NLfault.TabIndex = 54;
            // 
            // btn_ASfault
            // 
            this.btn_ASfault.Location = new System.Drawing.Point(300, 50);
            this.btn_ASfault.Name = "btn_ASfault";
            this.btn_ASfault.Size = new System.Drawing.Size(63, 29);
            this.btn_ASfault.TabIndex = 52;
            // 
            // btn_NIfault
            // 
            this.btn_NIfault.Location = new System.Drawing.Point(886, 85);
            this.btn_NIfault.Name = "btn_NIfault";
            this.btn_NIfault.Size = new System.Drawing.Size(63, 29);
            this.btn_NIfault.TabIndex = 50;
            // 
            // btn_faulttime
            // 
            this.btn_faulttime.Location = new System.Drawing.Point(693, 155);
            this.btn_faulttime.Name = "btn_faulttime";
            this.btn_faulttime.Size = new System.Drawing.Size(256, 29);
            this.btn_faulttime.TabIndex = 17;
            // 
            // btn_CfaultCurrent
            // 
            this.btn_CfaultCurrent.Location = new System.Drawing.Point(691, 120);
            this.btn_CfaultCurrent.Name = "btn_CfaultCurrent";
            this.btn_CfaultCurrent.Size = new System.Drawing.Size(63, 29);
            this.btn_CfaultCurrent.TabIndex = 16;
            // 
            // cbb_errorlist
            // 
            this.cbb_errorlist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_errorlist.FormattingEnabled = true;
            this.cbb_errorlist.Items.AddRange(new object[] {
            "第1条故障记录",
            "第2条故障记录",
            "第3条故障记录",
            "第4条故障记录",
            "第5条故障记录",
            "第6条故障记录",
            "第7条故障记录",
            "第8条故障记录",
            "第9条故障记录",
            "第10条故障记录"});
            this.cbb_errorlist.Location = new System.Drawing.Point(187, 199);
            this.cbb_errorlist.Name = "cbb_errorlist";
            this.cbb_errorlist.Size = new System.Drawing.Size(161, 30);
            this.cbb_errorlist.TabIndex = 83;
            this.cbb_errorlist.Text = "第1条故障记录";
            this.cbb_errorlist.WaterText = "";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tabPage2.Controls.Add(this.gbx_alarmrecord);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1052, 376);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "报警记录";
            // 
            // gbx_alarmrecord
            // 
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1AlarmTimes);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1NAlarmCurrent);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1CAlarmCurrent);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1BAlarmCurrent);
            this.gbx_alarmrecord.Controls.Add(this.label2);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1AAlarmCurrent);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1CLAlarmRecord);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1NLAlarmRecord);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1BLAlarmRecord);
            this.gbx_alarmrecord.Controls.Add(this.lb_UEM5Z1ALAlarmRecord);
            this.gbx_alarmrecord.Controls.Add(this.groupBox3);
            this.gbx_alarmrecord.Controls.Add(this.btn_alarmdataread);
            this.gbx_alarmrecord.Controls.Add(this.btn_alarmtime);
            this.gbx_alarmrecord.Controls.Add(this.btn_BLalarm);
            this.gbx_alarmrecord.Controls.Add(this.btn_BLcurrnet);
            this.gbx_alarmrecord.Controls.Add(this.btn_CLcurrnet);
            this.gbx_alarmrecord.Controls.Add(this.btn_ALalarm);
            this.gbx_alarmrecord.Controls.Add(this.btn_gndcurrnet);
            this.gbx_alarmrecord.Controls.Add(this.btn_CLalarm);
            this.gbx_alarmrecord.Controls.Add(this.btn_ALcurrnet);
            this.gbx_alarmrecord.Controls.Add(this.btn_NLalarm);
            this.gbx_alarmrecord.Controls.Add(this.btn_NLcurrnet);
            this.gbx_alarmrecord.Controls.Add(this.cbb_alarmlist);
            this.gbx_alarmrecord.Location = new System.Drawing.Point(11, 0);
            this.gbx_alarmrecord.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbx_alarmrecord.Name = "gbx_alarmrecord";
            this.gbx_alarmrecord.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gbx_alarmrecord.Size = new System.Drawing.Size(974, 370);
            this.gbx_alarmrecord.TabIndex = 49;
            this.gbx_alarmrecord.TabStop = false;
            // 
            // lb_UEM5Z1AlarmTimes
            // 
            this.lb_UEM5Z1AlarmTimes.AutoSize = true;
            this.lb_UEM5Z1AlarmTimes.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1AlarmTimes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1AlarmTimes.Location = new System.Drawing.Point(413, 104);
            this.lb_UEM5Z1AlarmTimes.Name = "lb_UEM5Z1AlarmTimes";
            this.lb_UEM5Z1AlarmTimes.Size = new System.Drawing.Size(65, 20);
            this.lb_UEM5Z1AlarmTimes.TabIndex = 126;
            this.lb_UEM5Z1AlarmTimes.Text = "报警时间";
            // 
            // lb_UEM5Z1NAlarmCurrent
            // 
            this.lb_UEM5Z1NAlarmCurrent.AutoSize = true;
            this.lb_UEM5Z1NAlarmCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NAlarmCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NAlarmCurrent.Location = new System.Drawing.Point(759, 62);
            this.lb_UEM5Z1NAlarmCurrent.Name = "lb_UEM5Z1NAlarmCurrent";
            this.lb_UEM5Z1NAlarmCurrent.Size = new System.Drawing.Size(104, 20);
            this.lb_UEM5Z1NAlarmCurrent.TabIndex = 126;
            this.lb_UEM5Z1NAlarmCurrent.Text = "报警时N相电流";
            // 
            // lb_UEM5Z1CAlarmCurrent
            // 
            this.lb_UEM5Z1CAlarmCurrent.AutoSize = true;
            this.lb_UEM5Z1CAlarmCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1CAlarmCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CAlarmCurrent.Location = new System.Drawing.Point(570, 62);
            this.lb_UEM5Z1CAlarmCurrent.Name = "lb_UEM5Z1CAlarmCurrent";
            this.lb_UEM5Z1CAlarmCurrent.Size = new System.Drawing.Size(102, 20);
            this.lb_UEM5Z1CAlarmCurrent.TabIndex = 126;
            this.lb_UEM5Z1CAlarmCurrent.Text = "报警时C相电流";
            // 
            // lb_UEM5Z1BAlarmCurrent
            // 
            this.lb_UEM5Z1BAlarmCurrent.AutoSize = true;
            this.lb_UEM5Z1BAlarmCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BAlarmCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BAlarmCurrent.Location = new System.Drawing.Point(376, 62);
            this.lb_UEM5Z1BAlarmCurrent.Name = "lb_UEM5Z1BAlarmCurrent";
            this.lb_UEM5Z1BAlarmCurrent.Size = new System.Drawing.Size(102, 20);
            this.lb_UEM5Z1BAlarmCurrent.TabIndex = 126;
            this.lb_UEM5Z1BAlarmCurrent.Text = "报警时B相电流";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(183, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 20);
            this.label2.TabIndex = 126;
            this.label2.Text = "报警时接地电流";
            // 
            // lb_UEM5Z1AAlarmCurrent
            // 
            this.lb_UEM5Z1AAlarmCurrent.AutoSize = true;
            this.lb_UEM5Z1AAlarmCurrent.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1AAlarmCurrent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1AAlarmCurrent.Location = new System.Drawing.Point(183, 62);
            this.lb_UEM5Z1AAlarmCurrent.Name = "lb_UEM5Z1AAlarmCurrent";
            this.lb_UEM5Z1AAlarmCurrent.Size = new System.Drawing.Size(103, 20);
            this.lb_UEM5Z1AAlarmCurrent.TabIndex = 126;
            this.lb_UEM5Z1AAlarmCurrent.Text = "报警时A相电流";
            // 
            // lb_UEM5Z1CLAlarmRecord
            // 
            this.lb_UEM5Z1CLAlarmRecord.AutoSize = true;
            this.lb_UEM5Z1CLAlarmRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1CLAlarmRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1CLAlarmRecord.Location = new System.Drawing.Point(584, 23);
            this.lb_UEM5Z1CLAlarmRecord.Name = "lb_UEM5Z1CLAlarmRecord";
            this.lb_UEM5Z1CLAlarmRecord.Size = new System.Drawing.Size(88, 20);
            this.lb_UEM5Z1CLAlarmRecord.TabIndex = 126;
            this.lb_UEM5Z1CLAlarmRecord.Text = "C相过载报警";
            // 
            // lb_UEM5Z1NLAlarmRecord
            // 
            this.lb_UEM5Z1NLAlarmRecord.AutoSize = true;
            this.lb_UEM5Z1NLAlarmRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1NLAlarmRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1NLAlarmRecord.Location = new System.Drawing.Point(773, 23);
            this.lb_UEM5Z1NLAlarmRecord.Name = "lb_UEM5Z1NLAlarmRecord";
            this.lb_UEM5Z1NLAlarmRecord.Size = new System.Drawing.Size(90, 20);
            this.lb_UEM5Z1NLAlarmRecord.TabIndex = 126;
            this.lb_UEM5Z1NLAlarmRecord.Text = "N相过载报警";
            // 
            // lb_UEM5Z1BLAlarmRecord
            // 
            this.lb_UEM5Z1BLAlarmRecord.AutoSize = true;
            this.lb_UEM5Z1BLAlarmRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1BLAlarmRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1BLAlarmRecord.Location = new System.Drawing.Point(390, 23);
            this.lb_UEM5Z1BLAlarmRecord.Name = "lb_UEM5Z1BLAlarmRecord";
            this.lb_UEM5Z1BLAlarmRecord.Size = new System.Drawing.Size(88, 20);
            this.lb_UEM5Z1BLAlarmRecord.TabIndex = 126;
            this.lb_UEM5Z1BLAlarmRecord.Text = "B相过载报警";
            // 
            // lb_UEM5Z1ALAlarmRecord
            // 
            this.lb_UEM5Z1ALAlarmRecord.AutoSize = true;
            this.lb_UEM5Z1ALAlarmRecord.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lb_UEM5Z1ALAlarmRecord.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_UEM5Z1ALAlarmRecord.Location = new System.Drawing.Point(197, 23);
            this.lb_UEM5Z1ALAlarmRecord.Name = "lb_UEM5Z1ALAlarmRecord";
            this.lb_UEM5Z1ALAlarmRecord.Size = new System.Drawing.Size(89, 20);
            this.lb_UEM5Z1ALAlarmRecord.TabIndex = 126;
            this.lb_UEM5Z1ALAlarmRecord.Text = "A相过载报警";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbt_alarm10);
            this.groupBox3.Controls.Add(this.rbt_alarm9);
            this.groupBox3.Controls.Add(this.rbt_alarm8);
            this.groupBox3.Controls.Add(this.rbt_alarm7);
            this.groupBox3.Controls.Add(this.rbt_alarm6);
            this.groupBox3.Controls.Add(this.rbt_alarm5);
            this.groupBox3.Controls.Add(this.rbt_alarm4);
            this.groupBox3.Controls.Add(this.rbt_alarm3);
            this.groupBox3.Controls.Add(this.rbt_alarm2);
            this.groupBox3.Controls.Add(this.rbt_alarm1);
            this.groupBox3.Location = new System.Drawing.Point(25, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(157, 340);
            this.groupBox3.TabIndex = 123;
            this.groupBox3.TabStop = false;
            // 
            // rbt_alarm10
            // 
            this.rbt_alarm10.AutoSize = true;
            this.rbt_alarm10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm10.Location = new System.Drawing.Point(8, 294);
            this.rbt_alarm10.Name = "rbt_alarm10";
            this.rbt_alarm10.Size = new System.Drawing.Size(142, 25);
            this.rbt_alarm10.TabIndex = 9;
            this.rbt_alarm10.TabStop = true;
            this.rbt_alarm10.Text = "第10条报警记录";
            this.rbt_alarm10.UseVisualStyleBackColor = true;
            this.rbt_alarm10.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm9
            // 
            this.rbt_alarm9.AutoSize = true;
            this.rbt_alarm9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm9.Location = new System.Drawing.Point(8, 263);
            this.rbt_alarm9.Name = "rbt_alarm9";
            this.rbt_alarm9.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm9.TabIndex = 8;
            this.rbt_alarm9.TabStop = true;
            this.rbt_alarm9.Text = "第9条报警记录";
            this.rbt_alarm9.UseVisualStyleBackColor = true;
            this.rbt_alarm9.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm8
            // 
            this.rbt_alarm8.AutoSize = true;
            this.rbt_alarm8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm8.Location = new System.Drawing.Point(8, 232);
            this.rbt_alarm8.Name = "rbt_alarm8";
            this.rbt_alarm8.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm8.TabIndex = 7;
            this.rbt_alarm8.TabStop = true;
            this.rbt_alarm8.Text = "第8条报警记录";
            this.rbt_alarm8.UseVisualStyleBackColor = true;
            this.rbt_alarm8.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm7
            // 
            this.rbt_alarm7.AutoSize = true;
            this.rbt_alarm7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm7.Location = new System.Drawing.Point(9, 201);
            this.rbt_alarm7.Name = "rbt_alarm7";
            this.rbt_alarm7.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm7.TabIndex = 6;
            this.rbt_alarm7.TabStop = true;
            this.rbt_alarm7.Text = "第7条报警记录";
            this.rbt_alarm7.UseVisualStyleBackColor = true;
            this.rbt_alarm7.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm6
            // 
            this.rbt_alarm6.AutoSize = true;
            this.rbt_alarm6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm6.Location = new System.Drawing.Point(9, 170);
            this.rbt_alarm6.Name = "rbt_alarm6";
            this.rbt_alarm6.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm6.TabIndex = 5;
            this.rbt_alarm6.TabStop = true;
            this.rbt_alarm6.Text = "第6条报警记录";
            this.rbt_alarm6.UseVisualStyleBackColor = true;
            this.rbt_alarm6.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm5
            // 
            this.rbt_alarm5.AutoSize = true;
            this.rbt_alarm5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm5.Location = new System.Drawing.Point(9, 141);
            this.rbt_alarm5.Name = "rbt_alarm5";
            this.rbt_alarm5.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm5.TabIndex = 4;
            this.rbt_alarm5.TabStop = true;
            this.rbt_alarm5.Text = "第5条报警记录";
            this.rbt_alarm5.UseVisualStyleBackColor = true;
            this.rbt_alarm5.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm4
            // 
            this.rbt_alarm4.AutoSize = true;
            this.rbt_alarm4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm4.Location = new System.Drawing.Point(9, 110);
            this.rbt_alarm4.Name = "rbt_alarm4";
            this.rbt_alarm4.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm4.TabIndex = 3;
            this.rbt_alarm4.TabStop = true;
            this.rbt_alarm4.Text = "第4条报警记录";
            this.rbt_alarm4.UseVisualStyleBackColor = true;
            this.rbt_alarm4.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm3
            // 
            this.rbt_alarm3.AutoSize = true;
            this.rbt_alarm3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm3.Location = new System.Drawing.Point(9, 79);
            this.rbt_alarm3.Name = "rbt_alarm3";
            this.rbt_alarm3.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm3.TabIndex = 2;
            this.rbt_alarm3.TabStop = true;
            this.rbt_alarm3.Text = "第3条报警记录";
            this.rbt_alarm3.UseVisualStyleBackColor = true;
            this.rbt_alarm3.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm2
            // 
            this.rbt_alarm2.AutoSize = true;
            this.rbt_alarm2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm2.Location = new System.Drawing.Point(10, 48);
            this.rbt_alarm2.Name = "rbt_alarm2";
            this.rbt_alarm2.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm2.TabIndex = 1;
            this.rbt_alarm2.TabStop = true;
            this.rbt_alarm2.Text = "第2条报警记录";
            this.rbt_alarm2.UseVisualStyleBackColor = true;
            this.rbt_alarm2.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // rbt_alarm1
            // 
            this.rbt_alarm1.AutoSize = true;
            this.rbt_alarm1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbt_alarm1.Location = new System.Drawing.Point(10, 17);
            this.rbt_alarm1.Name = "rbt_alarm1";
            this.rbt_alarm1.Size = new System.Drawing.Size(133, 25);
            this.rbt_alarm1.TabIndex = 0;
            this.rbt_alarm1.TabStop = true;
            this.rbt_alarm1.Text = "第1条报警记录";
            this.rbt_alarm1.UseVisualStyleBackColor = true;
            this.rbt_alarm1.Click += new System.EventHandler(this.rbt_alarm10_Click);
            // 
            // btn_alarmdataread
            // 
            this.btn_alarmdataread.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_alarmdataread.Location = new System.Drawing.Point(269, 186);
            this.btn_alarmdataread.Name = "btn_alarmdataread";
            this.btn_alarmdataread.Size = new System.Drawing.Size(90, 39);
            this.btn_alarmdataread.TabIndex = 120;
            this.btn_alarmdataread.Text = "读取";
            this.btn_alarmdataread.UseVisualStyleBackColor = true;
            this.btn_alarmdataread.Click += new System.EventHandler(this.btn_alarmdataread_Click);
            // 
            // btn_alarmtime
            // 
            this.btn_alarmtime.Location = new System.Drawing.Point(478, 100);
            this.btn_alarmtime.Name = "btn_alarmtime";
            this.btn_alarmtime.Size = new System.Drawing.Size(257, 29);
            this.btn_alarmtime.TabIndex = 112;
            // 
            // btn_BLalarm
            // 
            this.btn_BLalarm.Location = new System.Drawing.Point(478, 19);
            this.btn_BLalarm.Name = "btn_BLalarm";
            this.btn_BLalarm.Size = new System.Drawing.Size(63, 29);
            this.btn_BLalarm.TabIndex = 107;
            // 
            // btn_BLcurrnet
            // 
            this.btn_BLcurrnet.Location = new System.Drawing.Point(478, 58);
            this.btn_BLcurrnet.Name = "btn_BLcurrnet";
            this.btn_BLcurrnet.Size = new System.Drawing.Size(63, 29);
            this.btn_BLcurrnet.TabIndex = 106;
            // 
            // btn_CLcurrnet
            // 
            this.btn_CLcurrnet.Location = new System.Drawing.Point(672, 58);
            this.btn_CLcurrnet.Name = "btn_CLcurrnet";
            this.btn_CLcurrnet.Size = new System.Drawing.Size(63, 29);
            this.btn_CLcurrnet.TabIndex = 105;
            // 
            // btn_ALalarm
            // 
            this.btn_ALalarm.Location = new System.Drawing.Point(296, 19);
            this.btn_ALalarm.Name = "btn_ALalarm";
            this.btn_ALalarm.Size = new System.Drawing.Size(63, 29);
            this.btn_ALalarm.TabIndex = 100;
            // 
            // btn_gndcurrnet
            // 
            this.btn_gndcurrnet.Location = new System.Drawing.Point(296, 100);
            this.btn_gndcurrnet.Name = "btn_gndcurrnet";
            this.btn_gndcurrnet.Size = new System.Drawing.Size(63, 29);
            this.btn_gndcurrnet.TabIndex = 93;
            // 
            // btn_CLalarm
            // 
            this.btn_CLalarm.Location = new System.Drawing.Point(672, 19);
            this.btn_CLalarm.Name = "btn_CLalarm";
            this.btn_CLalarm.Size = new System.Drawing.Size(63, 29);
            this.btn_CLalarm.TabIndex = 94;
            // 
            // btn_ALcurrnet
            // 
            this.btn_ALcurrnet.Location = new System.Drawing.Point(296, 58);
            this.btn_ALcurrnet.Name = "btn_ALcurrnet";
            this.btn_ALcurrnet.Size = new System.Drawing.Size(63, 29);
            this.btn_ALcurrnet.TabIndex = 93;
            // 
            // btn_NLalarm
            // 
            this.btn_NLalarm.Location = new System.Drawing.Point(864, 19);
            this.btn_NLalarm.Name = "btn_NLalarm";
            this.btn_NLalarm.Size = new System.Drawing.Size(63, 29);
            this.btn_NLalarm.TabIndex = 92;
            // 
            // btn_NLcurrnet
            // 
            this.btn_NLcurrnet.Location = new System.Drawing.Point(864, 58);
            this.btn_NLcurrnet.Name = "btn_NLcurrnet";
            this.btn_NLcurrnet.Size = new System.Drawing.Size(63, 29);
            this.btn_NLcurrnet.TabIndex = 85;
            // 
            // cbb_alarmlist
            // 
            this.cbb_alarmlist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbb_alarmlist.FormattingEnabled = true;
            this.cbb_alarmlist.Items.AddRange(new object[] {
            "第1条报警记录",
            "第2条报警记录",
            "第3条报警记录",
            "第4条报警记录",
            "第5条报警记录",
            "第6条报警记录",
            "第7条报警记录",
            "第8条报警记录",
            "第9条报警记录",
            "第10条报警记录"});
            this.cbb_alarmlist.Location = new System.Drawing.Point(217, 150);
            this.cbb_alarmlist.Name = "cbb_alarmlist";
            this.cbb_alarmlist.Size = new System.Drawing.Size(142, 30);
            this.cbb_alarmlist.TabIndex = 121;
            this.cbb_alarmlist.Text = "第1条报警记录";
            this.cbb_alarmlist.WaterText = "";
            // 
            // tabPage4
            // 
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
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1052, 376);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "测试用";
            // 
            // skinComboBox5_None
            // 
            this.skinComboBox5_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox5_None.FormattingEnabled = true;
            this.skinComboBox5_None.Location = new System.Drawing.Point(62, 364);
            this.skinComboBox5_None.Name = "skinComboBox5_None";
            this.skinComboBox5_None.Size = new System.Drawing.Size(61, 30);
            this.skinComboBox5_None.TabIndex = 94;
            this.skinComboBox5_None.WaterText = "";
            // 
            // skinComboBox4_None
            // 
            this.skinComboBox4_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox4_None.FormattingEnabled = true;
            this.skinComboBox4_None.Location = new System.Drawing.Point(62, 328);
            this.skinComboBox4_None.Name = "skinComboBox4_None";
            this.skinComboBox4_None.Size = new System.Drawing.Size(61, 30);
            this.skinComboBox4_None.TabIndex = 93;
            this.skinComboBox4_None.WaterText = "";
            // 
            // skinComboBox3_None
            // 
            this.skinComboBox3_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox3_None.FormattingEnabled = true;
            this.skinComboBox3_None.Location = new System.Drawing.Point(62, 292);
            this.skinComboBox3_None.Name = "skinComboBox3_None";
            this.skinComboBox3_None.Size = new System.Drawing.Size(61, 30);
            this.skinComboBox3_None.TabIndex = 92;
            this.skinComboBox3_None.WaterText = "";
            // 
            // skinComboBox2_None
            // 
            this.skinComboBox2_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox2_None.FormattingEnabled = true;
            this.skinComboBox2_None.Location = new System.Drawing.Point(62, 256);
            this.skinComboBox2_None.Name = "skinComboBox2_None";
            this.skinComboBox2_None.Size = new System.Drawing.Size(61, 30);
            this.skinComboBox2_None.TabIndex = 91;
            this.skinComboBox2_None.WaterText = "";
            // 
            // skinComboBox1_None
            // 
            this.skinComboBox1_None.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.skinComboBox1_None.FormattingEnabled = true;
            this.skinComboBox1_None.Location = new System.Drawing.Point(62, 221);
            this.skinComboBox1_None.Name = "skinComboBox1_None";
            this.skinComboBox1_None.Size = new System.Drawing.Size(61, 30);
            this.skinComboBox1_None.TabIndex = 90;
            this.skinComboBox1_None.WaterText = "";
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.skinLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel4.Location = new System.Drawing.Point(129, 345);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(58, 22);
            this.skinLabel4.TabIndex = 89;
            this.skinLabel4.Text = "第四条";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.skinLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel3.Location = new System.Drawing.Point(129, 246);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(58, 22);
            this.skinLabel3.TabIndex = 88;
            this.skinLabel3.Text = "第三条";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.White;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.skinLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel2.Location = new System.Drawing.Point(129, 145);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(58, 22);
            this.skinLabel2.TabIndex = 87;
            this.skinLabel2.Text = "第二条";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.skinLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.skinLabel1.Location = new System.Drawing.Point(129, 59);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(58, 22);
            this.skinLabel1.TabIndex = 87;
            this.skinLabel1.Text = "第一条";
            // 
            // gbox_fourth
            // 
            this.gbox_fourth.Controls.Add(this.tb_fourth_9);
            this.gbox_fourth.Controls.Add(this.tb_fourth_2);
            this.gbox_fourth.Controls.Add(this.tb_fourth_1);
            this.gbox_fourth.Controls.Add(this.tb_fourth_3);
            this.gbox_fourth.Controls.Add(this.tb_fourth_4);
            this.gbox_fourth.Location = new System.Drawing.Point(190, 300);
            this.gbox_fourth.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.gbox_fourth.Name = "gbox_fourth";
            this.gbox_fourth.Size = new System.Drawing.Size(798, 78);
            this.gbox_fourth.TabIndex = 86;
            this.gbox_fourth.TabStop = false;
            // 
            // tb_fourth_9
            // 
            this.tb_fourth_9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_fourth_9.Location = new System.Drawing.Point(8, 47);
            this.tb_fourth_9.Name = "tb_fourth_9";
            this.tb_fourth_9.Size = new System.Drawing.Size(383, 26);
            this.tb_fourth_9.TabIndex = 85;
            // 
            // tb_fourth_2
            // 
            this.tb_fourth_2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_fourth_2.Location = new System.Drawing.Point(202, 18);
            this.tb_fourth_2.Name = "tb_fourth_2";
            this.tb_fourth_2.Size = new System.Drawing.Size(189, 26);
            this.tb_fourth_2.TabIndex = 82;
            // 
            // tb_fourth_1
            // 
            this.tb_fourth_1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_fourth_1.Location = new System.Drawing.Point(6, 18);
            this.tb_fourth_1.Name = "tb_fourth_1";
            this.tb_fourth_1.Size = new System.Drawing.Size(189, 26);
            this.tb_fourth_1.TabIndex = 81;
            // 
            // tb_fourth_3
            // 
            this.tb_fourth_3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_fourth_3.Location = new System.Drawing.Point(398, 18);
            this.tb_fourth_3.Name = "tb_fourth_3";
            this.tb_fourth_3.Size = new System.Drawing.Size(189, 26);
            this.tb_fourth_3.TabIndex = 79;
            // 
            // tb_fourth_4
            // 
            this.tb_fourth_4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_fourth_4.Location = new System.Drawing.Point(594, 18);
            this.tb_fourth_4.Name = "tb_fourth_4";
            this.tb_fourth_4.Size = new System.Drawing.Size(189, 26);
            this.tb_fourth_4.TabIndex = 78;
            // 
            // gbox_third
            // 
            this.gbox_third.Controls.Add(this.tb_third_9);
            this.gbox_third.Controls.Add(this.tb_third_2);
            this.gbox_third.Controls.Add(this.tb_third_1);
            this.gbox_third.Controls.Add(this.tb_third_3);
            this.gbox_third.Controls.Add(this.tb_third_4);
            this.gbox_third.Location = new System.Drawing.Point(190, 201);
            this.gbox_third.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.gbox_third.Name = "gbox_third";
            this.gbox_third.Size = new System.Drawing.Size(798, 78);
            this.gbox_third.TabIndex = 86;
            this.gbox_third.TabStop = false;
            // 
            // tb_third_9
            // 
            this.tb_third_9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_third_9.Location = new System.Drawing.Point(8, 47);
            this.tb_third_9.Name = "tb_third_9";
            this.tb_third_9.Size = new System.Drawing.Size(383, 26);
            this.tb_third_9.TabIndex = 85;
            // 
            // tb_third_2
            // 
            this.tb_third_2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_third_2.Location = new System.Drawing.Point(202, 18);
            this.tb_third_2.Name = "tb_third_2";
            this.tb_third_2.Size = new System.Drawing.Size(189, 26);
            this.tb_third_2.TabIndex = 82;
            // 
            // tb_third_1
            // 
            this.tb_third_1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_third_1.Location = new System.Drawing.Point(6, 18);
            this.tb_third_1.Name = "tb_third_1";
            this.tb_third_1.Size = new System.Drawing.Size(189, 26);
            this.tb_third_1.TabIndex = 81;
            // 
            // tb_third_3
            // 
            this.tb_third_3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_third_3.Location = new System.Drawing.Point(398, 18);
            this.tb_third_3.Name = "tb_third_3";
            this.tb_third_3.Size = new System.Drawing.Size(189, 26);
            this.tb_third_3.TabIndex = 79;
            // 
            // tb_third_4
            // 
            this.tb_third_4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_third_4.Location = new System.Drawing.Point(594, 18);
            this.tb_third_4.Name = "tb_third_4";
            this.tb_third_4.Size = new System.Drawing.Size(189, 26);
            this.tb_third_4.TabIndex = 78;
            // 
            // gbox_second
            // 
            this.gbox_second.Controls.Add(this.tb_second_9);
            this.gbox_second.Controls.Add(this.tb_second_2);
            this.gbox_second.Controls.Add(this.tb_second_1);
            this.gbox_second.Controls.Add(this.tb_second_3);
            this.gbox_second.Controls.Add(this.tb_second_4);
            this.gbox_second.Location = new System.Drawing.Point(190, 102);
            this.gbox_second.Margin = new System.Windows.Forms.Padding(0);
            this.gbox_second.Name = "gbox_second";
            this.gbox_second.Padding = new System.Windows.Forms.Padding(0);
            this.gbox_second.Size = new System.Drawing.Size(798, 78);
            this.gbox_second.TabIndex = 86;
            this.gbox_second.TabStop = false;
            // 
            // tb_second_9
            // 
            this.tb_second_9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_second_9.Location = new System.Drawing.Point(6, 47);
            this.tb_second_9.Name = "tb_second_9";
            this.tb_second_9.Size = new System.Drawing.Size(383, 26);
            this.tb_second_9.TabIndex = 85;
            // 
            // tb_second_2
            // 
            this.tb_second_2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_second_2.Location = new System.Drawing.Point(202, 18);
            this.tb_second_2.Name = "tb_second_2";
            this.tb_second_2.Size = new System.Drawing.Size(189, 26);
            this.tb_second_2.TabIndex = 82;
            // 
            // tb_second_1
            // 
            this.tb_second_1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_second_1.Location = new System.Drawing.Point(6, 18);
            this.tb_second_1.Name = "tb_second_1";
            this.tb_second_1.Size = new System.Drawing.Size(189, 26);
            this.tb_second_1.TabIndex = 81;
            // 
            // tb_second_3
            // 
            this.tb_second_3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_second_3.Location = new System.Drawing.Point(398, 18);
            this.tb_second_3.Name = "tb_second_3";
            this.tb_second_3.Size = new System.Drawing.Size(189, 26);
            this.tb_second_3.TabIndex = 79;
            // 
            // tb_second_4
            // 
            this.tb_second_4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_second_4.Location = new System.Drawing.Point(594, 18);
            this.tb_second_4.Name = "tb_second_4";
            this.tb_second_4.Size = new System.Drawing.Size(189, 26);
            this.tb_second_4.TabIndex = 78;
            // 
            // gbox_first
            // 
            this.gbox_first.Controls.Add(this.tb_first_9);
            this.gbox_first.Controls.Add(this.tb_first_2);
            this.gbox_first.Controls.Add(this.tb_first_1);
            this.gbox_first.Controls.Add(this.tb_first_3);
            this.gbox_first.Controls.Add(this.tb_first_4);
            this.gbox_first.Location = new System.Drawing.Point(190, 3);
            this.gbox_first.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.gbox_first.Name = "gbox_first";
            this.gbox_first.Size = new System.Drawing.Size(798, 78);
            this.gbox_first.TabIndex = 5;
            this.gbox_first.TabStop = false;
            // 
            // tb_first_9
            // 
            this.tb_first_9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_first_9.Location = new System.Drawing.Point(6, 47);
            this.tb_first_9.Name = "tb_first_9";
            this.tb_first_9.Size = new System.Drawing.Size(383, 26);
            this.tb_first_9.TabIndex = 85;
            // 
            // tb_first_2
            // 
            this.tb_first_2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_first_2.Location = new System.Drawing.Point(202, 18);
            this.tb_first_2.Name = "tb_first_2";
            this.tb_first_2.Size = new System.Drawing.Size(189, 26);
            this.tb_first_2.TabIndex = 82;
            // 
            // tb_first_1
            // 
            this.tb_first_1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_first_1.Location = new System.Drawing.Point(6, 18);
            this.tb_first_1.Name = "tb_first_1";
            this.tb_first_1.Size = new System.Drawing.Size(189, 26);
            this.tb_first_1.TabIndex = 81;
            this.tb_first_1.Text = "A相过载报警";
            // 
            // tb_first_3
            // 
            this.tb_first_3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_first_3.Location = new System.Drawing.Point(398, 18);
            this.tb_first_3.Name = "tb_first_3";
            this.tb_first_3.Size = new System.Drawing.Size(189, 26);
            this.tb_first_3.TabIndex = 79;
            // 
            // tb_first_4
            // 
            this.tb_first_4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.tb_first_4.Location = new System.Drawing.Point(594, 18);
            this.tb_first_4.Name = "tb_first_4";
            this.tb_first_4.Size = new System.Drawing.Size(189, 26);
            this.tb_first_4.TabIndex = 78;
            // 
            // ckb_Iprotect
            // 
            this.ckb_Iprotect.BackColor = System.Drawing.Color.Transparent;
            this.ckb_Iprotect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckb_Iprotect.DownBack = null;
            this.ckb_Iprotect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.ckb_Iprotect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_Iprotect.Location = new System.Drawing.Point(8, 190);
            this.ckb_Iprotect.MouseBack = null;
            this.ckb_Iprotect.Name = "ckb_Iprotect";
            this.ckb_Iprotect.NormlBack = null;
            this.ckb_Iprotect.SelectedDownBack = null;
            this.ckb_Iprotect.SelectedMouseBack = null;
            this.ckb_Iprotect.SelectedNormlBack = null;
            this.ckb_Iprotect.Size = new System.Drawing.Size(87, 25);
            this.ckb_Iprotect.TabIndex = 4;
            this.ckb_Iprotect.Text = "瞬时保护";
            this.ckb_Iprotect.UseVisualStyleBackColor = false;
            // 
            // ckb_Sprotect
            // 
            this.ckb_Sprotect.BackColor = System.Drawing.Color.Transparent;
            this.ckb_Sprotect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckb_Sprotect.DownBack = null;
            this.ckb_Sprotect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.ckb_Sprotect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_Sprotect.Location = new System.Drawing.Point(8, 161);
            this.ckb_Sprotect.MouseBack = null;
            this.ckb_Sprotect.Name = "ckb_Sprotect";
            this.ckb_Sprotect.NormlBack = null;
            this.ckb_Sprotect.SelectedDownBack = null;
            this.ckb_Sprotect.SelectedMouseBack = null;
            this.ckb_Sprotect.SelectedNormlBack = null;
            this.ckb_Sprotect.Size = new System.Drawing.Size(87, 25);
            this.ckb_Sprotect.TabIndex = 3;
            this.ckb_Sprotect.Text = "短路短延时";
            this.ckb_Sprotect.UseVisualStyleBackColor = false;
            // 
            // ckb_Lprotect
            // 
            this.ckb_Lprotect.BackColor = System.Drawing.Color.Transparent;
            this.ckb_Lprotect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ckb_Lprotect.DownBack = null;
            this.ckb_Lprotect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.ckb_Lprotect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_Lprotect.Location = new System.Drawing.Point(8, 132);
            this.ckb_Lprotect.MouseBack = null;
            this.ckb_Lprotect.Name = "ckb_Lprotect";
            this.ckb_Lprotect.NormlBack = null;
            this.ckb_Lprotect.SelectedDownBack = null;
            this.ckb_Lprotect.SelectedMouseBack = null;
            this.ckb_Lprotect.SelectedNormlBack = null;
            this.ckb_Lprotect.Size = new System.Drawing.Size(87, 25);
            this.ckb_Lprotect.TabIndex = 2;
            this.ckb_Lprotect.Text = "过载长延时";
            this.ckb_Lprotect.UseVisualStyleBackColor = false;
            // 
            // btn_4faultRead
            // 
            this.btn_4faultRead.BackColor = System.Drawing.Color.Transparent;
            this.btn_4faultRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_4faultRead.DownBack = null;
            this.btn_4faultRead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_4faultRead.Location = new System.Drawing.Point(8, 87);
            this.btn_4faultRead.MouseBack = null;
            this.btn_4faultRead.Name = "btn_4faultRead";
            this.btn_4faultRead.NormlBack = null;
            this.btn_4faultRead.Size = new System.Drawing.Size(117, 39);
            this.btn_4faultRead.TabIndex = 0;
            this.btn_4faultRead.Text = "读故障记录";
            this.btn_4faultRead.UseVisualStyleBackColor = false;
            // 
            // btn_4alarmRead
            // 
            this.btn_4alarmRead.BackColor = System.Drawing.Color.Transparent;
            this.btn_4alarmRead.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btn_4alarmRead.DownBack = null;
            this.btn_4alarmRead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_4alarmRead.Location = new System.Drawing.Point(8, 17);
            this.btn_4alarmRead.MouseBack = null;
            this.btn_4alarmRead.Name = "btn_4alarmRead";
            this.btn_4alarmRead.NormlBack = null;
            this.btn_4alarmRead.Size = new System.Drawing.Size(117, 39);
            this.btn_4alarmRead.TabIndex = 0;
            this.btn_4alarmRead.Text = "读报警记录";
            this.btn_4alarmRead.UseVisualStyleBackColor = false;
            // 
            // UEM5Z1_001记录读取
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.tabControl3_UEM5Z1record);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UEM5Z1_001记录读取";
            this.Text = "UEM5Z1_001记录读取";
            this.Load += new System.EventHandler(this.UEM5Z1_001记录读取_Load);
            this.tabControl3_UEM5Z1record.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbx_faultrecord.ResumeLayout(false);
            this.gbx_faultrecord.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbx_alarmrecord.ResumeLayout(false);
            this.gbx_alarmrecord.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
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

        private System.Windows.Forms.TabControl tabControl3_UEM5Z1record;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbx_faultrecord;
        private System.Windows.Forms.Label lb_UEM5Z1BITripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1AITripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1ATripCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1CTripCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1BTripCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1NLTripRecord;
        private System.Windows.Forms.Label gbx_fault;
        private System.Windows.Forms.Label lb_UEM5Z1NSTripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1BLTripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1CSTripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1TripTimes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_UEM5Z1ATTripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1NTripCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1BSTripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1CITripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1ASTripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1NITripRecord;
        private System.Windows.Forms.Label lb_UEM5Z1ALTripRecord;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbt_Fault5;
        private System.Windows.Forms.RadioButton rbt_Fault6;
        private System.Windows.Forms.RadioButton rbt_Fault4;
        private System.Windows.Forms.RadioButton rbt_Fault7;
        private System.Windows.Forms.RadioButton rbt_Fault3;
        private System.Windows.Forms.RadioButton rbt_Fault8;
        private System.Windows.Forms.RadioButton rbt_Fault2;
        private System.Windows.Forms.RadioButton rbt_Fault9;
        private System.Windows.Forms.RadioButton rbt_Fault1;
        private System.Windows.Forms.RadioButton rbt_Fault10;
        private System.Windows.Forms.Button btn_errordataread;
        private System.Windows.Forms.TextBox btn_BSfault;
        private System.Windows.Forms.TextBox btn_CSfault;
        private System.Windows.Forms.TextBox btn_NfaultCurrent;
        private System.Windows.Forms.TextBox btn_BLfault;
        private System.Windows.Forms.TextBox btn_AfaultCurrent;
        private System.Windows.Forms.TextBox btn_BfaultCurrent;
        private System.Windows.Forms.TextBox btn_BIfault;
        private System.Windows.Forms.TextBox btn_AIfault;
        private System.Windows.Forms.TextBox btn_ALfault;
        private System.Windows.Forms.TextBox btn_NSfault;
        private System.Windows.Forms.TextBox btn_gndfaultCurrent;
        private System.Windows.Forms.TextBox btn_gndfault;
        private System.Windows.Forms.TextBox btn_CIfault;
        private System.Windows.Forms.TextBox btn_CLfault;
        private System.Windows.Forms.TextBox btn_NLfault;
        private System.Windows.Forms.TextBox btn_ASfault;
        private System.Windows.Forms.TextBox btn_NIfault;
        private System.Windows.Forms.TextBox btn_faulttime;
        private System.Windows.Forms.TextBox btn_CfaultCurrent;
        private CCWin.SkinControl.SkinComboBox cbb_errorlist;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbx_alarmrecord;
        private System.Windows.Forms.Label lb_UEM5Z1AlarmTimes;
        private System.Windows.Forms.Label lb_UEM5Z1NAlarmCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1CAlarmCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1BAlarmCurrent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_UEM5Z1AAlarmCurrent;
        private System.Windows.Forms.Label lb_UEM5Z1CLAlarmRecord;
        private System.Windows.Forms.Label lb_UEM5Z1NLAlarmRecord;
        private System.Windows.Forms.Label lb_UEM5Z1BLAlarmRecord;
        private System.Windows.Forms.Label lb_UEM5Z1ALAlarmRecord;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbt_alarm10;
        private System.Windows.Forms.RadioButton rbt_alarm9;
        private System.Windows.Forms.RadioButton rbt_alarm8;
        private System.Windows.Forms.RadioButton rbt_alarm7;
        private System.Windows.Forms.RadioButton rbt_alarm6;
        private System.Windows.Forms.RadioButton rbt_alarm5;
        private System.Windows.Forms.RadioButton rbt_alarm4;
        private System.Windows.Forms.RadioButton rbt_alarm3;
        private System.Windows.Forms.RadioButton rbt_alarm2;
        private System.Windows.Forms.RadioButton rbt_alarm1;
        private System.Windows.Forms.Button btn_alarmdataread;
        private System.Windows.Forms.TextBox btn_alarmtime;
        private System.Windows.Forms.TextBox btn_BLalarm;
        private System.Windows.Forms.TextBox btn_BLcurrnet;
        private System.Windows.Forms.TextBox btn_CLcurrnet;
        private System.Windows.Forms.TextBox btn_ALalarm;
        private System.Windows.Forms.TextBox btn_gndcurrnet;
        private System.Windows.Forms.TextBox btn_CLalarm;
        private System.Windows.Forms.TextBox btn_ALcurrnet;
        private System.Windows.Forms.TextBox btn_NLalarm;
        private System.Windows.Forms.TextBox btn_NLcurrnet;
        private CCWin.SkinControl.SkinComboBox cbb_alarmlist;
        private System.Windows.Forms.TabPage tabPage4;
        private CCWin.SkinControl.SkinComboBox skinComboBox5_None;
        private CCWin.SkinControl.SkinComboBox skinComboBox4_None;
        private CCWin.SkinControl.SkinComboBox skinComboBox3_None;
        private CCWin.SkinControl.SkinComboBox skinComboBox2_None;
        private CCWin.SkinControl.SkinComboBox skinComboBox1_None;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private System.Windows.Forms.GroupBox gbox_fourth;
        private System.Windows.Forms.TextBox tb_fourth_9;
        private System.Windows.Forms.TextBox tb_fourth_2;
        private System.Windows.Forms.TextBox tb_fourth_1;
        private System.Windows.Forms.TextBox tb_fourth_3;
        private System.Windows.Forms.TextBox tb_fourth_4;
        private System.Windows.Forms.GroupBox gbox_third;
        private System.Windows.Forms.TextBox tb_third_9;
        private System.Windows.Forms.TextBox tb_third_2;
        private System.Windows.Forms.TextBox tb_third_1;
        private System.Windows.Forms.TextBox tb_third_3;
        private System.Windows.Forms.TextBox tb_third_4;
        private System.Windows.Forms.GroupBox gbox_second;
        private System.Windows.Forms.TextBox tb_second_9;
        private System.Windows.Forms.TextBox tb_second_2;
        private System.Windows.Forms.TextBox tb_second_1;
        private System.Windows.Forms.TextBox tb_second_3;
        private System.Windows.Forms.TextBox tb_second_4;
        private System.Windows.Forms.GroupBox gbox_first;
        private System.Windows.Forms.TextBox tb_first_9;
        private System.Windows.Forms.TextBox tb_first_2;
        private System.Windows.Forms.TextBox tb_first_1;
        private System.Windows.Forms.TextBox tb_first_3;
        private System.Windows.Forms.TextBox tb_first_4;
        private CCWin.SkinControl.SkinCheckBox ckb_Iprotect;
        private CCWin.SkinControl.SkinCheckBox ckb_Sprotect;
        private CCWin.SkinControl.SkinCheckBox ckb_Lprotect;
        private CCWin.SkinControl.SkinButton btn_4faultRead;
        private CCWin.SkinControl.SkinButton btn_4alarmRead;
    }
}
