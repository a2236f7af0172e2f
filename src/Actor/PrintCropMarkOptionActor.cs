using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 자르기 표시 버튼
    /// </summary>
    class PrintCropMarkOptionActor :HwpPreviewActor
    {
    }
}
