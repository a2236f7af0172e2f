/*
 * Defines five actors with identical bodies. Each makes the "IDC_WS_MetaTag" workspace visible and
 * focuses one of its tag paragraph fields. The field is chosen from the action id: each actor
 * subtracts 35328 from its own ActionId and passes the result to FocusModifyTagPara. The classes
 * therefore differ only in the action id they are registered with, and every one reports success.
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
    //국가표준정보 일괄 수정의 태그 선택에 수정에 포커스를 설정하는 Actor    
    internal class OpenMetatagWSModifyPara1Actor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                // The offset comes from ActionId and not from the class. For example, an ActionId
                // of 35330 passes 2, so registering this class under a different id changes which
                // field is focused.
                vm_ws.FocusModifyTagPara(ActionId - 35328, true);
            }

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Same body as the first paragraph actor. The field index again comes only from this actor's
    /// ActionId minus 35328.
    /// </summary>
    internal class OpenMetatagWSModifyPara2Actor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                vm_ws.FocusModifyTagPara(ActionId - 35328, true);
            }

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Same body as the first paragraph actor. The field index is this actor's ActionId minus
    /// 35328.
    /// </summary>
    internal class OpenMetatagWSModifyPara3Actor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                vm_ws.FocusModifyTagPara(ActionId - 35328, true);
            }

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Same body as the first paragraph actor. The field index is this actor's ActionId minus
    /// 35328.
    /// </summary>
    internal class OpenMetatagWSModifyPara4Actor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                vm_ws.FocusModifyTagPara(ActionId - 35328, true);
            }

            return true;
        }
        #endregion
    }

    /// <summary>
    /// Same body as the first paragraph actor. The field index is this actor's ActionId minus
    /// 35328.
    /// </summary>
    internal class OpenMetatagWSModifyPara5Actor : HwpActionImplFrameActor
    {
        #region Actor Member
        public override bool OnExecute(HncParameterSet set)
        {
            WorkspaceItem item = HwpFrameManager.Instance.Current.FrameWindow.WorkspaceManager.Find("IDC_WS_MetaTag", false) as WorkspaceItem;
            item.VisibilityStatus = AttrType.Visibility.Visible;

            MetaTagWS vm_ws = item as MetaTagWS;
            if (vm_ws != null)
            {
                vm_ws.FocusModifyTagPara(ActionId - 35328, true);
            }

            return true;
        }
        #endregion
    }
}
