using System.Windows.Forms;
using TalretecOfficeModule;
using HwpAppModule;
using TalretecNetModule;
using Talretec.Controls;
using Talretec.Controls.Widgets;

namespace Hwp.Actor
{
    /////////////////////////////////
    // SNS 서비스
    /////////////////////////////////
    internal class UpladFacebookDlgActor : HwpActor
    {
     
    }
}
