/*
 * Sets the property workspace actor to open the option page at the line zone.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class ShapeOutlineOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeOutlineOptionDlgActor()
            : base()
        {
            this.TabIndex = (int)ObjectPropertyPageIndex.OPTION;
            this.ZoneId = CtrlNameDef.VIEW_LINE;
            // The detail tab id is left empty and the detail index is set to -1, so no tab inside
            // the zone is named.
            this.DetailTabId = "";
            this.DetailTabIndex = -1;
        }
    }
}
