using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    /////////////////////////////////
    // 트위터로 공유
    internal class UploadTwitterDlgActor : HwpActor
    {
      
    }
}
