/*
 * Sets the property workspace actor to open the effect page at the soft edge zone, without naming
 * a detail tab.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class ShapeSoftEdgeOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeSoftEdgeOptionDlgActor()
            : base()
        {
            this.TabIndex = (int)ObjectPropertyPageIndex.EFFECT;
            this.ZoneId = CtrlNameDef.VIEW_SOFTEDGE;
        }
    }
}
