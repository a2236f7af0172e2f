/*
 * A soft edge gallery actor whose only customization is the SOFT_EDGE parameter type, set during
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
    class ShapeSoftEdgeListActor : HwpSelectEditableActor
    {
        public ShapeSoftEdgeListActor()
            : base()
        {
            this.ParameterType = ParameterType.SOFT_EDGE;
        }
    }
}
