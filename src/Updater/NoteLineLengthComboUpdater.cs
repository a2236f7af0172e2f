/*
 * The length combo adds nothing to HwpFrameUpdater. The length spin gets the default unit once per
 * updater instance and then InitSpin with its command's action id, and it rereads the unit on
 * flagged updates.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater 
{
	class NoteLineLengthComboUpdater : HwpFrameUpdater
    {
    }

	class NoteLineLengthSpinUpdater : HwpFrameUpdater
	{
        //
        // flag
        bool init = false;

        protected override void OnInit(Widget widget)
        {
            Spin spinWidget = widget as Spin;
            if (spinWidget == null) return;

            // Here the unit is set before the command check, so a spin without an HwpCommand still
            // gets it.
            if (this.init == false)
            {
                spinWidget.Unit = widget.Engine.Framework.GetDefaultUnit();
                this.init = true;
            }

            HwpCommand cmd = spinWidget.CommandRef as HwpCommand;
            if (cmd == null)
            {
                return;
            }

            HwpAppModule.HwpFrameWidgetEventHandleHelper.InitSpin(HwpFrameManager.Instance.Current.FrameProxy, spinWidget, cmd.ActionId);
        }

        public override void Update(Widget widget, int flag)
        {
            Spin spin = widget as Spin;
            if (spin == null) return;

            if (UpdateFlag.IsContainExceptAll(flag, 8))
            {
                spin.Unit = widget.Engine.Framework.GetDefaultUnit();
            }

            base.Update(widget, flag);
        }
    }
}
