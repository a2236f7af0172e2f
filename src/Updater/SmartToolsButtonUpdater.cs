using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 똑똑한 도구 버튼 업데이터
    /// </summary>
    internal class SmartToolsButtonUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// 해당 UI가 활성화 되어야 하는지 판단
        /// </summary>
        protected override bool OnIsEnabled()
        {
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
        public bool IsVisible(Widget widget)
        {
            // The button is hidden when online services are off, but TFOffice hides it only
            // together with LightSize.
            if (widget.Engine.Framework.IsOption("DisableOnlineService") ||
                (widget.Engine.Framework.IsOption("TFOffice") && widget.Engine.Framework.IsOption("LightSize")))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 업데이트 함수
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        protected override void OnVisible(Widget widget)
        {
            // The base visibility runs first; the option check then overrides it.
            base.OnVisible(widget);

            if (!IsVisible(widget))
            {
                widget.Visibility = Visibility.Gone;
                return;
            }
            widget.Visibility = Visibility.Visible;
        }
    }
}
