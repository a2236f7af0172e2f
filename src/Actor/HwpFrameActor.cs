/*
 * Forwards changes from frame toolbar widgets (combo, spin combo and spin) to
 * HwpFrameWidgetEventHandleHelper, together with the current frame's proxy and the actor's
 * ActionId. The spin actors map the command type to a SpinMode: SF_SPIN_INC to increasing,
 * SF_SPIN_DEC to decreasing, and any other type to a value change. SF_SPIN_BEGIN is dropped with
 * false before anything is sent. A sender of the wrong widget type returns false. The named
 * subclasses add no members and inherit these behaviors unchanged.
 */
namespace Hwp.Actor
{

    class HwpFrameComboActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // The frame is not null-checked; its FrameProxy is read directly.
            var frame = HwpFrameManager.Instance.Current;
            Hnc.Controls.Widgets.Combo combo = args.Sender as Hnc.Controls.Widgets.Combo;
            if (combo == null)
            {
                return false;
            }
            HwpAppModule.HwpFrameWidgetEventHandleHelper.OnComboBoxSelChange(frame.FrameProxy, combo, ActionId);

            return true;
        }
    }

    class CharWidthComboActor : HwpFrameComboActor
    {
    }

    class CharSpacingComboActor : HwpFrameComboActor
    {
    }

    class HwpFrameSpinComboActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            Hnc.Controls.Widgets.SpinCombo spinCombo = args.Sender as Hnc.Controls.Widgets.SpinCombo;
            if (spinCombo == null)
            {
                return false;
            }

            // A spin start sends nothing and reports false.
            if (args.CommandType == Hnc.Controls.CommandType.SF_SPIN_BEGIN)
            {
                return false;
            }

            if (args.CommandType == Hnc.Controls.CommandType.SF_SPIN_INC)
            {
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnSpinComboSelChange(frame.FrameProxy, spinCombo, ActionId,
                    (int)HwpAppModule.SpinMode.SpinIncreasing);
            }
            else if (args.CommandType == Hnc.Controls.CommandType.SF_SPIN_DEC)
            {
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnSpinComboSelChange(frame.FrameProxy, spinCombo, ActionId,
                    (int)HwpAppModule.SpinMode.SpinDecreasing);
            }
            else
            {
                // Every command type other than increment or decrement, such as a typed value, is
                // sent as ValueChanging.
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnSpinComboSelChange(frame.FrameProxy, spinCombo, ActionId,
                    (int)HwpAppModule.SpinMode.ValueChanging);
            }

            return true;
        }
    }

    class FontSizeComboActor : HwpFrameSpinComboActor
    {
    }

    class LineSpaceComboActor : HwpFrameSpinComboActor
    {
    }

    class HwpFrameSpinActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            Hnc.Controls.Widgets.Spin spin = args.Sender as Hnc.Controls.Widgets.Spin;
            if (spin == null)
            {
                return false;
            }
            // Same mapping as the spin combo above, but sent through OnSpinChange.
            if (args.CommandType == Hnc.Controls.CommandType.SF_SPIN_BEGIN)
            {
                return false;
            }

            if (args.CommandType == Hnc.Controls.CommandType.SF_SPIN_INC)
            {
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, spin, ActionId,
                    (int)HwpAppModule.SpinMode.SpinIncreasing);
            }
            else if (args.CommandType == Hnc.Controls.CommandType.SF_SPIN_DEC)
            {
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, spin, ActionId,
                    (int)HwpAppModule.SpinMode.SpinDecreasing);
            }
            else
            {
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy, spin, ActionId,
                    (int)HwpAppModule.SpinMode.ValueChanging);
            }

            return true;
        }
    }

    class PrevParaSpaceActor : HwpFrameSpinActor
    {
    }

    class NextParaSpaceActor : HwpFrameSpinActor
    {
    }
}
