/*
 * Points the workspace view actor at the object workspace and, when a tab is selected, switches
 * its object tab dialog to the option page.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ObjectPropertyWorkspaceActor : HwpWorkspaceViewActor
    {
        public ObjectPropertyWorkspaceActor()
        {
            this.WorkspaceId = CtrlNameDef.WORKSPACE_OBJECT;
        }
        protected override void OnSelectTab(WorkspaceItem workspaceitem)
        {
            // The tab dialog is looked up by name inside the workspace item.
            IView viewItem = workspaceitem.Find(CtrlNameDef.TABDLG_OBJECT, true);
            Tab dlgTab = null;
            // A view found under that name that is not a Tab is ignored, and no page changes.
            if (viewItem is Tab)
                dlgTab = viewItem as Tab;

            if (dlgTab == null)
                return;

            // The OPTION page index is applied directly to the tab control.
            dlgTab.SelectedIndex = (int)ObjectPropertyPageIndex.OPTION;
        }
    }
}
