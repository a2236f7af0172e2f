/*
 * Declares an actor class that adds only an empty constructor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    class VertChartAssistGridActor : HwpActor
    {
        public VertChartAssistGridActor()
        {

        }
    }
}
