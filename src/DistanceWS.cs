/*
 * Hosts a DistanceView in a grid with its own vertical and horizontal scrollbars, and acts as that
 * view's site. The view reads and writes scroll ranges through GetScrollInfo and SetScrollInfo,
 * and user scrolling is forwarded back to the view. OnInitialized resolves the frame, creates the
 * view and rebuilds the grid layout. On every parent change the view is replaced by a new one and
 * then given the sender as its parent handle. Update does nothing while the pane is hidden and may
 * rebuild the view for flag 1. In both cases it then passes the view's proxy to the frame unless
 * the frame is in one of two excluded modes.
 */
using System;
using Hnc.Controls.Widgets;
using Hwp.Dlg;
using Hwp.Updater;

namespace Hwp
{
    public class DistanceWS : Hnc.Controls.Views.WorkspaceItem, HwpEngineWrapper.IHwpViewSiteCli
    {
        private Hnc.Controls.Panels.Grid grid;
        private DistanceView distanceView;
        private ScrollBar vertScrollbar;
        private ScrollBar horzScrollbar;
        // Dispose Pattern용 필드.
        private bool disposed = false;
        /// <summary>
        /// Last ScrollInfo given to SetScrollInfo for each bar, which GetScrollInfo copies back to
        /// the view.
        /// </summary>
        private HwpEngineWrapper.ScrollInfo curVertScrollInfo;
        private HwpEngineWrapper.ScrollInfo curHorzScrollInfo;

        private HwpFrame Frame { get; set; }
         
        public DistanceWS() : base(HwpApp.ControlEngine)
        {
            Initialized += OnInitialized;
            ParentChanged += OnParentChanged; // Dock에 붙여지면 불리는 것을 가정한 코드입니다.
        }
        private void ChangeDistanceView()
        {
            grid.Remove(distanceView);
            // 화면 끄고 있다 다시 켜질때 메뉴 선택하는 부분에서 화면 팝업이 나는것을 방지.
            distanceView = new DistanceView(Frame, this, false);
            // The new view goes into cell (0,0), the same cell OnInitialized uses, so the
            // scrollbars in the other cells stay beside it.
            grid.Add(distanceView, 0, 0, 1, 1, 0);
            distanceView.UpdateLayout();
        }

        private void OnParentChanged(object sender, EventArgs e)
        {
            // This handler is subscribed in the constructor, before DistanceWS_ParentChanged, so
            // the view is replaced before the new parent handle is set on it.
            this.ChangeDistanceView();
        }

         
        private void OnInitialized(object sender, EventArgs e)
        {
            // Frame is resolved before the view is built because DistanceView receives it in its
            // constructor.
            this.Frame = HwpFrameManager.Instance.Get(this.WorkspaceManager.frameWindow);

            this.grid = Find("IDC_MainGrid", true) as Hnc.Controls.Panels.Grid;
            this.distanceView = new DistanceView(this.Frame, this, false);
            this.vertScrollbar = Find("IDC_VertScrollbar", true) as ScrollBar;
            this.horzScrollbar = Find("IDC_HorzScrollbar", true) as ScrollBar;
            // Setting this pane as the site lets the view call GetScrollInfo and SetScrollInfo
            // below.
            this.distanceView.ViewSiteCli = this;

            vertScrollbar.Scroll += OnVScroll;
            horzScrollbar.Scroll += OnHScroll;

            // The scrollbars are detached and added again so the grid holds the view at (0,0), the
            // vertical bar at (0,1) and the horizontal bar at (1,0).
            grid.Detach(vertScrollbar);
            grid.Detach(horzScrollbar);
            grid.Add(this.distanceView, 0, 0, 1, 1, 0);
            grid.Add(vertScrollbar, 0, 1, 1, 1, 0);
            grid.Add(horzScrollbar, 1, 0, 1, 1, 0);

            ParentChanged += DistanceWS_ParentChanged; //workspaceview가 생성될때 불림.
        }

        public override void NotifySizeChanged()
        {
            base.NotifySizeChanged();
            // While the workspace is floating, a size change only marks the view as needing an
            // update.
            if (this.distanceView != null && this.Workspace != null && this.Workspace.Floating)
            {
                distanceView.IsNeedUpdate = true;
            }

        }

        private void DistanceWS_ParentChanged(object sender, EventArgs e)
        {
            // The sender is cast to IntPtr, so this handler relies on the event being raised with
            // a window handle as sender.
            this.distanceView.SetParent((IntPtr)sender);
        }

        private void OnVScroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            // The WPF scroll event type is turned into the engine's command code and the new value
            // is truncated to int. Marking the event handled stops the routed event from bubbling
            // further.
            int ebarCommand = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
            int nPosition = (int)e.NewValue;

            distanceView.OnVScroll(ebarCommand, nPosition);

            e.Handled = true;
        }

