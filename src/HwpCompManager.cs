/*
 * Hosts a three-pane document comparison for one frame: an original, a target and a merged review
 * document, each with its own view, wired into the frame's DocDiff layout. Create builds the
 * documents and views, registers them with the frame's document manager and then creates the
 * native comparison manager, which calls back into this object through IHwpFrameCompMgrSiteCli to
 * fetch views, switch layout, set titles and move focus. Those callbacks and GetView use the views
 * Create made, so Create has to run first; Dispose undoes it by removing the documents, disposing
 * the views and the native manager, then dropping the frame.
 */
using System;
using HwpAppModule;
using Hnc.Office.Controls;
using System.Windows.Threading;

namespace Hwp
{
    public class HwpCompManager : IHwpFrameCompMgrSiteCli, IDisposable
    {
        /// <summary>
        /// Native comparison manager; constructed with this object as its site, so its callbacks
        /// land in the IHwpFrameCompMgrSiteCli members below.
        /// </summary>
        private HwpFrameCompMgrCli compmgrCli;
        private HwpFrame frame;

        private HwpAppCompView leftView;            // 원본 문서 뷰
        private HwpAppCompView rightView;           // 대상 문서 뷰
        private HwpAppCompView mergeView;           // 검토용 뷰

        private HwpFrameCompDocCli leftDoc;         // 원본 문서
        private HwpFrameCompDocCli rightDoc;        // 대상 문서
        private HwpFrameCompDocCli mergeDoc;        // 검토용 문서

        /// <summary>
        /// Set once Create finishes and never reset, so Create runs at most once per instance.
        /// </summary>
        private bool isCreated = false;
        bool disposed = false;

        public HwpCompManager(HwpFrame frame)
        {
            this.frame = frame;
            this.compmgrCli = new HwpFrameCompMgrCli((IHwpFrameCompMgrSiteCli)this);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Documents are removed from the document manager before their views are disposed, and the
        /// native manager goes last; the second and later calls return at once.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposed == true)
                return;

            if (disposing == true)
            {
                if (leftDoc != null)
                    this.frame.DocManager.RemoveDoc(leftDoc);
                if (rightDoc != null)
                    this.frame.DocManager.RemoveDoc(rightDoc);
                if (mergeDoc != null)
                    this.frame.DocManager.RemoveDoc(mergeDoc);

                if (leftView != null)
                {
                    leftView.Dispose();
                    leftView = null;
                }
                if (rightView != null)
                {
                    rightView.Dispose();
                    rightView = null;
                }
                if (mergeView != null)
                {
                    mergeView.Dispose();
                    mergeView = null;
                }

                if (compmgrCli != null)
                {
                    compmgrCli.Dispose();
                    compmgrCli = null;
                }

                frame = null;
            }

            disposed = true;
        }

        public void Create(bool splitview)
        {
            if (isCreated == true)
                return;

            // Each document is bound to the frame's proxy and added to the document manager before
            // the views that show it are built.
            leftDoc = new HwpFrameCompDocCli(this.frame.FrameProxy);
            rightDoc = new HwpFrameCompDocCli(this.frame.FrameProxy);
            mergeDoc = new HwpFrameCompDocCli(this.frame.FrameProxy);

            this.frame.DocManager.AddNewDoc(leftDoc);
            this.frame.DocManager.AddNewDoc(rightDoc);
            this.frame.DocManager.AddNewDoc(mergeDoc);

            // The third argument gives each view its role index, 0 original, 1 target, 2 merged,
            // the same numbering OnUpdateTitle receives.
            leftView = new HwpAppCompView(this.frame, leftDoc, 0);
            rightView = new HwpAppCompView(this.frame, rightDoc, 1);
            mergeView = new HwpAppCompView(this.frame, mergeDoc, 2);

            HwpDocumentDiff docDiff = this.frame.LayoutManager.DocDiff;
            if (docDiff != null)
            {
                docDiff.SetOriginDocView(leftView);
                docDiff.SetTargetDocView(rightView);
                docDiff.SetMergedDocView(mergeView);
            }

            // The original view starts as the active one.
            docDiff.ActiveView = leftView;

            // The native manager is created last, after the views exist, so view requests it makes
            // can be answered; splitview is passed through as given.
            this.compmgrCli.Create(frame.FrameProxy, splitview);

            isCreated = true;
        }

        #region IHwpFrameCompMgrSiteCli members
        /// <summary>
        /// Forwards the native form of the given view to the frame proxy as the active view; a null
        /// value throws when GetNative is called.
        /// </summary>
        public IHwpAppView FrameActiveView
        {
            set { this.frame.FrameProxy.SetActiveView(value.GetNative()); }
        }

