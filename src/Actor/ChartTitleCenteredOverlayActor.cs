/*
 * Declares an actor class that adds only an empty constructor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class ChartTitleCenteredOverlayActor : HwpActor
    {
        public ChartTitleCenteredOverlayActor()
        {

        }
    }
}