        private void OnHScroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int ebarCommand = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
            int nPosition = (int)e.NewValue;

            distanceView.OnHScroll(ebarCommand, nPosition);

            e.Handled = true;
        }

        public override void Update(int flag)
        {
            if (this.Visibility != Hnc.Controls.AttrType.Visibility.Visible)
            {
                //EventView가 visual action 로직을 수행하지 않음으로(모든 이벤트뷰가 공유하는 EditorProxy 쓰고 있음) 화면이 감춰진 상태에서는 업데이트 안하도록 함
                return;
            }

            if (Updater.UpdateFlag.IsContainExceptAll(flag, 1))
            {
                // 글자모양, 문단모양에 대한 글상자의 위치 묶기/풀기가 바뀐다면 View를 새로 만들어줍니다.
                if (distanceView.ViewProxy != null &&
                    (Frame.FrameMode != (HwpDef.FrameModeFlag.HwpNowFieldbook)
                     && Frame.FrameMode != (HwpDef.FrameModeFlag.Frame))) // 셀띠라면 제외
                {
                    this.ChangeDistanceView();
                }
            }


            // The view is checked again because ChangeDistanceView above may have replaced
            // distanceView, and the notification uses whichever view is current.
            if (distanceView.ViewProxy != null &&
                (Frame.FrameMode != (HwpDef.FrameModeFlag.HwpNowFieldbook)
                 && Frame.FrameMode != (HwpDef.FrameModeFlag.Frame))) // 양식을 쓸수 없다면 그리지 않음. 셀띠라면 제외.
            {
                Frame.FrameProxy.NotifyDistanceWS(distanceView.ViewProxy);
            }
        }

        public IntPtr GetViewHandle()
        {
            // Returns IntPtr.Zero when no view exists yet.
            if (distanceView != null)
            {
                return distanceView.GetViewHandle();
            }

            return IntPtr.Zero;
        }

        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // The pane disposes the view it created, then drops its frame reference.
                if (distanceView != null)
                {
                    distanceView.Dispose();
                }
                Frame = null;
            }

            base.Dispose(disposing);

            this.disposed = true;
        }
        #endregion

        /// <summary>
        /// Copies the four fields of the cached info for the requested bar into the caller's
        /// object. Any bar type other than Vertical is treated as horizontal.
        /// </summary>
        public void GetScrollInfo(int barType, HwpEngineWrapper.ScrollInfo scrollInfo)
        {
            HwpEngineWrapper.ScrollInfo curScrollInfo;

            if (barType == (int)HwpDef.ScrollBarFlag.Vertical)
            {
                curScrollInfo = this.curVertScrollInfo;
            }
            else
            {
                curScrollInfo = this.curHorzScrollInfo;
            }

            scrollInfo.nMin = curScrollInfo.nMin;
            scrollInfo.nMax = curScrollInfo.nMax;
            scrollInfo.nPage = curScrollInfo.nPage;
            scrollInfo.nPos = curScrollInfo.nPos;

        }

        /// <summary>
        /// Maps the engine's page-based range onto a WPF ScrollBar, where Maximum is the largest
        /// thumb Value rather than the end of the content.
        /// </summary>
        public void SetScrollInfo(int barType, HwpEngineWrapper.ScrollInfo scrollInfo)
        {
            //nMin이 0으로 고정이라고 가정
            System.Windows.Controls.Primitives.ScrollBar scrollBar = null;

            if (barType == (int)HwpDef.ScrollBarFlag.Vertical)
            {
                scrollBar = this.vertScrollbar.GetNativeImpl() as System.Windows.Controls.Primitives.ScrollBar;
            }
            else
            {
                scrollBar = this.horzScrollbar.GetNativeImpl() as System.Windows.Controls.Primitives.ScrollBar;
            }

            scrollBar.Minimum = (double)scrollInfo.nMin;
            // Example: nMin 0, nMax 1000 and nPage 200 give Maximum 800 and ViewportSize 200, so a
            // Value of 800 shows the last page.
            scrollBar.Maximum = scrollInfo.nMax - scrollInfo.nPage;
            // A negative nPage leaves the existing ViewportSize unchanged.
            scrollBar.ViewportSize = (scrollInfo.nPage >= 0 ? (double)scrollInfo.nPage : scrollBar.ViewportSize);
            scrollBar.Value = scrollInfo.nPos;

            if (barType == (int)HwpDef.ScrollBarFlag.Vertical)
            {
                // Stored so that GetScrollInfo can later return what was set for this bar.
                this.curVertScrollInfo = scrollInfo;
            }
            else
            {
                this.curHorzScrollInfo = scrollInfo;
            }
        }

        /// <summary>
        /// Always reports the shortcut as not handled.
        /// </summary>
        public bool ProcessShortCut(int key) { return false; }
    }
}
