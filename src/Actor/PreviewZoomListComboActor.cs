/*
 * A combo actor adding no members; HwpFrameComboActor supplies all behaviour.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using HwpAppModule;

namespace Hwp.Actor
{   
    class PreviewZoomListComboActor : HwpFrameComboActor
    {
    }

}
