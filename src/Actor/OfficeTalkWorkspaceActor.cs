/*
 * Shows the current frame's workspace item registered under "IDC_ChatBot", if one exists, and
 * reports success either way.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using HwpEngineWrapper;
using HncParameterSetModule;
using System.Windows;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Actor
{
    class OfficeTalkWorkspaceActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            WorkspaceItem workspaceItem = frame.FrameWindow.WorkspaceManager.Find("IDC_ChatBot", false) as WorkspaceItem;
            // The item can refuse to be shown, because visibility is set only when
            // OnBeforeShowVisibilityStatus returns true. A missing item, or a lookup result that
            // is not a WorkspaceItem, is ignored.
            if (workspaceItem != null)
                if (workspaceItem.OnBeforeShowVisibilityStatus())
                    workspaceItem.VisibilityStatus = AttrType.Visibility.Visible;
            return true;
        }
    }
}
