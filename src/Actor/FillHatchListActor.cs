/*
 * A hatch gallery actor whose only customization is setting the HATCH parameter type when it is
 * constructed.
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
    class FillHatchListActor : HwpSelectEditableActor
    {
        public FillHatchListActor()
            : base()
        {
            this.ParameterType = ParameterType.HATCH;
        }
    }
}
