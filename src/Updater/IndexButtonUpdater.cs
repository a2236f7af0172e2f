namespace Hwp.Updater
{
    /// <summary>
    /// 색인표시 버튼 업데이터
    /// </summary>
    internal class IndexButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36825; }
    }
}
