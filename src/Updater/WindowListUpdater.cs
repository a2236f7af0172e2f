/*
 * Rebuilds the window list. The current frame comes first and is marked selected, followed by
 * every other frame from the highest index down. AddTab gives each frame a title row and child
 * rows whose layout depends on the frame's comparison mode. In an OLE in-place session every list
 * item is disabled.
 */
using Hnc.Controls.Widgets;

namespace Hwp.Updater{
    internal class WindowListUpdater : HwpUpdater{

        protected override void OnUpdate (Hnc.Controls.Widgets.Widget widget, int flag){
            WindowList windowList = widget as WindowList;

            if(windowList == null ) return ;
            
            windowList.Clear();
            AddTab(HwpFrameManager.Instance.Current, windowList, true);

            int count = HwpFrameManager.Instance.Count;
            HwpFrame frame = null;
            // With frames 0, 1, 2 and current frame 1, the order is 1, then 2, then 0.
            for(int i = count - 1;i >=0;i--){
                frame = HwpFrameManager.Instance.GetAt(i);
                if( frame!=null && frame!= HwpFrameManager.Instance.Current){
                    AddTab( frame, windowList);
                }

            }

            if(HwpApp.FrameManager.CurrentFrame.IsOleInPlace){
                foreach(WindowListItem item in windowList.Children){
                    item.IsEnabled = false;
                }
            }
        }
        
        public void AddTab(HwpFrame frame, WindowList windowList, bool isSelected = false)
        {
            
            string path = string.Empty;
            string cap = string.Empty;

            // In version-comparison mode, the title row uses the comparison title with an empty
            // path, and each document in the doc manager follows as a child row.
            if( frame.IsDiffVerMode() ) {
                cap = frame.GetCompOrgTitle();
                windowList.SetWindowList( path, cap, isSelected, false, true );

                for( int i = 0; i < frame.DocManager.Count; ++i ) {
                    windowList.SetWindowList( path , frame.DocManager.GetAt( i ).GetPathName(), false, true, true );
                }
                return;
            }
            // In file-comparison mode, a title row is followed by three child rows: the comparison
            // title, the source file name and the target file name.
            if( frame.IsDiffFileMode() ) {
                cap = frame.GetCompOrgTitle();
                windowList.SetWindowList( path, cap, isSelected, false, true );
                windowList.SetWindowList( path , frame.GetCompOrgTitle(), false, true, true );
                windowList.SetWindowList( path , frame.GetCompSrcFileName(), false, true, true );
                windowList.SetWindowList( path , frame.GetCompTgtFileName(), false, true, true );  
                return;
            }
            // else.
            HwpDocumentTabItem DocItem = frame.LayoutManager.DocTab.GetAt(frame.LayoutManager.DocTab.SelectedIndex) as HwpDocumentTabItem;
            // Otherwise the selected document tab supplies the title row's path and caption.
            path = DocItem.AppDocProxy.GetPathName();
            cap = DocItem.Caption;
            windowList.SetWindowList( path, cap, isSelected, false, true );

            // Outside diff-frame mode, every other tab is added as an unselected child row with
            // its document path.
            if(!frame.IsDiffFrameMode())
            {

                int tabCount = frame.LayoutManager.DocTab.TabCount; //탭카운트
                for(int i = 0; i < tabCount; i++) { //전체 탭 중에서 선택 탭이 아니라면
                    if(i != frame.LayoutManager.DocTab.SelectedIndex) {
                        DocItem = frame.LayoutManager.DocTab.GetAt(i) as HwpDocumentTabItem;
                        windowList.SetWindowList( DocItem.AppDocProxy.GetPathName(), DocItem.Caption, false, true, true );
                    }
                }
            }
        }
    }
}
