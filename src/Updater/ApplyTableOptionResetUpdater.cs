namespace Hwp.Updater
{
    /// <summary>
    /// 표 옵션 설정 초기화 CheckBox를 업데이트하는 Updater입니다.
    /// </summary>
    internal class ApplyTableOptionResetUpdater : HwpUpdater
    {
    }
}