        /// <summary>
        /// Requests a redraw of each view that exists; before Create or after Dispose this does
        /// nothing.
        /// </summary>
        public void Update()
        {
            if (this.leftView != null)
                this.leftView.InvalidateVisual();

            if (this.rightView != null)
                this.rightView.InvalidateVisual();

            if (this.mergeView != null)
                this.mergeView.InvalidateVisual();
        }

        public void DeleteTempFile()
        {
            this.compmgrCli.DeleteTempFile();
        }

        public string GetOrgTitle()
        {
            return compmgrCli.GetOrgTitle();
        }

        public string GetSrcFileName()
        {
            return compmgrCli.GetSrcFileName();
        }

        public string GetTgtFileName()
        {
            return compmgrCli.GetTgtFileName();
        }

        public HwpAppCompView GetView()
        {
            return this.leftView;
        }

        /// <summary>
        /// These three return the native views and need Create to have run, since the fields are
        /// null before it.
        /// </summary>
        public HwpFrameCompViewCli OnGetLeftView()
        {
            return this.leftView.GetNative();
        }

        public HwpFrameCompViewCli OnGetMergeView()
        {
            return mergeView.GetNative();
        }

        public HwpFrameCompViewCli OnGetRightView()
        {
            return rightView.GetNative();
        }

        /// <summary>
        /// Mode 0 sets a vertical split and 1 a horizontal one, without touching IsMerged; 2
        /// switches to the merged view; any other value, or a missing DocDiff, changes nothing.
        /// </summary>
        public void OnChangeSplitMode(int mode)
        {
            HwpDocumentDiff docDiff = this.frame.LayoutManager.DocDiff;
            if (docDiff != null)
            {
                switch (mode)
                {
                    case 0:
                        docDiff.IsVertical = true;
                        break;
                    case 1:
                        docDiff.IsVertical = false;
                        break;
                    case 2:
                        docDiff.IsMerged = true;
                        break;
                }
            }
        }

        public void OnSetActiveView(bool bMergeView)
        {
            // Focus is posted to the dispatcher at Render priority, so it happens after this call
            // returns and after pending work of higher priority; the null checks run at that later
            // time.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Render, (Action)(() => {

                if (bMergeView)
                {
                    if (this.mergeView != null)
                        this.mergeView.FocusViewHost();
                }
                else
                {
                    if (this.leftView != null)
                        this.leftView.FocusViewHost();
                }
            }));
        }

        public void OnUpdateTitle(string title, int type)
        {
            HwpDocumentDiff docDiff = this.frame.LayoutManager.DocDiff;
            if (docDiff != null)
            {
                // Type uses the same 0, 1, 2 numbering as the view indexes; other values leave the
                // headers unchanged.
                switch (type)
                {
                    case 0: // HNC_COMPDOC_LEFT
                        docDiff.OriginDocHeader = title;
                        break;
                    case 1: // HNC_COMPDOC_RIGHT
                        docDiff.TargetDocHeader = title;
                        break;
                    case 2: // HNC_COMPDOC_MERGED
                        docDiff.MergedDocHeader = title;
                        break;
                }
            }
        }

        /// <summary>
        /// 기준 문서에 맞춤
        /// </summary>
        public void OnDoSameAlignment()
        {
            HwpDocumentDiff docDiff = this.frame.LayoutManager.DocDiff;
            if (docDiff != null)
            {
                docDiff.FitSplitedSize();
            }
        }

        /// <summary>
        /// 동시 이동 설정
        /// </summary>
        public void OnSetSyncScroll(bool isSync)
        {
            HwpDocumentDiff docDiff = this.frame.LayoutManager.DocDiff;
            if (docDiff != null)
            {
                docDiff.IsSyncScrolling = isSync;
            }
        }

        /// <summary>
        /// 문서 보기 선택(나누어 보기, 변경 사항 보기)
        /// </summary>
        public void OnSetViewStyle(bool isSplitView)
        {
            HwpDocumentDiff docDiff = this.frame.LayoutManager.DocDiff;
            if (docDiff != null)
            {
                // Split view turns merged mode off and the other choice turns it on.
                docDiff.IsMerged = !isSplitView;
            }
        }

        #endregion

        /// <summary>
        /// Passes the path straight to the native manager, as DeleteTempFile and the title and file
        /// name getters do for their calls.
        /// </summary>
        public void SetTempFilePath(String path)
        {
            compmgrCli.SetTempFilePath(path);
        }
    }
}
