/*
 * Static handlers wired to frame widgets. Combo drop-down and selection events are forwarded to
 * HwpFrameWidgetEventHandleHelper for the current frame, together with the action id of the
 * combo's HwpCommand. Context-menu requests on the shape list and the style list open the matching
 * menu, anchored to a widget carried in the event arguments or else to the sender. For the style
 * list, the items for clearing a character style and deleting a style are enabled from the clicked
 * list index and the style reported by the active view's marker.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hwp.Dlg;
using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp
{
    /// <summary>
    /// 폰트 이름, 폰트 크기, 페이지 배울럿, 표 행 높이 등 리스트 콤보의 drop-down 이벤트 처리.
    /// </summary>
    public class HwpFrameWidgetEventHandlers
    {
        /// <summary>
        /// Each handler works on the frame HwpFrameManager reports as current, read anew on every
        /// call.
        /// </summary>
        static HwpFrame HwpFrame()
        {
            return Hwp.HwpFrameManager.Instance.Current;
        }

        public static void DropDownOpened(object sender, System.EventArgs e)
        {
            // Events from a sender that is not a combo, or from a combo whose command is not an
            // HwpCommand, are ignored.
            Hnc.Controls.Widgets.Combo combo = sender as Hnc.Controls.Widgets.Combo;
            if (combo == null)
            {
                    return;
            }
            HwpCommand hwpCommand = combo.CommandRef as HwpCommand;
            if (hwpCommand == null)
            {
                return;
            }
            HwpFrameWidgetEventHandleHelper.OnDropDownFrameCombo(HwpFrame().FrameProxy, combo, hwpCommand.ActionId);
        }

        /// <summary>
        /// The font name combo opens its list like the other frame combos.
        /// </summary>
        public static void fontNameCombo_DropDownOpened(object sender, System.EventArgs e)
        {
            DropDownOpened(sender, e);
        }

        /// <summary>
        /// The clipboard list needs nothing when it is built; ClipboardListUpdater creates the
        /// clipboard viewer when a list is first shown.
        /// </summary>
        public static void clipboard_Initialized(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Nothing is held for the clipboard list, so nothing is released when it goes away.
        /// </summary>
        public static void clipboard_Uninitialized(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Uses the same filtering as DropDownOpened; the selection is handed on with the command's
        /// action id so the helper can tell which combo changed.
        /// </summary>
        public static void ComboBoxSelChange(object sender, System.EventArgs eventArgs)
        {
            Hnc.Controls.Widgets.Combo combo = sender as Hnc.Controls.Widgets.Combo;
            if (combo == null)
            {
                return;
            }
            HwpCommand hwpCommand = combo.CommandRef as HwpCommand;
            if (hwpCommand == null)
            {
                return;
            }
            HwpFrameWidgetEventHandleHelper.OnComboBoxSelChange(HwpFrame().FrameProxy, combo, hwpCommand.ActionId);
        }

        public static void InsertShapeList_ExecuteContextMenu(object sender, System.EventArgs eventArgs)
        {
            Widget widget = sender as Widget;
            ViewEventArgs viewEventArgs = eventArgs as ViewEventArgs;
            // ViewEventArgs carry the widget to anchor the menu at as their first added data;
            // without them the sender serves as both owner and anchor.
            if (viewEventArgs != null)
            {
                HwpApp.ContextMenuManager.Open("IDR_MENU_INSERTSHAPE",
                    widget, viewEventArgs.AddedDatas[0] as Widget);
            }
            else
            {
                HwpApp.ContextMenuManager.Open("IDR_MENU_INSERTSHAPE", widget, widget);
            }
        }

        public static void FormatStyleList_ExecuteContextMenu(object sender, System.EventArgs eventArgs)
        {
            Hnc.Controls.Widgets.List styleList = null;
            Widget senderWidget = sender as Widget;
            // Inside a toolbox gallery the style list is the child found by the IDC_FormatStyle
            // id; otherwise the sender itself is taken as the list.
            if (sender is Hnc.Controls.Widgets.ToolBoxGallery)
            {
                Hnc.Controls.Widgets.ToolBoxGallery gallry = sender as Hnc.Controls.Widgets.ToolBoxGallery;
                styleList = gallry.Find("IDC_FormatStyle", false) as Hnc.Controls.Widgets.List;
            }
            else
            {
                styleList = sender as Hnc.Controls.Widgets.List;
            }
            bool clearCharStyle = false;
            HwpFrame frame = Hwp.HwpFrameManager.Instance.Current;
            if (frame != null)
            {
                HwpMarker marker = frame.ActiveView.GetNative().GetMarker();
                // ApplyStyle is called with true and -1 and must return 1 before the clear item is
                // considered.
                int retApply = marker.ApplyStyle(true, -1);
                // Clearing is enabled only when the clicked index is positive and equals the
                // marker's positive style index. For example, index 3 with style 3 enables it,
                // while index 3 with style 2, or index 0, does not.
                if ((retApply == 1) && (styleList.ExecuteIndex > 0))
                {
                    int styleIndex = marker.GetStyle();
                    if (styleIndex > 0)
                    {
                        if (styleList.ExecuteIndex == styleIndex)
                        {
                            clearCharStyle = true;
                        }
                    }
                }
            }
            // The menu is loaded rather than opened by id, so its items can be enabled before it
            // is shown.
            Hnc.Controls.Views.ContextMenu contextMenu = HwpApp.ContextMenuManager.Load("IDR_STYLE_CTRL_MENU", false);
            contextMenu.EnableCommandItem("StyleClearCharStyle", clearCharStyle);
            // Deleting is enabled for any index from 1 up, whatever the marker reports; index 0
            // never enables it.
            contextMenu.EnableCommandItem("StyleWSDeleteContext", (styleList.ExecuteIndex >= 1));

            Hnc.Controls.Views.ViewEventArgs viewEventArgs = eventArgs as Hnc.Controls.Views.ViewEventArgs;
            if (viewEventArgs != null)
            {
                HwpApp.ContextMenuManager.Open(contextMenu, senderWidget, viewEventArgs.AddedDatas[0] as Widget);
            }
            else
            {
                HwpApp.ContextMenuManager.Open(contextMenu, senderWidget, senderWidget);
            }
        }
    }
}
