using Hwp.Dlg;


namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 인쇄 - 인쇄 종류 버튼
    /// </summary>
    class PrintOptionActor : HwpPreviewActor
    {
    }
}
