using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Language.TaskPane;
using Hnc.Language.TaskPane.Ctrl;
using Hnc.Hwp.EditorControl;
using TEST;

namespace Hwp.Actor
{
    /// <summary>
    /// Adds nothing to HwpActor; all behaviour is inherited.
    /// </summary>
    class SecondaryHorizontalAxisActor : HwpActor
    {
        public SecondaryHorizontalAxisActor()
        {

        }
    }
}
