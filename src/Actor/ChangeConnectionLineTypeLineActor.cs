/*
 * Fixes the connector type to the straight-line constant regardless of the sender; the inherited
 * run applies it only when positive.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HncParameterSetModule;
using HwpAppModule;
using Hnc.Controls.Views;
using Hwp.Dlg;
//connector

namespace Hwp.Actor
{
    class ChangeConnectionLineTypeLineActor : ChangeConnectionLineListActor
    {
        protected override int GetChangedCtrlID(Widget sender)
        {
            return Constants.HWP_DGN_BSEL_conntype_line;
        }
    }
}
