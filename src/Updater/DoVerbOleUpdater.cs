/*
 * Shows the OLE verb menu item only while action 34433 is enabled, and rebuilds its submenu from a
 * native menu handle that the current frame's UI helper provides.
 */
using System;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HwpEngineWrapper;
using HwpAppModule;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    class DoVerbOleUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // HwpUpdater.Update has just set IsEnabled from OnIsEnabled, so a disabled item is
            // collapsed rather than greyed out.
            if (widget.IsEnabled == true)
            {
                widget.Visibility = AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.Collapsed;
            }
        }

        protected override bool OnIsEnabled()
        {
            HwpActionManager hwpActionManager = HwpActionManager.GetInstance();

            return hwpActionManager.IsEnabledAction(34433);
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            var menuItem = widget as MenuItemBase;

            if (menuItem == null)
                return;

            // Clearing CommandRef makes later Update calls skip the command branch and take the
            // OnInitActionId path.
            menuItem.CommandRef = null;

            HwpFrame frame = HwpFrameManager.Instance.Current;

            if (frame == null)
                return;

            HwpUIHelper uiHelper = frame.GetUIHelper();

            if (uiHelper == null)
                return;

            IntPtr hMenu = uiHelper.GetOleUIAddVerbMenu();

            if (hMenu == IntPtr.Zero)
                return;

            // Old entries are cleared only after a menu handle is obtained, so a failed lookup
            // keeps the previous items. The handle is destroyed once its items are copied.
            menuItem.Clear();

            MenuHelper.AppendMenu(HwpApp.ControlEngine, menuItem, hMenu);

            MenuHelper.DestroyHMenu(hMenu);
        }

    }
}
