/*
 * Runs the base visibility update first. It then collapses the widget while the current frame is
 * in service frame mode and shows it otherwise.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    internal class SkinThemeSettingMenuUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (HwpFrameManager.Instance.Current.IsServiceFrameMode() == true)
                widget.Visibility = AttrType.Visibility.Collapsed;
            else
                widget.Visibility = AttrType.Visibility.Visible;
        }
    }
}
