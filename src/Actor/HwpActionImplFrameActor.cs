/*
 * Base for actors driven through parameter-set hooks. OnGetDefault and OnExecute return true by
 * default and OnPopupDialog returns 1, so a subclass overrides only the steps it needs.
 */
using System.Windows;
using System.Windows.Threading;

using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using static Hnc.Controls.Views.FrameWindow;
using Hnc.Controls.Widgets;

using HwpEngineWrapper;
using Hnc.Office.Controls;

using Hnc.Office.Util;
using Hnc.Office.Dlg;


using HncOfficeModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class HwpActionImplFrameActor : HwpActor
    {
        public virtual bool OnGetDefault(ref HncParameterSet set)
        {
            return true;
        }

        public virtual int OnPopupDialog(ref HncParameterSet set)
        {
            return 1;
        }

        public virtual bool OnExecute(HncParameterSet set)
        {
            return true;
        }
    }
}
