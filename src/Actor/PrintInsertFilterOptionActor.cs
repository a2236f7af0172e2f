using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 삽입 문단 표시 버튼
    /// </summary>
    class PrintInsertFilterOptionActor :HwpPreviewActor
    {
    }
}
