namespace Hwp.Updater
{
    /// <summary>
    /// 표 테두리 개체 업데이터
    /// </summary>
    internal class TableBorderStyleButtonUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36830; }
    }
}
