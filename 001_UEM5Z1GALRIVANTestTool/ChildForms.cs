using System;
using System.Windows.Forms;

// Screens that Form1 creates and hosts but whose code is not in this tree: each is the plainest form
// with only the events Form1 subscribes to (and Form6's Reload), nothing inside.
namespace UEM5Z1GALRIVANTestTool
{
    /// <summary>
    /// Form1 hosts a single instance of this form as f3 inside panel1. Form1 subscribes to
    /// comchange and reads the sender's text as a command, such as "Change Address", to refresh its
    /// own serial controls.
    /// </summary>
    public class Form3 : Form
    {
        public event EventHandler _message;
        public event EventHandler comchange;
    }

    public class Form4 : Form
    {
        public event EventHandler _message;
    }

    public class Form5 : Form
    {
        public event EventHandler _message;
    }

    public class Form6 : Form
    {
        public event EventHandler _message;
        public event EventHandler _add;
        public event EventHandler _TLSconnect;
        public event EventHandler _IPCOMchange;
        public event EventHandler _TLSdisconnect;
        public event EventHandler comchange;

        /// <summary>
        /// Form1 calls this on its f11 instance only while reloadFlag_setting is set. That happens
        /// once after each device type or language change.
        /// </summary>
        public void Reload()
        {
        }
    }

    public class Form7 : Form
    {
        public event EventHandler _auto;
    }

    public class Form12 : Form
    {
        public event EventHandler _UEM5Z1_LSIT;
    }

    public class Form13 : Form
    {
        public event EventHandler _UEQ5;
    }

    public class _3PN参数读取界面 : Form
    {
        public event EventHandler _message;
    }

    public class _3PN参数设置界面 : Form
    {
        public event EventHandler _message;
        public event EventHandler comchange;
    }

    public class _3PN记录读取界面 : Form
    {
        public event EventHandler _message;
    }

    public class RCY_1PN参数读取界面 : Form
    {
        public event EventHandler _message;
    }

    public class RCY_3PN参数读取界面 : Form
    {
        public event EventHandler _message;
    }
}
