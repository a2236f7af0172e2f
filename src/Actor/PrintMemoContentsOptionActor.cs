using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 메모 내용 표시 버튼
    /// </summary>
    class PrintMemoContentsOptionActor :HwpPreviewActor
    {
    }
}
