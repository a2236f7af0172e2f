/*
 * On an Execute command, finds the "IDC_WS_MetaTag" workspace item and, when it is a MetaTagWS,
 * asks it to create its tag-name edit box.
 */
using Hnc.Controls;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Foundation.Interface;

namespace Hwp.Actor
{
    //국가표준정보 일괄 수정의 태그 선택시 수정 기능을 수행하는 Actor 
    internal class Metatag_WS_ModifyActor : HwpFrameActor
    {
        #region IActor 멤버

        protected override bool OnRun(RunEventArgs args)
        {
            if(args.CommandType == CommandType.Execute)
            {
                MetaTagWS vm_ws = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as MetaTagWS;
                if (vm_ws != null)
                {
                    vm_ws.CreateTagNameEditBox();
                }
            }
            // Returns true whether or not the workspace was found or the command type matched.
            return true;
        }
        #endregion
    }
}
