/*
 * Sets the property workspace actor to open the effect page at the shadow zone. No detail tab is
 * set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class ShapeShadowOptionWorkspaceDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeShadowOptionWorkspaceDlgActor()
            : base()
        {
            this.TabIndex = (int)ObjectPropertyPageIndex.EFFECT;
            this.ZoneId = CtrlNameDef.VIEW_SHADOW;
        }
    }
}
