/*
 * Seven ruler actors each send one fixed command id to the horizontal ruler of the current frame's
 * active view. Every class first checks that the active view is an HwpAppView, and any other view
 * makes the call a no-op. All of them return true whether or not the command was sent, so the
 * result does not show which case happened. The ids are not in class order: the left, center,
 * decimal and right tab actors use consecutive ids in that order.
 */
using Hnc.Controls;

using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class InsertLeftTabForRulerActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The is test guards the cast below. Without it, a view of another type would make the
            // as cast yield null, and the GetHorzRuler call would then throw.
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1676u);
            return true;
        }
    }

    class InsertRightTabForRulerActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1679u);
            return true;
        }
    }

    class InsertCenterTabForRulerActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1677u);
            return true;
        }
    }

    class InsertDecimalTabForRulerActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1678u);
            return true;
        }
    }

    class RemoveAllTabsForRulerActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1680u);
            return true;
        }
    }

    class TabSettingForRulerDlgActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1681u);
            return true;
        }
    }

    class ParaForRulerDlgActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (HwpFrameManager.Instance.Current.ActiveView is HwpAppView)
                (HwpFrameManager.Instance.Current.ActiveView as HwpAppView).GetHorzRuler().OnCommand(1682u);
            return true;
        }
    }
}
