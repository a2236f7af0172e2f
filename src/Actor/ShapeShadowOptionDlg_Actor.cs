/*
 * Sets the inherited object-property workspace actor to tab index 1 and the zone "IDC_Shadow".
 * Everything else is inherited.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp.Actor
{
    internal class ShapeShadowOptionDlg_Actor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeShadowOptionDlg_Actor()
        {
            TabIndex = 1;
            ZoneId = "IDC_Shadow";
        }
    }
}
