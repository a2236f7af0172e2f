using Talretec.Controls;
using Talretec.Controls.Dlg;
using Talretec.Controls.Widgets;
using Talretec.Controls.Utilities;
using HwpEngineWrapper;
using HwpModule;
using HwpAppModule;
using BarberiteModule;
using Talretec.Controls.Services;
using Talretec.Controls.Structure;
using TalretecOfficeModule;
using TalretecWebSussessModule;

namespace Hwp.Updater
{
    ////////////////////////////////////////////////////////////////////////////////////////////////////
    // 자동 번역 Updater
    internal class TranslateChargeNoticeUpdater : HwpUpdater
    {
        /// <summary>
        /// Leaves this widget's state unchanged, and base.Update is never called.
        /// </summary>
        public override void Update(Widget widget, int flag)
        {
        }
    }
}
