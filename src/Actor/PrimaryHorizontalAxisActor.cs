using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Language.TaskPane;
using Hnc.Language.TaskPane.Ctrl;
using Hnc.Hwp.EditorControl;
using HncParameterSetModule;
using Hnc.Controls.Views;
using Hnc.Controls.Extensions;
using Hnc.Controls.Views.Contexts;
using Hnc.Controls.Extensions.Items;
using TEST;
using Hwp.EditorControl;

namespace Hwp.Actor
{
    /// <summary>
    /// Has no behaviour of its own; everything comes from HwpActor.
    /// </summary>
    class PrimaryHorizontalAxisActor : HwpActor
    {
        public PrimaryHorizontalAxisActor()
        {
			
        }
    }
}
