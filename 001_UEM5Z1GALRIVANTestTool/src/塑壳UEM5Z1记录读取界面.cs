/*
 * Builds a Windows Forms window whose tab control is rebuilt from the UI language setting held in
 * Form1: all four tab pages when that setting is "中文", otherwise only the first two. The
 * constructor creates the controls. The Load handler picks the tabs, clears Form1's record reload
 * flag and selects the first entry of both list boxes. Reload runs that same handler again, so an
 * already open form can take up a changed language without being recreated. A CreateParams
 * override turns on composited painting for the whole window, and two Class_UEM5Z1 objects are
 * created with the form and kept for its lifetime.
 */
using CommunicateDLL;
using CCWin;
using CCWin.SkinControl;
using HslCommunication;
using System;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class 塑壳UEM5Z1记录读取界面 : Form
    {
        /// <summary>
        /// Container for components that need disposal together with the form; like every control
        /// field below, it is assigned only by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        /// <summary>
        /// This combo box and cb3137_errorlist are the only list controls the shown code touches;
        /// Load forces both back to their first entry.
        /// </summary>
        private SkinComboBox cb3137_alarmlist;
        private Button btn3137_alarmdataread;
        /// <summary>
        /// The alarm text boxes are declared out of numeric order, and numbers 33 to 35 are
        /// declared further down, so the suffix, not the declaration position, identifies each box.
        /// </summary>
        private TextBox btn3137_alarm_29;
        private TextBox btn3137_alarm_14;
        private TextBox btn3137_alarm_6;
        private TextBox btn3137_alarm_22;
        private TextBox btn3137_alarm_30;
        private TextBox btn3137_alarm_23;
        private TextBox btn3137_alarm_15;
        private TextBox btn3137_alarm_7;
        private TextBox btn3137_alarm_28;
        private TextBox btn3137_alarm_2;
        private TextBox btn3137_alarm_25;
        private TextBox btn3137_alarm_26;
        private TextBox btn3137_alarm_18;
        private TextBox btn3137_alarm_10;
        private TextBox btn3137_alarm_1;
        private TextBox btn3137_alarm_16;
        private TextBox btn3137_alarm_8;
        private TextBox btn3137_alarm_17;
        private TextBox btn3137_alarm_19;
        private TextBox btn3137_alarm_11;
        private TextBox btn3137_alarm_3;
        private TextBox btn3137_alarm_24;
        private TextBox btn3137_alarm_4;
        private TextBox btn3137_alarm_13;
        private TextBox btn3137_alarm_5;
        private TextBox btn3137_alarm_20;
        private TextBox btn3137_alarm_12;
        private TextBox btn3137_alarm_21;
        private TextBox btn3137_alarm_32;
        private TextBox btn3137_alarm_27;
        private TextBox btn3137_alarm_31;
        private TabPage tabPage1;
        private GroupBox groupBox2;
        private SkinComboBox cb3137_errorlist;
        private Button btn3137_errordataread;
        /// <summary>
        /// Counterpart to the alarm boxes on the other tab, numbered 1 to 36 and likewise declared
        /// out of order.
        /// </summary>
        private TextBox btn3137_fault_35;
        private TextBox btn3137_fault_34;
        private TextBox btn3137_fault_29;
        private TextBox btn3137_fault_14;
        private TextBox btn3137_fault_6;
        private TextBox btn3137_fault_22;
        private TextBox btn3137_fault_30;
        private TextBox btn3137_fault_23;
        private TextBox btn3137_fault_15;
        private TextBox btn3137_fault_7;
        private TextBox btn3137_fault_28;
        private TextBox btn3137_fault_2;
        private TextBox btn3137_fault_25;
        private TextBox btn3137_fault_26;
        private TextBox btn3137_fault_18;
        private TextBox btn3137_fault_10;
        private TextBox btn3137_fault_9;
        private TextBox btn3137_fault_1;
        private TextBox btn3137_fault_16;
        private TextBox btn3137_fault_8;
        private TextBox btn3137_fault_17;
        private TextBox btn3137_fault_19;
        private TextBox btn3137_fault_11;
        private TextBox btn3137_fault_3;
        private TextBox btn3137_fault_24;
        private TextBox btn3137_fault_4;
        private TextBox btn3137_fault_13;
        private TextBox btn3137_fault_5;
        private TextBox btn3137_fault_20;
        private TextBox btn3137_fault_12;
        private TextBox btn3137_fault_21;
        private TextBox btn3137_fault_36;
        private TextBox btn3137_fault_27;
        private TextBox btn3137_fault_32;
        private TextBox btn3137_fault_33;
        private TextBox btn3137_fault_31;
        /// <summary>
        /// Tab control whose page set Load rebuilds from scratch each time it runs, so which pages
        /// it shows depends on the language at the last Load or Reload.
        /// </summary>
        private TabControl tabControl3_UEM5Z1record;
        private TextBox btn3137_alarm_33;
        private TextBox btn3137_alarm_34;
        private TextBox btn3137_alarm_35;
        private GroupBox groupBox3;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private GroupBox groupBox4;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private RadioButton radioButton14;
        private RadioButton radioButton17;
        private RadioButton radioButton13;
        private RadioButton radioButton18;
        private RadioButton radioButton12;
        private RadioButton radioButton19;
        private RadioButton radioButton11;
        private RadioButton radioButton20;
        /// <summary>
        /// tabPage3 and tabPage4 are shown only under the Chinese UI setting; otherwise they stay
        /// out of the tab control after each Load.
        /// </summary>
        private TabPage tabPage3;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private RadioButton rb_MFault5;
        private RadioButton rb_MFault6;
        private RadioButton rb_MFault4;
        private RadioButton rb_MFault7;
        private RadioButton rb_MFault3;
        private RadioButton rb_MFault8;
        private RadioButton rb_MFault2;
        private RadioButton rb_MFault9;
        private RadioButton rb_MFault1;
        private RadioButton rb_MFault10;
        private SkinComboBox cb_MFault_None;
        private Button bt_MFaultRead;
        private TextBox tb_M7;
        private TextBox tb_M6;
        private TextBox tb_M4;
        private TextBox tb_M8;
        private TextBox tb_M3;
        private TextBox tb_M1;
        private TextBox tb_M5;
        private TextBox tb_M2;
        private TextBox tb_M9;
        private TextBox tb_M10;
        private TabPage tabPage4;
        private SkinButton btn_4faultRead;
        private SkinButton btn_4alarmRead;
        private SkinCheckBox ckb_Iprotect;
        private SkinCheckBox ckb_Sprotect;
        private SkinCheckBox ckb_Lprotect;
        private GroupBox gbox_first;
        private TextBox tb_first_9;
        private TextBox tb_first_2;
        private TextBox tb_first_1;
        private TextBox tb_first_3;
        private TextBox tb_first_4;
        private GroupBox gbox_fourth;
        private TextBox tb_fourth_9;
        private TextBox tb_fourth_2;
        private TextBox tb_fourth_1;
        private TextBox tb_fourth_3;
        private TextBox tb_fourth_4;
        private GroupBox gbox_third;
        private TextBox tb_third_9;
        private TextBox tb_third_2;
        private TextBox tb_third_1;
        private TextBox tb_third_3;
        private TextBox tb_third_4;
        private GroupBox gbox_second;
        private TextBox tb_second_9;
        private TextBox tb_second_2;
        private TextBox tb_second_1;
        private TextBox tb_second_3;
        private TextBox tb_second_4;
        private SkinLabel skinLabel4;
        private SkinLabel skinLabel3;
        private SkinLabel skinLabel2;
        private SkinLabel skinLabel1;
        private SkinComboBox skinComboBox5_None;
        private SkinComboBox skinComboBox4_None;
        private SkinComboBox skinComboBox3_None;
        private SkinComboBox skinComboBox2_None;
        private SkinComboBox skinComboBox1_None;
        private Label lb_UEM5Z1AAlarmVolt;
        private Label lb_UEM5Z1AlarmTimes;
        private Label lb_UEM5Z1CUndervoltAlarmRecord;
        private Label lb_UEM5Z1BOvervoltAlarmRecord;
        private Label lb_UEM5Z1AOvervoltAlarmRecord;
        private Label lb_UEM5Z1NAlarmTemperature;
        private Label lb_UEM5Z1CAlarmTemperature;
        private Label lb_UEM5Z1CTAlarmRecord;
        private Label lb_UEM5Z1LackPhaseAlarm;
        private Label lb_UEM5Z1BUndervoltAlarmRecord;
        private Label lb_UEM5Z1BTAlarmRecord;
        private Label lb_UEM5Z1CVDSAlarmRecord;
        private Label lb_UEM5Z1BAlarmCurrent;
        private Label lb_UEM5Z1BAlarmTemperature;
        private Label lb_UEM5Z1CAlarmVolt;
        private Label lb_UEM5Z1AAlarmCurrent;
        private Label lb_UEM5Z1AUndervoltAlarmRecord;
        private Label lb_UEM5Z1ATAlarmRecord;
        private Label lb_UEM5Z1BVDSAlarmRecord;
        private Label lb_UEM5Z1ASAlarmRecord;
        private Label lb_UEM5Z1AAlarmTemperature;
        private Label lb_UEM5Z1BAlarmVolt;
        private Label lb_UEM5Z1NSAlarmRecord;
        private Label lb_UEM5Z1COvervoltAlarmRecord;
        private Label lb_UEM5Z1NAlarmCurrent;
        private Label lb_UEM5Z1AVDSAlarmRecord;
        private Label lb_UEM5Z1CLAlarmRecord;
        private Label lb_UEM5Z1NTAlarmRecord;
        private Label lb_UEM5Z1CSAlarmRecord;
        private Label lb_UEM5Z1CAlarmCurrent;
        private Label lb_UEM5Z1NLAlarmRecord;
        private Label lb_UEM5Z1BSAlarmRecord;
        private Label lb_UEM5Z1BLAlarmRecord;
        private Label lb_UEM5Z1ALAlarmRecord;
        private Label lb_UEM5Z1MechineFailTripRecord;
        private Label lb_UEM5Z1NTTripRecord;
        private Label lb_UEM5Z1BITripRecord;
        private Label lb_UEM5Z1AITripRecord;
        private Label lb_UEM5Z1ATripCurrent;
        private Label lb_UEM5Z1ATripTemperatureRecord;
        private Label lb_UEM5Z1CTripCurrent;
        private Label lb_UEM5Z1BTripCurrent;
        private Label lb_UEM5Z1ATripVolt;
        private Label lb_UEM5Z1CTripVolt;
        private Label lb_UEM5Z1COvervoltTripRecord;
        private Label lb_UEM5Z1BUndervoltTripRecord;
        private Label lb_UEM5Z1NLTripRecord;
        private Label lb_UEM5Z1BOvervoltTripRecord;
        private Label lb_UEM5Z1CTTripRecord;
        private Label lb_UEM5Z1CLTripRecord;
        private Label lb_UEM5Z1BTripVolt;
        private Label lb_UEM5Z1NSTripRecord;
        private Label lb_UEM5Z1AUndervoltTripRecord;
        private Label lb_UEM5Z1NTripTemperatureRecord;
        private Label lb_UEM5Z1AOvervoltTripRecord;
        private Label lb_UEM5Z1BTTripRecord;
        private Label lb_UEM5Z1BLTripRecord;
        private Label lb_UEM5Z1CSTripRecord;
        private Label lb_UEM5Z1TripTimes;
        private Label lb_UEM5Z1ATTripRecord;
        private Label lb_UEM5Z1NTripCurrent;
        private Label lb_UEM5Z1BSTripRecord;
        private Label lb_UEM5Z1LackPhaseTripRecord;
        private Label lb_UEM5Z1CITripRecord;
        private Label lb_UEM5Z1CTripTemperatureRecord;
        private Label lb_UEM5Z1ASTripRecord;
        private Label lb_UEM5Z1BTripTemperatureRecord;
        private Label lb_UEM5Z1CUndervoltTripRecord;
        private Label lb_UEM5Z1NITripRecord;
        private Label lb_UEM5Z1ALTripRecord;
        private SkinToolTip skinToolTip1;

        //事件
        public event EventHandler _message;
        /// <summary>
        /// Created once per form instance; readonly keeps the same object for the form's whole
        /// life, including across Reload calls.
        /// </summary>
        private readonly Class_UEM5Z1 object_UEM5Z1 = new Class_UEM5Z1();
        /// <summary>
        /// The field shares its type's name, which C# allows; inside this class, a plain use of
        /// that name in an expression reaches the field.
        /// </summary>
        private readonly Class_UEM5Z1_TCP Class_UEM5Z1_TCP = new Class_UEM5Z1_TCP();
        /// <summary>
        /// The control fields stay null until InitializeComponent has run, so nothing may use them
        /// before this call.
        /// </summary>
        public 塑壳UEM5Z1记录读取界面()
        {
            InitializeComponent();
        }

        		/// <summary>
        		/// Adds 0x02000000 (WS_EX_COMPOSITED) to the window's extended style, so Windows
        		/// paints the form and all its child controls bottom-to-top with double buffering,
        		/// which reduces flicker when many controls redraw at once.
        		/// </summary>
        		protected override CreateParams CreateParams
		{
			get
			{
				// Starts from the base parameters so that every style bit already set stays in
				// place and only the composited bit is added.
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle = (createParams.ExStyle | 33554432);
				return createParams;
			}
        }

        /// <summary>
        /// Ignores both arguments, which is why Reload can call it with null for each.
        /// </summary>
        private void UEM5Z1记录读取界面_Load(object sender, EventArgs e)
        {
            // An exact, case-sensitive string comparison: any value other than "中文", including
            // null, takes the two-tab branch.
            if (Form1.UIlanguage == "中文")
            {
                // Clearing first is required because Load can run more than once; without it, each
                // Reload would try to add the same pages again on top of the ones already present.
                tabControl3_UEM5Z1record.TabPages.Clear();
                // Adding TabPage objects through Controls places them as tabs in array order, so
                // this order is the order the user sees from left to right.
                tabControl3_UEM5Z1record.Controls.AddRange(new Control[] { this.tabPage1, tabPage2, tabPage3, tabPage4 });
            }
            else
            {
                // Same reset as the other branch, so switching the language away from "中文" and
                // calling Reload removes tabPage3 and tabPage4 again.
                tabControl3_UEM5Z1record.TabPages.Clear();
                // Only the first two pages are added here; tabPage3 and tabPage4 remain as field
                // objects but are not shown in the tab control.
                tabControl3_UEM5Z1record.Controls.AddRange(new Control[] { this.tabPage1, tabPage2 });
            }
            
            // Writes a static flag on Form1 each time this handler runs, so a Reload also leaves
            // it false.
            Form1.reloadFlag_record = false;
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the combo box holds
            // no items, so both lists must be filled before Load runs. The same rule applies to
            // the next line.
            cb3137_alarmlist.SelectedIndex = 0;
            cb3137_errorlist.SelectedIndex = 0;
        }

        /// <summary>
        /// Public entry point for re-applying the language-dependent tab set and resetting both
        /// list selections on a form that is already open, by running the Load handler directly.
        /// </summary>
        public void Reload()
        {
            // Calls the handler rather than raising the form's Load event, so only this handler
            // runs and other Load subscribers are not notified.
            UEM5Z1记录读取界面_Load(null, null);
        }

    }
}
