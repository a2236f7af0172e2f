/*
 * Applies a connector type to the current drawing object. A parameter set is filled with the
 * action's defaults, and the type id comes from the sender's selected list item, or from a fixed
 * constant in subclasses. The action runs only when that id is positive. The action and the set
 * are disposed before returning, whichever branch was taken.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HncParameterSetModule;
using HwpAppModule;
using Hwp.Dlg;


namespace Hwp.Actor
{
    class ChangeConnectionLineListActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            HncParameterSet pset = new HncParameterSet(518);
            HncAction action = HwpActionManager.GetInstance().CreateAction(this.ActionId);
            
            bool ret = false;
            // GetDefault must succeed before the set is used; if it fails, nothing runs and the
            // result stays false.
            if (action != null && action.GetDefault(pset))
            {                
                int iControlId = 0;
                iControlId = GetChangedCtrlID(args.Sender);
 
                // An id of zero, or the -1 returned for a sender that is not a list, skips
                // execution, so the run returns false.
                if (iControlId > 0)
                {
                    pset.SetUInt((int)Hwp.ParameterItemId.Shape.ConnecType, (byte)ParameterItemType.Global, iControlId);
                    ret = action.Execute(pset);
                }

            }

            // Disposal happens after the branch, so it covers the failed GetDefault case as well
            // as the executed one.
            if (action != null)
                action.Dispose();
            pset.Dispose();

            return ret;            
        }

        protected virtual int GetChangedCtrlID(Widget sender)
        {
            ISelectEditable list = null;
            list = sender as ISelectEditable;
            if (list == null)
            {
                return -1;
            }

            // The selected item's Tag holds the type id as text, so a Tag of "3" yields 3.
            return Int32.Parse(list.GetItemAt(list.SelectedIndex).Tag.ToString());
        }


    }
}
