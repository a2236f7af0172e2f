/*
 * Hides the widget only when both the "LightSize" and "TFOffice" options are set. IsVisible holds
 * this rule and also answers false for a null widget. OnVisible returns early on null, then maps
 * the answer to Visible or Collapsed without calling the base update.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// hcm 설정 메뉴의 표시 여부를 정하는 Updater
    /// </summary>
    internal class RunHcmSetUIUpdater : HwpUpdater, IOptionalVisibility
    {
        public bool IsVisible(Widget widget)
        {
            if (widget == null)
                return false;

            if (widget.Engine.Framework.IsOption("LightSize") && widget.Engine.Framework.IsOption("TFOffice"))
                return false;

            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            if (widget == null)
                return;

            if (!IsVisible(widget))
                widget.Visibility = AttrType.Visibility.Collapsed;
            else
                widget.Visibility = AttrType.Visibility.Visible;
        }
    }
}
