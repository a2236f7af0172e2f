using Talretec.Controls;
using Talretec.Controls.Dlg;
using Talretec.Controls.Widgets;
using Talretec.Controls.Space;
using Talretec.Controls.Structure;
using Talretec.Controls.Control;
using Talretec.Controls.Utilities;
using Talretec.Controls.Services.Support;
using HwpEngineWrapper;
using HwpModule;
using HwpAppModule;
using HwpDlgModule;
using Talretec.Office.Controls.Events;

namespace Hwp.Actor
{
    /// <summary>
    /// Declares no members, so every behaviour comes from HwpActor.
    /// </summary>
    internal class Print3DTextDlgActor : HwpActor
    {

    }
}
