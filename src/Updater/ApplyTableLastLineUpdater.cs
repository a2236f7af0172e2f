namespace Hwp.Updater
{
    /// <summary>
    /// 마지막 줄을 업데이트하는 Updater입니다.
    /// </summary>
    internal class ApplyTableLastLineUpdater : HwpUpdater
    {
    }
}
