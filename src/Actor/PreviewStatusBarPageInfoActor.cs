using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using HwpAppModule;
using System.Windows.Controls;
using Hwp.Dlg;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 창에서 상태바 페이지 정보 클릭 했을 때 호출
    /// </summary>
    class PreviewStatusBarPageInfoActor :HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwpActionManager hwpActionManager = HwpActionManager.GetInstance();
            // Opens go-to-page. The action result is ignored, so the handler always reports
            // success.
            hwpActionManager.DoAction((int)ActionIdDef.ACTIONID_GOTOPAGE);

            return true;
        }
    }
}
