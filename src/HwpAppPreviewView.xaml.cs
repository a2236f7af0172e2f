/*
 * Hosts a native preview view inside this grid's EditView panel and wires the grid's own vertical
 * and horizontal scroll bars to it. User scrolling goes outward: Scroll events become engine
 * command codes and rounded positions that are passed to the host, and any value change also asks
 * the frame manager for a high-priority update. Scroll state comes inward through the
 * IHwpViewSiteCli callbacks, because the host registers this grid as the view site of the native
 * preview. SetScrollInfo configures a bar and caches the info, and GetScrollInfo returns that
 * cached state. StartPreview, EndPreview, Init and Dispose forward to the host, which the
 * constructor creates.
 */
namespace Hwp {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Controls.Ribbon;
    using System.Windows.Controls.Ribbon.Primitives;
    using Hnc.Controls.Native;
    using Hnc.Controls.Views;
    using Hnc.Controls;
    using HncParameterSetModule;
    using HwpEngineWrapper;

    /// <summary>
    /// HwpAppPreviewView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HwpAppPreviewView : Grid, IDisposable, IHwpViewSiteCli {

        /// <summary>
        /// Created once in the constructor and never reassigned, so the forwarding methods use it
        /// without a null check; only FocusViewHost checks.
        /// </summary>
        private HwpPreviewViewHost viewHost;
        /// <summary>
        /// The last ScrollInfo passed to SetScrollInfo for each bar. Each stays null until the
        /// first call, and until then GetScrollInfo leaves the caller's object untouched.
        /// </summary>
        private ScrollInfo curVertScrollInfo = null;
        private ScrollInfo curHorzScrollInfo = null;

        #region Constructor

        // -----------------------
        //  Construcion
        // -----------------------
        public HwpAppPreviewView(int width, int height, HwpAppView frameView,
            HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy) {
            // Must run first, because EditView, VertScroll and HorzScroll are created by the XAML.
            InitializeComponent();

            // The host creates the native window at the given size and registers this grid as its
            // view site, so scroll-info callbacks arrive in this class.
            viewHost = new HwpPreviewViewHost(width, height, this, frameView, set, isMailMerge, docProxy);
            this.EditView.Children.Add(viewHost);

            // Scroll 연결
            VertScroll.Scroll += new ScrollEventHandler(this.OnVScroll);
            VertScroll.ValueChanged += new RoutedPropertyChangedEventHandler<Double>(VertScroll_ValueChanged);
            // Both bars start with an empty range until the native view supplies real values
            // through SetScrollInfo.
            VertScroll.Minimum      = 0;
            VertScroll.Maximum      = 0;
            VertScroll.ViewportSize = 0;
            VertScroll.Value        = 0;

            HorzScroll.Scroll       += new ScrollEventHandler(this.OnHScroll);
            HorzScroll.ValueChanged += new RoutedPropertyChangedEventHandler<Double>(HorzScroll_ValueChanged);
            HorzScroll.Minimum      = 0;
            HorzScroll.Maximum      = 0;
            HorzScroll.ViewportSize = 0;
            HorzScroll.Value        = 0;

        }

        #endregion

        private void VertScroll_ValueChanged(Object sender, RoutedPropertyChangedEventArgs<Double> e)
        {
            // ValueChanged fires both for user drags and for programmatic changes from
            // SetScrollInfo, so the frame is refreshed whenever either bar moves.
            HwpApp.FrameManager.Update(32, FrameWindow.UpdatePriority.HIGH);
        }

        private void HorzScroll_ValueChanged(Object sender, RoutedPropertyChangedEventArgs<Double> e)
        {
            HwpApp.FrameManager.Update(32, FrameWindow.UpdatePriority.HIGH);

        }

        /// <summary>
        /// Converts the WPF scroll event type to the engine's command code and rounds the new
        /// position, so 12.6 becomes 13. Marking the event handled stops it from routing any
        /// further.
        /// </summary>
        public void OnHScroll(object sender, ScrollEventArgs e) {
            int command =
                HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
            int pos = (int)Math.Round(e.NewValue);
            viewHost.OnHScroll(command, pos);
            e.Handled = true;
        }

