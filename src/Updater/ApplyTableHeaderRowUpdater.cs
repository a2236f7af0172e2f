namespace Hwp.Updater
{
    /// <summary>
    /// 표 머리글 행을 업데이트하는 Updater입니다.
    /// </summary>
    internal class ApplyTableHeaderRowUpdater : HwpUpdater
    {
    }
}
