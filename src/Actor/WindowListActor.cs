/*
 * Activates the window whose document matches the id selected in the WindowList that raised the
 * command. Frames are scanned in manager order. A frame in diff mode matches on its active
 * document title or on its compare source or target file name; any other frame is searched tab by
 * tab on path name or caption. The first match wins and ends the scan.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;


namespace Hwp.Actor
{
	class WindowListActor : HwpFrameActor
	{
        protected override bool OnRun(RunEventArgs args)
        {
            HwpFrame activeFrame = null;
            WindowList wnd = args.Sender as WindowList;

            // Only a WindowList sender supplies SelectedId, so any other sender fails the command.
            if (wnd == null)
                return false;

            for (int i = 0; i < HwpFrameManager.Instance.Count; i++)
            {
                activeFrame = HwpFrameManager.Instance.GetAt(i);
                if (activeFrame.IsDiffFrameMode())
                {
                    if (activeFrame.GetActiveDocument().GetTitle() == wnd.SelectedId ||
                       activeFrame.GetCompSrcFileName() == wnd.SelectedId ||
                       activeFrame.GetCompTgtFileName() == wnd.SelectedId)
                    {
                        activeFrame.FrameWindow.ActivateFrame();
                        return true;
                    }
                }
                else
                {
                    for (int j = 0; j < activeFrame.LayoutManager.DocCount; j++)
                    {
                        if (activeFrame.LayoutManager.DocTab.GetTabPathName(j) == wnd.SelectedId ||
                            activeFrame.LayoutManager.DocTab.GetAt(j).Caption == wnd.SelectedId)
                        {
                            HwpFrame frame = HwpFrameManager.Instance.GetAt(i);
                            if (frame.FrameWindow.IsActive == false)
                                frame.FrameWindow.ActivateFrame();
                            if (frame.LayoutManager.DocTab.SelectedIndex != j)
                                frame.LayoutManager.DocTab.SelectedIndex = j;

                            // The empty delegate at ContextIdle priority blocks until the
                            // dispatcher has processed queued higher-priority work, such as the
                            // layout and rendering caused by the activation and tab switch.
                            System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate
                            {
                            }), System.Windows.Threading.DispatcherPriority.ContextIdle);

                            return true;
                        }
                    }
                }
            
            }
            // Finding no match still reports success.
            return true;
        }
	}
}
