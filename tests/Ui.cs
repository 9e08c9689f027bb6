using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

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
