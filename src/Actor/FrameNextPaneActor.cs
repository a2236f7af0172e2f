/*
 * Moves focus to the next pane of the current frame's active document tab. If the frame has no
 * document tab, nothing changes and success is still reported.
 */
using Hnc.Controls;
using HwpEngineWrapper;
using HncParameterSetModule;
using System.Windows;
using System.Windows.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class FrameNextPaneActor : HwpActionImplFrameActor
    {		
		public override bool OnExecute(HncParameterSet set)
        {
			HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpDocumentTab tab = frame.LayoutManager.DocTab;
			if (tab != null)
            {
				tab.ActiveTabItem.SetActiveNextPane();
			}
			return true;
		}
    }
}
