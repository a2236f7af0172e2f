using HwpAppModule;
using Talretec.Controls;
using Talretec.Controls.Widgets;

namespace Hwp.Actor
{
    /////////////////////////////////
    // 트위터로 공유
    internal class UploadTwitterDlgActor : HwpActor
    {
      
    }
}
