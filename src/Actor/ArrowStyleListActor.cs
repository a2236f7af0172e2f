/*
 * A selection list actor whose only change to its base is choosing the ARROW_STYLE parameter type
 * at construction, before any run.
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
    class ArrowStyleListActor : HwpSelectEditableActor
    {
        public ArrowStyleListActor()
            : base()
        {
            this.ParameterType = ParameterType.ARROW_STYLE;
        }
    }
}
