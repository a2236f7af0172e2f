namespace Hwp.Updater
{
    /// <summary>
    /// 입력중 고침(서식) 버튼 업데이터
    /// </summary>
    internal class QuickCorrectButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 35004; }
    }
}
