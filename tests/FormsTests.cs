using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>The program's forms, created and shown as Form1 does it.</summary>
    [Collection("breaker")]
    public class FormsTests
    {
        [Fact]
        public void Form1CreatesEveryChildScreen()
        {
            string[] screens = Ui.Run(() =>
            {
                using (Form1 form1 = new Form1())
                {
                    return typeof(Form1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(f => typeof(Form).IsAssignableFrom(f.FieldType) && f.GetValue(form1) != null)
                        .Select(f => f.FieldType.Name).ToArray();
                }
            });
            Assert.Equal(22, screens.Length);
            Assert.Contains("Form9", screens);
            Assert.Contains("塑壳自动化", screens);
        }

        [Fact]
        public void ConnectingOverSerialFindsTheUem5z1AndEachPageButtonShowsItsScreen()
        {
            Ui.RunForm1(form1 =>
            {
                Ui.ConnectUem5z1(form1, false);
                Panel panel1 = Ui.Get<Panel>(form1, "panel1");
                Ui.Click(form1, "btn_info");
                Assert.IsType<Form9>(panel1.Controls.Cast<Control>().Single(c => c.Visible));
                Ui.Click(form1, "btn_setting");
                Assert.IsType<Form8>(panel1.Controls.Cast<Control>().Single(c => c.Visible));
                Ui.Click(form1, "btn_record");
                Assert.IsType<塑壳UEM5Z1记录读取界面>(panel1.Controls.Cast<Control>().Single(c => c.Visible));
                Ui.Click(form1, "COMOpenClose");
                Assert.False(Form1.comm.IsOpen);
            });
        }
    }
}
