using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 주석 발음 표시 버튼
    /// </summary>
   class PrintShowPronounceChineseOptionActor : HwpPreviewActor
    {
    }
}
