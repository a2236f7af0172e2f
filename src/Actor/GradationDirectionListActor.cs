/*
 * Reuses the gradation gallery actor unchanged, inheriting the GRADATION parameter type and its
 * two gallery group mappings.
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
    class GradationDirectionListActor : FillGradationListActor
    {
        public GradationDirectionListActor()
            : base()
        {
        }
    }
}
