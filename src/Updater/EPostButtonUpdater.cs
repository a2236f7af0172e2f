using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// E-Post 버튼 업데이터
    /// </summary>
    internal class EPostButtonUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// 해당 UI가 활성화 되어야 하는지 판단
        /// </summary>
        protected override bool OnIsEnabled()
        {
            // E-document commands are disabled inside an OLE in-place session.
            if (!base.OnIsEnabled())
            {
                return false;
            }
            return (!(HwpApp.FrameManager.CurrentFrame.IsOleInPlace));
        }

        /// <summary>
        /// 업데이트 함수
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        protected override void OnVisible(Widget widget)
        {
            // Unlike the other updaters, the base OnVisible is not called here, so only the option
            // check decides visibility.
            if (IsVisible(widget))
            {
                widget.Visibility = Visibility.Visible;
                return;
            }
            widget.Visibility = Visibility.Gone;
        }

        /// <summary>
        /// e-post 출력물 visible 처리
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public bool IsVisible(Widget widget)
        {
            // Either the TFOffice option or disabled online services hides every e-document
            // command derived from this class.
            if (widget.Engine.Framework.IsOption("TFOffice") || widget.Engine.Framework.IsOption("DisableOnlineService"))
            {
                return false;
            }
            return true;
        }
    }
}
