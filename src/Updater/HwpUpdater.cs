/*
 * Base updater that sets a widget's enabled, visible and checked state from an action id. Update
 * takes the id from the widget's HwpCommand, returning early when the flag does not match the
 * command's UpdateFlag; otherwise it calls OnInitActionId. It then sets IsEnabled from
 * OnIsEnabled. A disabled widget gets only OnVisible and, for a List, a cleared selection. An
 * enabled widget gets OnInit, OnVisible and OnUpdate, in that order.
 */
using HwpEngineWrapper;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;

namespace Hwp.Updater
{
    class HwpUpdater : IUpdater
    {
        /// <summary>
        /// Shared by all hooks in one Update call. The base OnInitActionId leaves the previous
        /// value in place.
        /// </summary>
        protected int ActionId { get; set; }

        public virtual void Update(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpCommand command = null;

            // widget에 CommandRef가 있을 경우 ActionId와 UpdateFlag 할당
            if (widget.CommandRef is HwpCommand)
            {
                command = (widget.CommandRef as HwpCommand);

                ActionId = command.ActionId;

                if (IsUpdaterRun(flag, command.UpdateFlag) == false)
                {
                    return;
                }
            }
            else
            {
                OnInitActionId();
            }

            // The widget's IsEnabled is assigned before either branch runs, so OnVisible overrides
            // can read it.
            if ((widget.IsEnabled = this.IsEnabled(command)) == false)
            {
                this.OnVisible(widget);

                this.UnselectWidget(widget);

                return;
            }
            else
            {
                this.OnInit(widget);

                this.OnVisible(widget);

                this.OnUpdate(widget, flag);
            }
        }

        protected virtual void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;

            if (frame == null)
                return;

            bool enabled = true, check = false;

            // Asks the current frame for the action's enabled and checked state. An id of zero or
            // less keeps the widget's enabled state but still sets the check, which stays false
            // unless the frame changes it.
            frame.FrameProxy.UpdateAction(ActionId, ref enabled, ref check);

            if (ActionId > 0)
                widget.IsEnabled = enabled;

            if (widget is ICheckable)
            {
                var checkable = widget as ICheckable;

                checkable.IsChecked = check;
            }
        }

        protected virtual bool OnIsEnabled()
        {
            // Ids of zero or less always count as enabled.
            return ActionId <= 0 ||
                HwpActionManager.GetInstance().IsEnabledAction(ActionId);
        }

        protected virtual void OnVisible(Widget widget)
        {
        }
 
        protected virtual void OnInit(Widget widget)
        {
        }

        protected virtual void OnInitActionId()
        {
        }

        private bool IsEnabled(HwpCommand command)
        {
            return OnIsEnabled();
        }

        private void UnselectWidget(Widget widget)
        {
            if (widget == null)
                return;

            if (widget is Hnc.Controls.Widgets.List)
            {
                var list = widget as Hnc.Controls.Widgets.List;

                // -1 clears the selection, so a disabled list shows nothing selected.
                list.SelectedIndex = -1;
            }
        }

        private bool IsUpdaterRun(int flag, int checkFlag)
        {
            // A flag of -1 forces the update for every command; otherwise UpdateFlag.IsContain
            // decides from the command's own flag.
            if (flag == -1)
                return true;

            if (UpdateFlag.IsContain(flag, checkFlag))
                return true;

            return false;
        }
    }
}
