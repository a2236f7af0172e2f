namespace Hwp.Updater
{
    /// <summary>
    /// 줄무늬로, 짝수야 홀수야?를 업데이트하는 Updater입니다.
    /// </summary>
    internal class ApplyTableGrayScaleUpdater : HwpUpdater
    {
    }
}
