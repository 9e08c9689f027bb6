using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace UEM5Z1GALRIVANTestTool
{
    /// <summary>
    /// 切换界面语言：按当前UI语言重新应用控件自身的资源（没有资源的界面不变）
    /// </summary>
    public class Multilanguage
    {
        public void ApplyResources(Control control)
        {
            ComponentResourceManager resources = new ComponentResourceManager(control.GetType());
            try
            {
                resources.ApplyResources(control, "$this");
            }
            catch (MissingManifestResourceException)
            {
                return;
            }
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
