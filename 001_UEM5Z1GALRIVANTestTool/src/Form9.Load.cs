/*
 * Sets up a Windows Forms tool page whose layout follows the language chosen in Form1.UIlanguage:
 * it shows or hides controls tagged "_cn", rebuilds the list-view columns and decides which tab
 * pages appear. Form9_Load does the whole rebuild and Reload just calls it again, so the layout
 * can be refreshed after a language change. At the end it clears the shared Form1.reloadFlag_info.
 * comreferenceread lets other code fetch four communication settings after clicking the form's own
 * read button.
 */
using CommunicateDLL;
using HslCommunication;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UEM5Z1GALRIVANTestTool.Properties;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class Form9 : Form
    {
        public event EventHandler _message;
        Class_3PN Class_UEM5Z1 = new Class_3PN();
        Class_UEM5Z1 object_UEM5Z1 = new Class_UEM5Z1();
        Class_UEM5Z1_TCP Class_UEM5Z1_TCP = new Class_UEM5Z1_TCP();
        List<string> AutotestItem = new List<string>();
        public Form9()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clicks the read button first, so whatever its Click handler writes into the four text
        /// boxes is there before they are read; the list order is textBox2_2, textBox2_3, stop bit,
        /// parity.
        /// </summary>
        public List<string> comreferenceread()
        {
            List<string> s = new List<string>();
            btn3137_communicationread.PerformClick();
            s.Add(this.textBox2_2.Text);
            s.Add(this.textBox2_3.Text);
            s.Add(this.tb3137_stopbit.Text);
            s.Add(this.tb3137_pairty.Text);
            return s;
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            // Clear removes columns as well as items, so calling this again through Reload does
            // not pile up duplicate columns.
            lv3137_all.Clear();
            listView1.Clear();
            // Only the exact string "中文" selects the Chinese layout; any other value, including
            // null, gets the English one.
            if (Form1.UIlanguage == "中文")
            {
                // Checks the form's controls and two levels of children below them; a "_cn"
                // control nested deeper keeps its current visibility.
                foreach (Control Con in this.Controls)
                {
                    if (Con.Name.Contains("_cn"))
                    {
                        Con.Visible = true;
                    }
                    foreach (Control Con1 in Con.Controls)
                    {
                        if (Con1.Name.Contains("_cn"))
                        {
                            Con1.Visible = true;
                        }
                        foreach (Control Con2 in Con1.Controls)
                        {
                            if (Con2.Name.Contains("_cn"))
                            {
                                Con2.Visible = true;
                            }
                        }
                    }
                }
                listView1.Columns.Add("序号", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("校表参数", 300, HorizontalAlignment.Center);
                listView1.Columns.Add("参数值", 200, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("序号", 50, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("电参量", 300, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("参量值", 200, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("单位", 100, HorizontalAlignment.Center);
                // Removing every page and adding back the listed ones also sets the tab order; the
                // Chinese set has 11 pages.
                tabControl1.TabPages.Clear();
                tabControl1.Controls.AddRange(new Control[] { tabPage1, tabPage12, tabPage2, tabPage3, tabPage4, tabPage8, tabPage9, tabPage13, tabPage6, tabPage11,tabPage5 });
            }
            else
            {
                foreach (Control Con in this.Controls)
                {
                    if (Con.Name.Contains("_cn"))
                    {
                        Con.Visible = false;
                    }
                    foreach (Control Con1 in Con.Controls)
                    {
                        if (Con1.Name.Contains("_cn"))
                        {
                            Con1.Visible = false;
                        }
                        foreach (Control Con2 in Con1.Controls)
                        {
                            if (Con2.Name.Contains("_cn"))
                            {
                                Con2.Visible = false;
                            }
                        }
                    }
                }
                listView1.Columns.Add("No", 100, HorizontalAlignment.Center);
                listView1.Columns.Add("Calibration", 300, HorizontalAlignment.Center);
                listView1.Columns.Add("Parametervalue", 300, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("Index", 50, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("ElectricalInfo", 300, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("Value", 200, HorizontalAlignment.Center);
                lv3137_all.Columns.Add("Unit", 100, HorizontalAlignment.Center);
                tabControl1.TabPages.Clear();
                // The English set has 6 pages and leaves out tabPage1, tabPage13, tabPage6,
                // tabPage11 and tabPage5.
                tabControl1.Controls.AddRange(new Control[] { tabPage12, tabPage2, tabPage3, tabPage4, tabPage8, tabPage9 });
            }
            // Clears Form1's shared reload flag once the layout has been rebuilt.
            Form1.reloadFlag_info = false;
        }

        public void Reload()
        {
            // Passes null for both arguments because Form9_Load uses neither of them.
            Form9_Load(null, null);
        }
    }
}
