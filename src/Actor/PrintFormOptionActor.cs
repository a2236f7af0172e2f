using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 글상자 인쇄 버튼
    /// </summary>
    class PrintFormOptionActor :HwpPreviewActor
    {
    }
}
