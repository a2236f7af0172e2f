/*
 * Holds the screenshot updaters: a button shown unless the app framework has the option that
 * disables screenshots, a plain updater, and two checkable updaters. The checkable updaters take
 * their state from toggle options that the recent manager stores under the screenshot options
 * section. Unlike HwpCheckableUpdater, the two toggles read their state without looking up a
 * current frame.
 */
using HncOfficeModule;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Util;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater.Insert
{
    class InsertScreenShotButtonUpdater : HwpUpdater, IOptionalVisibility
    {
        public bool IsVisible(Hnc.Controls.Widgets.Widget widget)
        {
            // This reads HwpApp's framework, not the widget's engine framework as the other
            // visibility updaters do.
            if (HwpApp.Framework.IsOption("DisableScreenshot"))
                return false;

            return true;
        }

        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (!IsVisible(widget))
            {
                widget.Visibility = AttrType.Visibility.Hidden;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
        }
    }
    
    class InsertScreenShotUpdater : HwpUpdater
    {
    }

    class InsertScreenShotAsCharUpdater : HwpCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "AsChar");
        }
    }

    class InsertScreenShotCreateOnDragUpdater : HwpCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "CreateDrag");
        }
    }
}