        /// <summary>
        /// Same translation as OnHScroll, applied to the vertical bar.
        /// </summary>
        public void OnVScroll(object sender, ScrollEventArgs e) {
            int command =
                HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
            int pos = (int)Math.Round(e.NewValue);
            viewHost.OnVScroll(command, pos);
            e.Handled = true;
        }

        // 윈도우에 키보드 포커스를 설정한다.
        public void FocusViewHost() {
            if (viewHost != null) {
                viewHost.Focus();
            }
        }

        /// <summary>
        /// Re-initialises the existing host with new parameters instead of recreating the native
        /// window. The host disposes its previous parameter set.
        /// </summary>
        public void Init(HwpAppView frameView,
            HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy) {
            viewHost.Init(frameView,
                set, isMailMerge, docProxy);
        }

        /// <summary>
        /// Returns false when the native preview could not be started.
        /// </summary>
        public bool StartPreview() {
            return viewHost.StartPreview();
        }

        public void EndPreview() {
            viewHost.EndPreview();
        }

        /// <summary>
        /// Disposing an HwndHost destroys its hosted window, which runs the host's
        /// DestroyWindowCore and so releases the native preview and its parameter set.
        /// </summary>
        public void Dispose() {
            viewHost.Dispose();
        }


        #region IViewSiteCli

        // -----------------------
        //  IViewSiteCli
        // -----------------------
        public void GetScrollInfo(int bar, ScrollInfo scInfo) {
            // Copies the values field by field into the caller's object rather than replacing it.
            // Any bar value other than vertical is treated as horizontal.
            ScrollInfo curSc;
            if (bar == (int)HNCOSDEM.hbCMDWRAPPERPARAM_BAR_VERT) {
                curSc = this.curVertScrollInfo;
            } else {
                curSc = this.curHorzScrollInfo;
            }
            if (curSc != null) {
                scInfo.nMin = curSc.nMin;
                scInfo.nMax = curSc.nMax;
                scInfo.nPage = curSc.nPage;
                scInfo.nPos = curSc.nPos;
            }
        }

        public void SetScrollInfo(int bar, ScrollInfo scInfo) {
            ScrollBar sb;
            if (bar == (int)HNCOSDEM.hbCMDWRAPPERPARAM_BAR_VERT) {
                sb = this.VertScroll;
            } else {
                sb = this.HorzScroll;
            }

            sb.Minimum = scInfo.nMin;
            // Subtracting the page keeps the thumb's leading edge at most at nMax - nPage. For
            // example, nMin 0, nMax 1000 and nPage 200 give Maximum 800 and ViewportSize 200. A
            // page of exactly 1 leaves nMax as the maximum.
            sb.Maximum = (scInfo.nPage == 1 ? scInfo.nMax : (scInfo.nMax - scInfo.nPage));
            // A negative page keeps the bar's current viewport size.
            sb.ViewportSize = scInfo.nPage >= 0 ? scInfo.nPage : sb.ViewportSize;
            // Raises the position to the minimum and writes it back into scInfo, so the cached
            // object holds the clamped value. For example, nMin 10 and nPos 3 give Value 10.
            scInfo.nPos = Math.Max(scInfo.nPos, (int)(sb.Minimum));
            sb.Value = scInfo.nPos;

            // The caller's object is stored itself, not a copy, so GetScrollInfo later reads
            // whatever that object then holds.
            if (bar == (int)HNCOSDEM.hbCMDWRAPPERPARAM_BAR_VERT) {
                this.curVertScrollInfo = scInfo;
            } else {
                this.curHorzScrollInfo = scInfo;
            }
        }

        // 묶음 처리가 가능한 경우에만 true를 반환한다.
        public bool ProcessShortCut(int key) {       // from IHwpViewSiteCli
            // Always false, so the preview never claims a shortcut key.
            return false;
        }
        #endregion
    }
}
