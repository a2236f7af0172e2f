/*
 * Makes the "IDC_WS_MetaTag" workspace item visible, then focuses its tag-modify control when that
 * item is a MetaTagWS. Execution always reports success.
 */
using Hnc.Controls;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Actor
{
    //국가표준정보 일괄 수정의 태그 선택 수정에 포커스를 설정하는 Actor
    internal class OpenMetatagWSModifyActor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            // Visibility is set on any WorkspaceItem first, and the focus call runs only for a
            // MetaTagWS.
            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                vm_ws.FocusModifyTag(true);
            }

            return true;
        }
        #endregion
    }
}
