namespace Hwp.Updater
{
    /// <summary>
    /// 첫 줄을 업데이트하는 Updater입니다.
    /// </summary>
    internal class ApplyTableFirstColumnUpdater : HwpUpdater
    {
    }
}
