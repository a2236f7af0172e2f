/*
 * Targets the workspace with id IDC_ObjectProperty. When a tab is selected, it finds the
 * IDC_ShapeProperty tab control in the workspace item and selects its first visible page at or
 * after the DataEditContainer position.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Actor
{
    class ChartObjectPropertyDlgActor : HwpWorkspaceViewActor
    {
        public ChartObjectPropertyDlgActor()
        {
            WorkspaceId = "IDC_ObjectProperty";
        }

        protected override void OnSelectTab(WorkspaceItem workspaceitem)
        {
            IView shapepropertytab = workspaceitem.Find("IDC_ShapeProperty", true);

            Hnc.Controls.Widgets.Tab tabGeneral = null;
            if (shapepropertytab is Hnc.Controls.Widgets.Tab)
                tabGeneral = shapepropertytab as Hnc.Controls.Widgets.Tab;

            // A missing control, or one that is not a Tab, leaves the selection untouched.
            if (tabGeneral == null)
                return;

            int nStart = (int)Hwp.ChartShapePropertyType.DataEditContainer;
            // Pages before DataEditContainer are never chosen; if none from there on is visible,
            // nothing changes.
            for (int i = nStart; i < tabGeneral.Children.Count; i++)
            {
                if (tabGeneral.Children[i].Visibility == AttrType.Visibility.Visible)
                {
                    tabGeneral.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
