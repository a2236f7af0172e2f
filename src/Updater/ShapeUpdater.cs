/*
 * Updates shape-related ribbon controls from the current frame: the fill overlay gallery and the
 * connection line type buttons. The overlay list reports item counts for its sample and user
 * groups, maps list ids to group indexes, and asks the helper for the selected index by ActionId.
 * The connection line updaters ask the frame proxy whether the action is enabled. They check a
 * button when the selection's connection line type falls within that button's family of three
 * types.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using HwpAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Util;
using HwpEngineWrapper;

namespace Hwp.Updater
{
    class ShapeBevelOptionDlgUpdater : HwpShapeUpdater
    {
        public ShapeBevelOptionDlgUpdater() : base() { }
    }

    class ShapeFillOverlayNoneUpdater : ShapeEffectNoneUpdater
    {
        public ShapeFillOverlayNoneUpdater() : base() { }
    }

    class ShapeFillOverlayListUpdater : HwpListOwnerDrawUpdater
    {
        public ShapeFillOverlayListUpdater()
        {
            // Overlay thumbnails are drawn at 43 by 43.
            this.ImageWidth = 43;
            this.ImageHeight = 43;
        }

        /// <summary>
        /// Returns -1 for a null or unknown id, or when there is no frame or helper; otherwise
        /// returns the helper's count for the id's group.
        /// </summary>
        protected override int OnGetItemCount(String id)
        {
            if (id == null)
            {
                return -1;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            switch (id)
            {
                case "IDC_Sample":
                    return helper.GetFillOverlayCount((int)GroupType.Sample);
                case "IDC_User":
                    return helper.GetFillOverlayCount((int)GroupType.User);
            }

            return -1;
        }

        /// <summary>
        /// IDC_Sample and IDC_User map to their GroupType values; any other id gives -1.
        /// </summary>
        protected override int OnGetGroupIndex(String id)
        {
            if (id == null)
            {
                return -1;
            }

            switch (id)
            {
                case "IDC_Sample":
                    return (int)GroupType.Sample;
                case "IDC_User":
                    return (int)GroupType.User;
            }

            return -1;
        }

        protected override int OnGetSelectedIndex(String id)
        {
            if (id == null)
            {
                return -1;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return -1;
            }

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            // Apart from the null check, the id is not used: the selection depends only on this
            // updater's ActionId, so both groups receive the same index.
            return helper.GetShapeEffectUIIndex(ActionId);
        }
    }

    class ChangeConnectionLineListUpdater : HwpUpdater
    {
        /// <summary>
        /// Sets the widget's enabled state from UpdateAction. For checkable widgets bound to an
        /// action, it also checks the widget when IsSameConnectionLineType accepts the current
        /// type.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }
            bool bEnable = true;
            bool bChecked = false;

            int actionid = ActionId;
            // With no ActionId, the straight-line action is queried instead, so the list widget
            // still gets an enabled state.
            if (actionid == 0)
            {
                actionid = (int)(ActionID.ACTION_ID_CHANGE_CONNECTION_LINE_TYPE_LINE);
            }
            frame.FrameProxy.UpdateAction(actionid, ref bEnable, ref bChecked);
            
            // A negative ActionId skips setting IsEnabled.
            if (actionid > 0)
            {
                widget.IsEnabled = bEnable;
            }
            // ActionId is tested here, not the fallback actionid, so a widget with no action id is
            // never checked.
            if (widget is ICheckable && ActionId != 0)
            {
                ICheckable checkable = widget as ICheckable;
                HwpUIHelper helper = frame.GetUIHelper();
                if (helper != null)
                {
                    checkable.IsChecked = this.IsSameConnectionLineType(helper.GetConnectionLineType());
                }
            }
        }

        /// <summary>
        /// The base accepts no type, so a plain list updater never checks its widget.
        /// </summary>
        protected virtual bool IsSameConnectionLineType(int type)
        {
            return false;
        }
    }

    class ChangeConnectionLineTypeLineUpdater : ChangeConnectionLineListUpdater
    {
        protected override bool IsSameConnectionLineType(int type)
        {
            // The straight family covers the plain, no-arrow and one-way straight types.
            if (type == (int)Connectionline.STRAIGHT_TYPE ||
                type == (int)Connectionline.NO_ARROW_LINE_TYPE ||
                type == (int)Connectionline.ONE_WAY_LINE_TYPE)
                return true;
            return false;
        }
    }

    class ChangeConnectionLineTypeCornerLineUpdater : ChangeConnectionLineListUpdater
    {
        protected override bool IsSameConnectionLineType(int type)
        {
            // The elbow family covers the elbow, no-arrow corner and one-way corner types.
            if (type == (int)Connectionline.ELBOW_TYPE ||
                type == (int)Connectionline.NO_ARROW_CORNER_LINE_TYPE ||
                type == (int)Connectionline.ONE_WAY_CORNER_LINE_TYPE)
                return true;
            return false;
        }
    }

    class ChangeConnectionLineTypeCurveUpdater : ChangeConnectionLineListUpdater
    {
        protected override bool IsSameConnectionLineType(int type)
        {
            // The curve family covers the curve, no-arrow curve and one-way curve types.
            if (type == (int)Connectionline.CURVE_TYPE ||
                type == (int)Connectionline.NO_ARROW_CURVE_LINE_TYPE ||
                type == (int)Connectionline.ONE_WAY_CURVE_LINE_TYPE)
                return true;
            return false;
        }
    }
}
