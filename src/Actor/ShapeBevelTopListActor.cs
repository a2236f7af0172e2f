/*
 * A bevel gallery actor whose only customization is the BEVEL parameter type, set during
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
    class ShapeBevelTopListActor : HwpSelectEditableActor
    {
        public ShapeBevelTopListActor()
            : base()
        {
            this.ParameterType = ParameterType.BEVEL;
        }
    }
}
