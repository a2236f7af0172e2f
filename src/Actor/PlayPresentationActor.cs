/*
 * Declares an actor that adds no members to HwpActor.
 */
using System.Windows;

using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;

using Hwp.Actor;

namespace Hwp.Actor
{
    class PlayPresentationActor : HwpActor
    {
    
    }
}
