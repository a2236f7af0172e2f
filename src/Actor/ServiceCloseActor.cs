using Hnc.Controls;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    /// <summary>
    /// 서비스 프레임에서 "일반 프레임으로 돌아가기" 메뉴의 기능을 구현한 Actor
    /// </summary>
    internal class ServiceCloseActor : HwpFrameActor
    {
        #region IActor 멤버

        /// <summary>
        /// Action을 실행하는 함수
        /// </summary>
        /// <param name="args">Action Event Args</param>
        protected override bool OnRun(RunEventArgs args)
        {
            HwpFrameManager.Instance.Current.RestoreNormalFrameMode();
            return true;
        }

        #endregion
    }
}
