/*
 * Provides a gate that blocks a fixed set of actions for "previous" commands, and an abstract
 * numeric-widget actor. For non-previous commands, that actor builds a parameter set from the
 * widget's value through a subclass hook and executes it on the current frame.
 */
namespace Hwp.Actor
{
    class HwpActorExcutable
    {
        public static bool IsRealExcutive(Hnc.Controls.RunEventArgs args, int actionId)
        {
            // Non-previous commands always pass; previous commands are blocked only for the listed
            // paste, drawing group/ungroup and balloon size actions.
            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
            {
                switch (actionId)
                {
                    case (int)Dlg.ActionID.ACTIONID_PASTE:
                    case (int)Dlg.ActionID.ACTIONID_PASTE_SPECIAL:
                    case (int)Dlg.ActionID.ACTIONID_PASTE_OPTIONS:
                    case (int)Dlg.ActionID.ACTIONID_DRAWING_GROUP:
                    case (int)Dlg.ActionID.ACTIONID_SIZE_BALLOON_HORZ:

                    case (int)Dlg.ActionID.ACTIONID_DRAWING_UNGROUP:
                    {
                        return false;
                    }
                    
                }
            }
            return true;
        }
    }

    abstract class HwpNumberEditableActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
            {
                return false;
            }

            if (!HwpActorExcutable.IsRealExcutive(args, ActionId))
            {
                return false;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.INumberEditable numberEdit = args.Sender as Hnc.Controls.Widgets.INumberEditable;
            if (numberEdit == null)
            {
                return false;
            }

            double value = numberEdit.Value;
            // A subclass returns null to skip execution; the run still reports true.
            HncParameterSetModule.HncParameterSet set = OnGetParameterSet(value);
            if (set != null)
            {
                frame.ExecuteSetAction(ActionId, set);
                // The set is disposed right after ExecuteSetAction, so the frame must not keep it
                // past that call.
                set.Dispose();
                set = null;
            }
            return true;
        }

        /// <summary>
        /// Builds the set for the widget's current numeric value, or returns null to skip
        /// execution.
        /// </summary>
        protected abstract HncParameterSetModule.HncParameterSet OnGetParameterSet(double value);
    }
}
