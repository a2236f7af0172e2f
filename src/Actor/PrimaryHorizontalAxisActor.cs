/*
 * Declares an actor class that adds nothing but an empty constructor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class PrimaryHorizontalAxisActor : HwpActor
    {
        public PrimaryHorizontalAxisActor()
        {
			
        }
    }
}
