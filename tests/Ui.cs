using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UEM5Z1GALRIVANTestTool.Tests
{
    /// <summary>
    /// One WinForms thread for all tests (Mono's WinForms keeps a window on the thread that made it).
    /// Modal dialogs (MessageBox) are closed as they open and their texts kept in Messages.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        private static readonly Form host;
        private static readonly System.Threading.Timer closer;

        static Ui()
        {
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Form created = null;
            Thread thread = new Thread(() =>
            {
                created = new Form();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            host = created;
            closer = new System.Threading.Timer(_ => host.BeginInvoke((Action)CloseDialogs), null, 300, 300);
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        public static void Run(Action action)
        {
            host.Invoke(action);
        }

        /// <summary>A private control or field of a form, by its name.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>A user's click on a check box, radio button or picture box (PerformClick is a Button's only).</summary>
        public static void Press(object owner, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(owner, name), new object[] { EventArgs.Empty });
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        public static void Text(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        /// <summary>Selects the tab pages that hold a control (or the tab page named), so that its click runs.</summary>
        public static void Select(object owner, string name)
        {
            for (Control control = Get<Control>(owner, name); control.Parent != null; control = control.Parent)
            {
                if (control is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
        }

        /// <summary>A fresh Form1, shown, given to the test; afterwards its port and links are closed, its statics are as at start and its garbage is finalized.</summary>
        public static void RunForm1(Action<Form1> test)
        {
            Run(() =>
            {
                using (Form1 form1 = new Form1())
                {
                    form1.Show();
                    try
                    {
                        test(form1);
                    }
                    finally
                    {
                        if (Form1.comm.IsOpen)
                        {
                            Form1.comm.Close();
                        }
                        Form1.client?.Close();
                        Form1.busTcpClient.ConnectClose();
                        Form1.ModBus_Model = "Rtu";
                        Form1.ModAdd = "01";
                        Form1.UIlanguage = "中文";
                    }
                }
                // libgdiplus (Pango) is not thread-safe: the fonts and graphics of the closed screens are finalized now, while this thread draws nothing.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            });
        }

        /// <summary>The stand-in's port chosen and 连接 clicked: Form1 reads the device type at its address.</summary>
        public static void ConnectSerial(Form1 form1)
        {
            Get<ComboBox>(form1, "comboPortName").Text = Breaker.Port;
            Click(form1, "COMOpenClose");
        }

        /// <summary>Modbus TCP chosen and the stand-in's address typed in (not yet connected).</summary>
        public static void SelectTcp(Form1 form1)
        {
            Get<ComboBox>(form1, "cbb_RTUorTCP").Text = "TCP";
            Get<TextBox>(form1, "textBox_IP").Text = "127.0.0.1";
            Get<TextBox>(form1, "tb_port").Text = Breaker.TcpPort.ToString();
        }

        /// <summary>
        /// Form1 connected over Modbus/TCP Security to the stand-in ("MyServer"). The TLS box is ticked as cbb_RTUorTCP
        /// ticks it in the English UI (in the Chinese UI the box stays hidden, Form1.cs:4051), or by a user's click, which
        /// runs its Click handler too.
        /// </summary>
        public static void ConnectTls(Form1 form1, bool byClick)
        {
            Get<ComboBox>(form1, "cbb_RTUorTCP").Text = "TCP";
            if (byClick)
            {
                Press(form1, "ckb_TLSconnect");
            }
            else
            {
                Get<CheckBox>(form1, "ckb_TLSconnect").Checked = true;
            }
            Get<TextBox>(form1, "textBox_IP").Text = "127.0.0.1";
            Get<TextBox>(form1, "tb_port").Text = Breaker.TlsPort.ToString();
            Get<TextBox>(form1, "tb_gatewaycert").Text = "MyServer";
            Click(form1, "COMOpenClose");
        }

        /// <summary>Form1 connected over serial or TLS: it finds the stand-in's UEM5Z1 at 1.</summary>
        public static void ConnectUem5z1(Form1 form1, bool tls)
        {
            if (tls)
            {
                ConnectTls(form1, false);
            }
            else
            {
                ConnectSerial(form1);
            }
            Assert.True("UEM5Z1" == Get<ComboBox>(form1, "cbb_DeviceTypeSelect").Text, Text(form1, "txGet"));
        }

        /// <summary>A page button (btn_info, btn_setting, btn_record) clicked: its screen, the Form1 field, shown alone in panel1.</summary>
        public static T OpenPage<T>(Form1 form1, string button, string field) where T : Form
        {
            Click(form1, button);
            T screen = Get<T>(form1, field);
            Assert.Same(screen, Get<Panel>(form1, "panel1").Controls.Cast<Control>().Single(c => c.Visible));
            return screen;
        }

        /// <summary>Clicks a button whose handler loops on the UI thread, as the user starts it; runs the check while it loops,
        /// then clicks it again, as the user stops it, and waits for the loop to end.</summary>
        public static void Loop(Form1 form1, object screen, string button, Action whileLooping)
        {
            IAsyncResult loop = form1.BeginInvoke((Action)(() => Click(screen, button)));
            try
            {
                whileLooping();
            }
            finally
            {
                Run(() => Click(screen, button));
                Assert.True(loop.AsyncWaitHandle.WaitOne(20000), button + " did not stop");
                form1.EndInvoke(loop);
            }
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(100);
            }
        }

        private static void CloseDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                lock (Messages)
                {
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                }
                form.Close();
            }
        }
    }
}
