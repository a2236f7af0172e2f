using System.Windows;
using System.Windows.Threading;

using Talretec.Controls;
using Talretec.Controls.AttrType;
using Talretec.Controls.Dialogs;
using Talretec.Controls.Views;
using Talretec.Controls.Views.DockPanel;
using Talretec.Controls.Views.DockSite;
using Talretec.Controls.Views.FrameWindow;
using Talretec.Controls.Views.MenuSite;
using Talretec.Controls.Views.MenuSite.Model;
using Talretec.Controls.Widgets;
using Talretec.Controls.Widgets.TalretecRibbon;
using Talretec.Controls.Widgets.TalretecRibbon.Ribbon.Group;
using Talretec.Controls.Widgets.TalretecRibbon.Figure;

using HwpEngineWrapper;
using Talretec.Office.Controls;
using Talretec.Office.AccessObj;

using Talretec.Office.IoC;
using Talretec.Office.Util;
using Talretec.Office.Dlg;
using Talretec.Office.Dlg.Workspace.Home;
using Talretec.Office.Dlg.Workspace.Chatbot;


using TalretecOfficeModule;
using TalretecParameterSetModule;

namespace Hwp.Actor
{
    /// <summary>
    /// Base for actors whose dialog and execution steps are called back by the engine. Defaults:
    /// keep the default set, report the dialog as accepted (1) and execute successfully.
    /// </summary>
    internal class HwpActionImplFrameActor : HwpActor
    {
        public virtual bool OnGetDefault(ref TalretecParameterSet set)
        {
            return true;
        }

        public virtual int OnPopupDialog(ref TalretecParameterSet set)
        {
            return 1;
        }

        public virtual bool OnExecute(TalretecParameterSet set)
        {
            return true;
        }
    }
}
