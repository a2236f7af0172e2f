using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 도형 개체 인쇄
    /// </summary>
    class PrintDrawObjectOptionActor : HwpPreviewActor
    {
    }
}
