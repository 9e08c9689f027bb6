using System.Windows.Forms;
using CCWin;
using CommunicateDLL;

namespace UEM5Z1GALRIVANTestTool
{
    public partial class 塑壳UEM5Z1记录读取界面 : Form
    {

    }
}
