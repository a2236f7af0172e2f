/*
 * A glow gallery actor whose only customization is setting the GLOW parameter type at
 * construction.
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
    class ShapeGlowListActor : HwpSelectEditableActor
    {
        public ShapeGlowListActor()
            : base()
        {
            this.ParameterType = ParameterType.GLOW;
        }
    }
}
