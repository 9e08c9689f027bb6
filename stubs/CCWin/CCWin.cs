// Stand-in for CCWin (the CSkin skin library, not served by a registry here): its message box and skin controls
// as plain WinForms controls that keep the properties the designers set and draw nothing of their own.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class SkinToolTip : ToolTip
    {
        public SkinToolTip(IContainer container) : base(container) { }

        public Color BackColor2 { get; set; }

        public Image Image { get; set; }
    }
}

namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
        Focused
    }
}

namespace CCWin.SkinControl
{
    using CCWin.SkinClass;

    public class SkinComboBox : ComboBox
    {
        public string WaterText { get; set; }
    }

    public class SkinButton : Button
    {
        public ControlState ControlState { get; set; }

        public Image DownBack { get; set; }

        public Image MouseBack { get; set; }

        public Image NormlBack { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }

        public Image DownBack { get; set; }

        public Image MouseBack { get; set; }

        public Image NormlBack { get; set; }

        public Image SelectedDownBack { get; set; }

        public Image SelectedMouseBack { get; set; }

        public Image SelectedNormlBack { get; set; }
    }

    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; }
    }

    public class SkinPictureBox : PictureBox { }

    public class GifBox : Control
    {
        public Color BorderColor { get; set; }

        public Image Image { get; set; }
    }
}
