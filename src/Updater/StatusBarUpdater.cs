/*
 * Refreshes the status-bar items of the current frame. Most items return early unless a frame is
 * current and its StatusbarManager reports their key as visible. They then pass the widget, cast
 * to Button, to FrameProxy.UpdateAction with the ActionId of the widget's HwpCommand. Typing speed
 * builds its caption itself, and the macro items go through OnVisible using the updater's own
 * ActionId. Full screen, fit width and fit page set IsChecked from the window state or zoom type,
 * and Layout defers to the base OnUpdate. Layout, fit width and fit page all test the same
 * "ViewMode" key.
 */
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp.Updater
{
    #region StatusBar - PageInfo
    class StatusBarPageInfoUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Every status item skips work while hidden or while no frame is current.
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("PageInfo"))
                return;
            // CommandRef must be an HwpCommand because its ActionId tells the frame proxy which
            // action fills this item.
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            // The frame proxy updates the button for that action id; this class sets no caption or
            // state itself.
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - ColumnNo
    class StatusBarColumnNoUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same pattern as PageInfo, gated on the "ColumnNo" status-bar key.
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ColumnNo"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - LineInfo
    class StatusBarLineInfoUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same pattern, gated on the "LineInfo" key.
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("LineInfo"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - CharUnit
    class StatusBarCharUnitUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("CharUnit"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - CharacterInfo
    class StatusBarCharacterInfoUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same pattern, gated on the "CharacterInfo" key.
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("CharacterInfo"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - ControlInfo
    class StatusBarControlInfoUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ControlInfo"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - ViewType
    class StatusBarViewTypeUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same pattern, gated on the "ViewType" key.
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ViewType"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - Over
    class StatusBarOverUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("Over"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - TrackChange
    class StatusBarTrackChangeUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Same pattern, gated on the "TrackChange" key.
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("TrackChange"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpCommand cmd = widget.CommandRef as HwpCommand;
            Button but = widget as Button;
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(cmd.ActionId, but);
        }
    }
    #endregion

    #region StatusBar - TypingSpeed
    class StatusBarTypingSpeedUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // The DisableTypingNumber option forces the item hidden. When the option is off, the
            // current visibility is kept, so an item already hidden elsewhere also stops at the
            // check below.
            widget.Visibility = HwpApp.Framework.IsOption("DisableTypingNumber") ? Hnc.Controls.AttrType.Visibility.Hidden : widget.Visibility;

            if (widget.Visibility == Hnc.Controls.AttrType.Visibility.Hidden)
            {
                return;
            }


            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("TypingSpeed"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;
            HwpUIHelper uiHelper = HwpFrameManager.Instance.Current.GetUIHelper();
            if (uiHelper == null)
                return;
            Button but = widget as Button;
            // The resource string "IDS_StatusBarTypingSpeedFormat" is used as a composite format
            // with the helper's typing speed as its only argument. The result is set as the
            // caption directly, with no UpdateAction call.
            string str = string.Format(HwpApp.StringManager.GetString("IDS_StatusBarTypingSpeedFormat", false),
                uiHelper.GetTypingSpeed());
            but.Caption = str;
        }
    }
    #endregion

    #region StatusBar - MacroPause
    class StatusBarMacroPauseUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Routes updates through OnVisible so that a regular update and a visibility change
            // refresh the macro item the same way.
            OnVisible(widget);
        }

        protected override void OnVisible(Widget widget)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("MacroPause"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;

            Button but = widget as Button;
            // Uses the updater's own ActionId rather than the one on CommandRef; CommandRef only
            // has to be an HwpCommand to pass the check above.
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(ActionId, but);
        }
    }
    #endregion
    #region StatusBar - MacroStop
    class StatusBarMacroStopUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            OnVisible(widget);
        }

        protected override void OnVisible(Widget widget)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("MacroStop"))
                return;
            if (widget == null || !(widget.CommandRef is HwpCommand))
                return;

            Button but = widget as Button;
            // Same as MacroPause, gated on the "MacroStop" key and using this updater's own
            // ActionId.
            HwpFrameManager.Instance.Current.FrameProxy.UpdateAction(ActionId, but);
        }
    }
    #endregion
    #region StatusBar - FullScreen
    class StatusBarFullScreenUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;
            // The button counts as full screen exactly when the frame window is Maximized. Unlike
            // the other items, there is no status-bar visibility check here.
            bool isFullScreen = (frame.FrameWindow.GetWindowState() == System.Windows.WindowState.Maximized) ? true : false;
            if (widget is Button)
            {
                Button button = widget as Button;
                button.IsChecked = isFullScreen;
            }
        }
    }
    #endregion
    #region StatusBar - Layout
    class StatusBarLayoutUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ViewMode"))
                return;
            // Once the ViewMode key is visible, the whole update is left to the base
            // HwpUpdater.OnUpdate.
            base.OnUpdate(widget, flag);
        }
    }
    #endregion
    #region StatusBar - FitWidth
    class StatusBarFitWidthUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ViewMode"))
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            // With no active view, the button keeps whatever checked state it had.
            if (frame.LayoutManager.ActiveView == null)
                return;

            uint zoomType = (uint)(frame.LayoutManager.ActiveView.GetZoomType());
            // Fit width is checked for both the ZoomWidth and Zoom zoom types.
            bool isChecked = (zoomType == (uint)LayoutViewZoomType.ZoomWidth ||
                zoomType == (uint)LayoutViewZoomType.Zoom);
            if (widget is Button)
            {
                Button button = widget as Button;
                button.IsChecked = isChecked;
            }
        }
    }
    #endregion
    #region StatusBar - FitPage
    class StatusBarFitPageUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwpFrameManager.Instance.Current == null || !HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ViewMode"))
                return;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame.LayoutManager.ActiveView == null)
                return;

            uint zoomType =  (uint)(frame.LayoutManager.ActiveView.GetZoomType());
            // Fit page is checked for the Page and ZoomColumn zoom types, which do not overlap
            // with the two fit-width types.
            bool isChecked = (zoomType == (uint)LayoutViewZoomType.Page ||
                zoomType == (uint)LayoutViewZoomType.ZoomColumn);
            if (widget is Button)
            {
                Button button = widget as Button;
                button.IsChecked = isChecked;
            }
        }
    }
    #endregion
}
