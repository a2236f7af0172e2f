using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 그림 개체 인쇄 버튼
    /// </summary>
    class PrintImageObjOptionActor : HwpPreviewActor
    {
    }
}
