using System.Windows.Forms;
using HncOfficeModule;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    /////////////////////////////////
    // SNS 서비스
    /////////////////////////////////
    internal class UpladFacebookDlgActor : HwpActor
    {
     
    }
}
