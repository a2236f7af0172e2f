namespace Hwp.Updater
{
    /// <summary>
    /// 개인 정보 바꾸기
    /// </summary>
    internal class ReplacePrivateInfoDlgUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 35228; }
    }
}
