/*
 * Memo color, style and width updaters, all adding nothing to HwpFrameUpdater except
 * MemoWidthUpdater. That one sets the width spin's range and base unit on init and keeps its
 * display unit in line with the framework default.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater 
{
	class MemoLineColorListUpdater : HwpFrameUpdater
    {

    }

	class MemoLineColorUpdater : HwpFrameUpdater
	{


    }

    class MemoSelectColorListUpdater : HwpFrameUpdater
    {
    }

    class MemoSelectColorUpdater : HwpFrameUpdater
    {
    }

    class MemoFillColorListUpdater : HwpFrameUpdater
    {
    }

    class MemoFillColorUpdater : HwpFrameUpdater
    {

    }


    class MemoDashStyleListUpdater : HwpFrameUpdater
    {

    }

    class MemoPenWidthStyleListUpdater : HwpFrameUpdater
    {

    }
    class MemoWidthUpdater : HwpFrameUpdater
    {
        //
        // flag
        bool init = false;

        /// <summary>
        /// The default unit is applied only on the first OnInit that gets past the command check,
        /// tracked by init, so later inits leave it alone. Update rereads it when
        /// UpdateFlag.IsContainExceptAll(flag, 8) holds.
        /// </summary>
        protected override void OnInit(Widget widget)
        {
            Spin spin = widget as Spin;
            if (spin == null) return;

            HwpCommand cmd = spin.CommandRef as HwpCommand;
            if (cmd == null)
            {
                return;
            }

            // The range and base unit are set only when the spin carries an HwpCommand, and the
            // bounds are 50 and 210 passed through ConvertMiliToHwpUnit.
            spin.BaseUnit = 7200;
            spin.Min = HwpEngineWrapper.HwpEngineUtil.ConvertMiliToHwpUnit(50);
            spin.Max = HwpEngineWrapper.HwpEngineUtil.ConvertMiliToHwpUnit(210);


            if (this.init == false)
            {
                spin.Unit = widget.Engine.Framework.GetDefaultUnit();
                this.init = true;
            }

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
