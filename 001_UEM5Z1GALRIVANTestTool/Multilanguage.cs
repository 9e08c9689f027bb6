using System.ComponentModel;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    /// <summary>
    /// 切换界面语言：按当前UI语言重新应用控件自身的资源
    /// </summary>
    public class Multilanguage
    {
        public void ApplyResources(Control control)
        {
            ComponentResourceManager resources = new ComponentResourceManager(control.GetType());
            resources.ApplyResources(control, "$this");
            ApplyChildren(resources, control);
        }

        private static void ApplyChildren(ComponentResourceManager resources, Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                resources.ApplyResources(child, child.Name);
                ApplyChildren(resources, child);
            }
        }
    }
}
