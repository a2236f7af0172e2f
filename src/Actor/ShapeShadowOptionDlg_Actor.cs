using Talretec.Controls;
using Talretec.Controls.Dlg;
using Talretec.Controls.Widgets;
using Talretec.Controls.Container;
using Talretec.Controls.Parameters;
using Talretec.Controls.Utilities;
using Talretec.Controls.Services.Support;
using HwpEngineWrapper;
using HwpModule;
using HwpAppModule;

namespace Hwp.Actor
{
    internal class ShapeShadowOptionDlg_Actor : ObjectPropertyWorkspaceBaseActor
    {
        public ShapeShadowOptionDlg_Actor()
        {
            // Selects the second tab (index 1) of the object property workspace, the one for
            // shadow options.
            TabIndex = 1;
            ZoneId = "IDC_Shadow";
        }
    }
}
