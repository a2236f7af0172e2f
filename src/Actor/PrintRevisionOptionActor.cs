using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 교정 부호 표시 버튼
    /// </summary>
    class PrintRevisionOptionActor :HwpPreviewActor
    {
    }
}
