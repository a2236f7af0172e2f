/*
 * Sets the property workspace actor to open the effect page at the glow zone. No detail tab is
 * configured.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class ShapeGlowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeGlowOptionDlgActor()
            : base()
        {
            this.TabIndex = (int)ObjectPropertyPageIndex.EFFECT;
            this.ZoneId = CtrlNameDef.VIEW_GLOW;
        }
    }
}
