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
        public void ConnectingOverSerialFindsTheUem5z1AndMonitorShowsItsScreen()
        {
            Ui.Run(() =>
            {
                using (Form1 form1 = new Form1())
                {
                    form1.Show();
                    Ui.Get<ComboBox>(form1, "comboPortName").Text = Breaker.Port;
                    Ui.Click(form1, "COMOpenClose");
                    Assert.Equal("UEM5Z1", Ui.Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text);
                    Ui.Click(form1, "btn_info");
                    Control shown = Ui.Get<Panel>(form1, "panel1").Controls.Cast<Control>().Single();
                    Assert.IsType<Form9>(shown);
                    Assert.True(shown.Visible);
                    Ui.Click(form1, "COMOpenClose");
                    Assert.False(Form1.comm.IsOpen);
                }
            });
        }
    }
}
