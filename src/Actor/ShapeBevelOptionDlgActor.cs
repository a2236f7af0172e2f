/*
 * Sets the property workspace actor to open the effect page at the bevel zone. Unlike the fill
 * option actors, it sets no detail tab here.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class ShapeBevelOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeBevelOptionDlgActor()
            : base()
        {
            this.TabIndex = (int)ObjectPropertyPageIndex.EFFECT;
            this.ZoneId = CtrlNameDef.VIEW_BEVEL;
        }
    }
}
