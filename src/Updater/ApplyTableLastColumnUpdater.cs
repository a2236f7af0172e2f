namespace Hwp.Updater
{
    /// <summary>
    /// 끝 줄를 업데이트하는 Updater입니다.
    /// </summary>
    internal class ApplyTableLastColumnUpdater : HwpUpdater
    {
    }
}
