/*
 * Makes the "IDC_WS_MetaTag" workspace item visible, then moves focus to its add combo box when
 * that item is a MetaTagWS. Execution always reports success.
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
    //국가표준정보 일괄 수정에서 추가에 포커스를 주도록 하는 Actor
    internal class OpenMetatagWSAddActor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            // Visibility is set on any WorkspaceItem, but the focus call needs the narrower
            // MetaTagWS type.
            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                vm_ws.FocusAddCombo(true);
            }
  
            return true;
        }
        #endregion
    }
}
