using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 에셋 Updater
    /// </summary>
    internal class DramezaAssetDlgUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// 해당 UI가 활성화 되어야 하는지 판단
        /// </summary>
        protected override bool OnIsEnabled()
        {
            // Enabled only while the frame is not an OLE in-place session.
            if (!base.OnIsEnabled())
            {
                return false;
            }
            return (!(HwpApp.FrameManager.CurrentFrame.IsOleInPlace));
        }

        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public bool IsVisible(Widget widget)
        {
            // Hidden when online services are disabled or under the TFOffice option.
            if (widget.Engine.Framework.IsOption("DisableOnlineService") || widget.Engine.Framework.IsOption("TFOffice"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        protected override void OnVisible(Widget widget)
        {
            // The base visibility runs first, and the option check then overrides its result.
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
