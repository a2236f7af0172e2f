using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 형광펜 표시 버튼
    /// </summary>
    class PrintHighlighterOptionActor :HwpPreviewActor
    {
    }
}
