using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 오피스톡 워크스페이스 Updater
    /// </summary>
    internal class OfficeTalkWorkspaceUpdater : HwpUpdater, IOptionalVisibility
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
            // The workspace is disabled in OLE server mode; a null Framework skips this check.
            if (HwpApp.Framework != null && HwpApp.Framework.IsOleServerMode())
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
            // Visibility depends only on the AI-service option; the base OnVisible is not called.
            if (IsVisible(widget))
            {
                widget.Visibility = Visibility.Visible;
                return;
            }

            widget.Visibility = Visibility.Gone;
        }

        /// <summary>
        /// visible 업데이트
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public bool IsVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("DisableAIService"))
            {
                return false;
            }
            return true;
        }
    }
}
