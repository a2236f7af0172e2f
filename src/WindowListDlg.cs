/*
 * Window-list dialog for switching between open frames and their document tabs. GetWindowList adds
 * the current frame first, marked as selected, then the other frames from the highest index down.
 * AddTab adds one entry for a frame's comparison title or selected tab, followed by entries for
 * its other documents. OnOK maps the chosen entry back to a frame and tab by comparing titles,
 * paths or captions, and activates the first match.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using System.Windows.Threading;

namespace Hwp
{
    public class WindowListDlg : CommonWindowListDlg
    {
        public WindowListDlg(Engine engine)
            : base(engine, "common_windowlist_dlg.xml")
        {
            
        }

        protected override WindowList GetWindowList()
        {
            WindowList windowList = new WindowList(Engine);
            windowList.Clear();

            AddTab(HwpFrameManager.Instance.Current, windowList, true);

            int frameCnt = HwpFrameManager.Instance.Count;
            HwpFrame currentFrame = null;
            // Iterates backwards and skips null entries and the current frame, which was already
            // added first.
            for (int i = frameCnt - 1; i >= 0; i--)
            {
                currentFrame = HwpFrameManager.Instance.GetAt(i);
                if (currentFrame == null || currentFrame == HwpFrameManager.Instance.Current)
                {
                    continue;
                }

                AddTab(currentFrame, windowList);
            }

            // While the current frame is in OLE in-place mode, every list item is disabled.
            if (HwpApp.FrameManager.CurrentFrame.IsOleInPlace)
            {                
                foreach (WindowListItem item in windowList.Children)
                {
                    item.IsEnabled = false;
                }
            }

            return windowList;
        }

        public void AddTab(HwpFrame frame, WindowList windowList, bool isSelected = false) //다중윈도우 탭
        {
            string pathname = string.Empty;
            string caption = string.Empty;

            // In diff mode, the frame's comparison title is added with an empty path. Each
            // document in the frame's DocManager follows, with its path passed as the caption.
            if (frame.IsDiffFrameMode() == true)
            {
                caption = frame.GetCompOrgTitle();
                windowList.SetWindowList(pathname, caption, isSelected, false, true);
                for (int i = 0; i < frame.DocManager.Count; i++)
                {
                    windowList.SetWindowList(pathname, frame.DocManager.GetAt(i).GetPathName(), false, true, true);
                }
            }
            else
            {
                // Otherwise the selected tab's path and caption are added first. The remaining
                // tabs follow in tab order, with true as the fourth argument.
                HwpDocumentTabItem docTab = (frame.LayoutManager.DocTab.GetAt(frame.LayoutManager.DocTab.SelectedIndex) as HwpDocumentTabItem);
                pathname = docTab.AppDocProxy.GetPathName();
                caption = docTab.Caption;

                windowList.SetWindowList(pathname, caption, isSelected, false, false);

                if (frame.IsDiffFrameMode() == false)
                {
                    int tabCnt = frame.LayoutManager.DocTab.TabCount;
                    for (int i = 0; i < tabCnt; ++i)
                    {
                        if (i != frame.LayoutManager.DocTab.SelectedIndex)
                        {
                            docTab = (frame.LayoutManager.DocTab.GetAt(i) as HwpDocumentTabItem);
                            windowList.SetWindowList(docTab.AppDocProxy.GetPathName(), docTab.Caption, false, true);
                        }
                    }
                }
            }
        }

        protected override void OnOK()
        {
            base.OnOK();

            if (list.SelectedIndex < windowList.Children.Count)
            {
                WindowListItem item = windowList.Children[list.SelectedIndex];
                // The item Id is used first, and the caption only when the Id is empty. The first
                // child marker is removed so that the text can be compared with real titles.
                string title = !string.IsNullOrEmpty(item.Id) ? item.Id : item.Caption;

                int pos = title.IndexOf("  ┗");

                if (-1 < pos)
                {
                    title = title.Remove(pos, "  ┗".Length);
                }

                string compareTitle = title;
                HwpFrame frame = null;

                // Frames are scanned in index order and the first match wins, so when two frames
                // share a title the lower index is activated.
                for (int i = 0; i < HwpFrameManager.Instance.Count; ++i)
                {
                    frame = HwpFrameManager.Instance.GetAt(i);
                    if (frame.IsDiffFrameMode() == true)
                    {
                        // Diff-mode frames match on the active document title or on either
                        // compared file name.
                        if (frame.GetActiveDocument().GetTitle() == compareTitle
                            || frame.GetCompSrcFileName() == compareTitle
                            || frame.GetCompTgtFileName() == compareTitle)
                        {
                            frame.FrameWindow.ActivateFrame();
                            return;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < frame.LayoutManager.DocCount; ++j)
                        {
                            // Other frames match any tab by path or caption. The frame is
                            // activated only if it is inactive, and the tab is selected only if it
                            // is not already selected.
                            if (frame.LayoutManager.DocTab.GetTabPathName(j) == compareTitle
                                || frame.LayoutManager.DocTab.GetAt(j).Caption == compareTitle)
                            {
                                HwpFrame TargetFrame = HwpFrameManager.Instance.GetAt(i);
                                if (TargetFrame.FrameWindow.IsActive == false)
                                    TargetFrame.FrameWindow.ActivateFrame();
                                if (TargetFrame.LayoutManager.DocTab.SelectedIndex != j)
                                    TargetFrame.LayoutManager.DocTab.SelectedIndex = j;

                                // Invoke is synchronous, so this empty call blocks until the
                                // dispatcher reaches ContextIdle, letting higher-priority queued
                                // work run first.
                                System.Windows.Application.Current.Dispatcher.Invoke(new Action(
                                delegate
                                {
                                    //화면리드로우등이 컨텍스트메뉴보다 느리게 작동하는문제, 컨텍스트 메뉴가 끝날떄 까지 기다린후 작동시키기위함
                                }), DispatcherPriority.ContextIdle, null);
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
