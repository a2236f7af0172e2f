/*
 * On an Execute command, finds the current frame's workspace item registered as "IDC_WS_MetaTag"
 * and, when it is a MetaTagWS, asks it to delete the selected metatag. Other command types do
 * nothing.
 */
using Hnc.Controls;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using System.Windows.Controls;
using HncParameterSetModule;
using Hnc.Foundation.Interface;

namespace Hwp.Actor
{
    /// <summary>
    /// 연계사업부의 국가표준정보 일괄 수정시 태그 선택시 삭제 기능을 수행하는 Actor
    /// </summary>
    internal class Metatag_WS_DeleteActor : HwpFrameActor
    {
        #region IActor 멤버

        protected override bool OnRun(RunEventArgs args)
        {
            if(args.CommandType == CommandType.Execute)
            {
                MetaTagWS vm_ws = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as MetaTagWS;
                if (vm_ws != null)
                {
                    vm_ws.DeleteMetatag();
                }
            }

            // Returns true even when the workspace is missing or the command is not Execute, so
            // this action reports success in every case.
            return true;
        }
        #endregion
    }
}
