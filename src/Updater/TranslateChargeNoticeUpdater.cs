/*
 * Overrides Update with an empty body, so the base update never runs and the widget keeps whatever
 * state it already had.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncOfficeModule;

namespace Hwp.Updater
{
    ////////////////////////////////////////////////////////////////////////////////////////////////////
    // 자동 번역 Updater
    internal class TranslateChargeNoticeUpdater : HwpUpdater
    {
        public override void Update(Widget widget, int flag)
        {
        }
    }
}
