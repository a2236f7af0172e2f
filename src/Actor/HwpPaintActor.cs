/*
 * Paint toolbar actors. A slider sends its value as a transparency change, and a "none" actor
 * sends a null color. The abstract HwpSelectEditableActor maps a selection in an ISelectEditable
 * widget to a group and item index, lets subclasses adjust them, then resolves a parameter set and
 * an action id and runs the action. The hooks are IsMenuItem, OnGetGroupIndex, OnModifyIndex,
 * OnGetParameterSet and OnGetActionId; each default can be overridden on its own.
 */
namespace Hwp.Actor
{
    class HwpFrameTranparencyActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            Hnc.Controls.Widgets.Slider slider = args.Sender as Hnc.Controls.Widgets.Slider;
            if (slider != null)
            {
                // The slider's Cur is cast to int before it is sent.
                HwpAppModule.HwpFrameWidgetEventHandleHelper.OnTranparencyChange(frame.FrameProxy, (int)slider.Cur, ActionId);
                return true;
            }
            return false;
        }
    }

    class HwpColorNoneActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            // A null color is what signals "no color" to the helper.
            HwpAppModule.HwpFrameWidgetEventHandleHelper.OnColorChange(frame.FrameProxy, null, ActionId);
            return true;
        }
    }

    abstract class HwpSelectEditableActor : HwpFrameActor
    {
        /// <summary>
        /// Read by the default OnGetParameterSet; subclasses must assign it.
        /// </summary>
        protected HwpAppModule.ParameterType ParameterType { get; set; }

        /// <summary>
        /// The item picked in the last run with a non-negative item index.
        /// </summary>
        protected Hnc.Controls.Data DataItem { get; set; }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }
            Hnc.Controls.Widgets.ISelectEditable selectEditable = null;
            // For menu items the widget is taken from AddedDatas[1] rather than from the sender.
            if (IsMenuItem())
            {
                selectEditable = args.AddedDatas[1] as Hnc.Controls.Widgets.ISelectEditable;
            }
            else
            {
                selectEditable = args.Sender as Hnc.Controls.Widgets.ISelectEditable;
            }
            if (selectEditable == null)
            {
                return false;
            }
            int groupIndex = OnGetGroupIndex(selectEditable.Id);
            // A group index of -1 aborts with false; the default hook always returns 0.
            if (groupIndex == -1)
            {
                return false;
            }
            int itemIndex = selectEditable.SelectedIndex;
            // The hook may rewrite both indices, and the values after this call drive the rest of
            // the run.
            OnModifyIndex(selectEditable as Hnc.Controls.Widgets.Widget, selectEditable.Id, ref groupIndex, ref itemIndex);

            // A negative index does not set DataItem, so it keeps its value from any earlier run.
            if (itemIndex >= 0)
            {
                DataItem = selectEditable.GetItemAt(itemIndex);
            }

            HncParameterSetModule.HncParameterSet set = OnGetParameterSet(groupIndex, itemIndex);

            // By default an item index of -1 gives action id -1, so nothing runs and true is
            // returned.
            int actionID = OnGetActionId(groupIndex, itemIndex);
            HncParameterSetModule.HncAction action = null;
            bool ret = true;
            if (actionID != -1)
            {
                // Without a set, the action runs through the frame with no parameters, and nothing
                // needs disposing.
                if (set == null)
                {
                    frame.DoAction(actionID);
                }
                else
                {
                    action = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(actionID);
                    if (action == null)
                    {
                        return false;
                    }

                    if (ret)
                    {
                        ret = action.Execute(set);
                    }

                    // The set from OnGetParameterSet is owned here and disposed together with the
                    // action.
                    action.Dispose();
                    set.Dispose();
                }
            }

            return ret;
        }

        protected virtual int OnGetGroupIndex(string id)
        {
            return 0;
        }

        protected virtual void OnModifyIndex(Hnc.Controls.Widgets.Widget sender, string id,  ref int groupIndex, ref int itemIndex)
        {

        }

        /// <summary>
        /// Returns null when there is no frame or UI helper, which sends OnRun down the
        /// parameterless DoAction path.
        /// </summary>
        protected virtual HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return null;
            }
            HwpAppModule.HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return null;
            }

            return uiHelper.GetParameterSet(ParameterType, groupIndex, itemIndex);
        }

        /// <summary>
        /// Only -1 is rejected; for example, -2 still returns ActionId.
        /// </summary>
        protected virtual int OnGetActionId(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return -1;
            }
            else
            {
                return ActionId;
            }
        }

        protected virtual bool IsMenuItem()
        {
            return false;
        }
    }
}
