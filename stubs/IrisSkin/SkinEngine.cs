// Stand-in for Sunisoft.IrisSkin (IrisSkin4, a skinning renderer not served by a registry here):
// a plain component that keeps the properties it is given and paints nothing; a missing .ssk file is no error.
using System.ComponentModel;
using System.Drawing;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine() { }

        public SkinEngine(Component owner) { }

        public string SkinFile { get; set; }

        public string SerialNumber { get; set; }

        public Color DisabledButtonTextColor { get; set; }

        public Color DisabledMenuFontColor { get; set; }

        public Color InactiveCaptionColor { get; set; }

        public bool __DrawButtonFocusRectangle { get; set; }
    }
}
