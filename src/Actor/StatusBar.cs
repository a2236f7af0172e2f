/*
 * Holds the actors behind status bar controls and the status bar context menu. The zoom actors
 * share one pattern: create the zoom action, fill a parameter set with its defaults, overwrite the
 * zoom type or the ratio, execute, then dispose the set and the action and return the execute
 * result. The fit actors derive the zoom type from the active view's current type, while the
 * increment and decrement actors compute a new ratio from the view's current ratio. The
 * context-menu actors inherit the maximum update priority. All but the preview page-info actor set
 * one named status bar item's visibility from the clicked menu's check state.
 */
using System.Linq;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hnc.Office.Dlg;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Actor
{
    /// <summary>
    /// Adds no members; all behaviour comes from HwpActionImplFrameActor.
    /// </summary>
    class StatusBarTrackChangeActor : HwpActionImplFrameActor
    {

    }

    class StatusBarTypingSpeedActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Delegates to the current frame's typing speed manager and always reports success.
            HwpFrameManager.Instance.Current.TypingSpeedManager.ConnectDramezaTaja();
            return true;
        }
    }

    class StatusBarFullScreenActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            // Only flips the current frame window's state; no action or parameter set is involved.
            frame.FrameWindow.ToggleWindowState();
            return true;
        }
    }

    /// <summary>
    /// Adds no members; behaviour comes from HwpActor.
    /// </summary>
    class StatusBarLayoutActor : HwpActor
    {

    }

    class StatusBarFitWidthActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;

            var zoomAction = HwpActionManager.GetInstance().CreateAction(34560);
            var zoomParamSet = new HncParameterSetModule.HncParameterSet(516);
            zoomAction.GetDefault(zoomParamSet);

            // Zoom types 5, 6 and 7 form one group that becomes 7, and any other current type
            // becomes 2. For example, a current type of 6 is written as 7, and a current type of 1
            // is written as 2.
            var zoomType = frame.LayoutManager.ActiveView.GetZoomType();
            var isPortraitFit = zoomType == 5u
                || zoomType == 6u
                || zoomType == 7u;
            zoomType = isPortraitFit == true
                ? 7u : 2u;
            // Only the zoom type is overwritten; every other value stays at the action's defaults.
            zoomParamSet.SetUInt(16385, 5, (int)zoomType);
            var ret = zoomAction.Execute(zoomParamSet);
            // The set and the action are disposed only after Execute, and the execute result is
            // what the run returns.
            zoomParamSet.Dispose();
            zoomAction.Dispose();
            return ret;
        }
    }

    class StatusBarFitPageActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;

            var zoomAction = HwpActionManager.GetInstance().CreateAction(34560);
            var zoomParamSet = new HncParameterSetModule.HncParameterSet(516);
            zoomAction.GetDefault(zoomParamSet);

            // Uses the same grouping as the fit-width actor with different targets: types 5, 6 and
            // 7 become 6, and anything else becomes 1. So a current type of 7 is written as 6, and
            // a type of 2 is written as 1.
            var zoomType = frame.LayoutManager.ActiveView.GetZoomType();
            var isPortraitFit = zoomType == 5u
                || zoomType == 6u
                || zoomType == 7u;
            zoomType = isPortraitFit == true
                ? 6u : 1u;
            zoomParamSet.SetUInt(16385, 5, (int)zoomType);
            var ret = zoomAction.Execute(zoomParamSet);
            zoomParamSet.Dispose();
            zoomAction.Dispose();
            return ret;
        }
    }

    class StatusBarSliderActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var zoomAction = HwpActionManager.GetInstance().CreateAction(34560);
            var zoomParamSet = new HncParameterSetModule.HncParameterSet(516);
            zoomAction.GetDefault(zoomParamSet);

            // Unlike the fit actors, this reads the current type from the action's default
            // parameter set, not from the active view. Types 5, 6 and 7 are written back as 5, and
            // every other type as 0.
            int zoomType = (int)zoomParamSet.GetUInt(16385);
            bool isUser = zoomType == 5
                || zoomType == 6
                || zoomType == 7;
            zoomType = isUser == true ?
                5 : 0;

            zoomParamSet.SetUInt(16385, 5
                , zoomType);

            var frame = HwpFrameManager.Instance.Current;
            // The sender must be a Slider. Its Value is cast to int and written as the ratio, so a
            // slider at 150 requests 150.
            var slider = args.Sender as Hnc.Controls.Widgets.Slider;
            zoomParamSet.SetUInt(16386, 2, (int)slider.Value);

            var ret = zoomAction.Execute(zoomParamSet);
            zoomParamSet.Dispose();
            zoomParamSet = null;
            zoomAction.Dispose();
            return ret;
        }
    }

    class StatusBarZoomIncActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            // An invalid active view ends the run with false before any action is created.
            if (!frame.ActiveView.IsValid())
                return false;
            uint nScale = frame.ActiveView.GetNative().GetHwpView().GetZoomRatio();
            // Speedup command types step by 10, and other command types step by 5. The ratio is
            // rounded down to a multiple of the step and then moved up one step: 103 becomes 110
            // with step 10 or 105 with step 5, and 100 also becomes 110 or 105.
            if (args.CommandType == CommandType.Speedup1 ||
                args.CommandType == CommandType.Speedup2)
            {
                nScale = (nScale / 10 + 1) * 10;
            }
            else
            {
                nScale = (nScale / 5 + 1) * 5;
            }

            // The result is held within 10 to 500. For example, a ratio of 500 stepped by 10 gives
            // 510, which is cut back to 500.
            nScale = (uint)MathUtil.Max(10, nScale);
            nScale = (uint)MathUtil.Min(500, nScale);

            var zoomAction = HwpActionManager.GetInstance().CreateAction(34560);
            var zoomParamSet = new HncParameterSetModule.HncParameterSet(516);
            zoomAction.GetDefault(zoomParamSet);

            // Only the ratio is written; the zoom type stays at its default value.
            zoomParamSet.SetUInt(16386, 2, (int)nScale);

            var ret = zoomAction.Execute(zoomParamSet);
            zoomParamSet.Dispose();
            zoomParamSet = null;
            zoomAction.Dispose();
            return ret;
        }
    }

    class StatusBarZoomDecActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            if (!frame.ActiveView.IsValid())
                return false;
            // Mirrors the increment by rounding down to a multiple of the step and then going one
            // step lower. So 103 becomes 90 with step 10 or 95 with step 5, and 100 also becomes
            // 90 or 95.
            uint nScale = frame.ActiveView.GetNative().GetHwpView().GetZoomRatio();
            if (args.CommandType == CommandType.Speedup1 ||
                args.CommandType == CommandType.Speedup2)
            {
                nScale = (nScale / 10 - 1) * 10;
            }
            else
            {
                nScale = (nScale / 5 - 1) * 5;
            }

            // Uses the same 10 to 500 bounds as the increment. A ratio of 600 stepped down by 10
            // gives 590, which is cut to 500.
            nScale = (uint)MathUtil.Max(10, nScale);
            nScale = (uint)MathUtil.Min(500, nScale);

            var zoomAction = HwpActionManager.GetInstance().CreateAction(34560);
            var zoomParamSet = new HncParameterSetModule.HncParameterSet(516);
            zoomAction.GetDefault(zoomParamSet);

            zoomParamSet.SetUInt(16386, 2, (int)nScale);

            var ret = zoomAction.Execute(zoomParamSet);
            zoomParamSet.Dispose();
            zoomParamSet = null;
            zoomAction.Dispose();
            return ret;
        }
    }

    class StatusBarCapslockActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Does nothing and reports success.
            return true;
        }
    }

    class HwpStatusBarCtxActor : HwpFrameActor
    {
        /// <summary>
        /// Every context-menu actor below inherits this maximum update priority.
        /// </summary>
        protected override FrameWindow.UpdatePriority OnGetUpdatePriority()
        {
            return FrameWindow.UpdatePriority.Max;
        }
    }

    class StatusBarPageInfoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The new visibility is true when IsChecked is null or false, and false when it is
            // true. So an unchecked menu shows the item and a checked one hides it. A sender that
            // is not ICheckable changes nothing, and the run returns true either way.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "PageInfo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarColumnNoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule as the page-info actor to the "ColumnNo" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "ColumnNo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarLineInfoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "LineInfo" item; a non-ICheckable sender is
            // ignored.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "LineInfo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarCharUnitCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "CharUnit" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "CharUnit", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarCharacterInfoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "CharacterInfo" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "CharacterInfo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarControlInfoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "ControlInfo" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "ControlInfo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarViewTypeCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "ViewType" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "ViewType", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarOverCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "Over" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "Over", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarCapslockCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the item keyed "Caps", which differs from this
            // actor's own name.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "Caps", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarTrackChangeCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "TrackChange" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "TrackChange", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarTypingSpeedCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "TypingSpeed" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "TypingSpeed", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }
    
    class StatusBarMacroPauseCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "MacroPause" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "MacroPause", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarMacroStopCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "MacroStop" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "MacroStop", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarViewModeCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "ViewMode" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "ViewMode", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarZoomSliderCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "ZoomSlider" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "ZoomSlider", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarZoomInfoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the "ZoomInfo" item.
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "ZoomInfo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class StatusBarAddOnCountMenuActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Applies the same check-state rule to the item keyed "AddOnInfo".
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                var frame = HwpFrameManager.Instance.Current;
                frame.StatusbarManager.SetVisible(
                    "AddOnInfo", menu.IsChecked.HasValue == false
                    || menu.IsChecked.Value == false);
            }
            return true;
        }
    }

    class PreviewStatusBarPageInfoCtxActor : HwpStatusBarCtxActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The view is looked up by id in the current frame's status bar panel, with true as
            // the second argument. If no view is found, the visibility step is skipped, but the
            // menu check is still toggled.
            IView view = HwpApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_PreviewStatusBarPageInfo", true);
            
            if (view != null)
            {
                // Any visibility other than Visible counts as hidden and becomes Visible, and
                // Visible becomes Collapsed.
                bool visible = view.Visibility == AttrType.Visibility.Visible ? true : false;
                visible = !visible;
                view.Visibility = visible == true ? 
                    AttrType.Visibility.Visible : AttrType.Visibility.Collapsed;
            }
            
            var menu = args.Sender as ICheckable;
            if (menu != null)
            {
                // The check mark is flipped here directly, and a null state stays null.
                menu.IsChecked = menu.IsChecked.HasValue == false ? null
                    : !menu.IsChecked.Value;
            }
            return true;
        }
    }
}
