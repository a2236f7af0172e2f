/*
 * Hosts the native ruler tab-button window inside WPF, in the same way as HwpRulerHost. The
 * constructor creates the control under the frame window and hides it until BuildWindowCore shows
 * it. From then on, the rendering callback invalidates it once after each resize. The
 * RulerTabButtonCli it exposes is passed to HwpRulerHost when a ruler is created with a tab
 * button. Dispose unhooks the handlers and releases the wrapper.
 */
namespace Hwp
{
    using System;
    using Hnc.Controls;
    using Hnc.Controls.Native;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using Hnc.Controls.Views;
    using HwpAppModule;

    public sealed class HwpRulerTabButtonHost : HwndHost
    {
        #region Properties
        public Hnc.Controls.Views.FrameWindow ParentWindow { get; set; }
        /// <summary>
        /// Read by HwpRulerHost's constructor, so it must still be set when a ruler is built from
        /// this host.
        /// </summary>
        public HwpAppModule.HwpRulerTabButtonCli RulerTabButtonCli { get; set; }
        /// <summary>
        /// Makes Dispose run its cleanup at most once.
        /// </summary>
        private bool disposed = false;
        #endregion
        #region Fields

        // API 사용시 생성되는 핸들
        private IntPtr viewHandle = IntPtr.Zero;

        #endregion

        #region Constructor

        public HwpRulerTabButtonHost(FrameWindow framewindow)
        {
            ParentWindow = framewindow;
            RulerTabButtonCli = new HwpAppModule.HwpRulerTabButtonCli();
            // Created hidden under the frame window; BuildWindowCore shows it.
            viewHandle = RulerTabButtonCli.Create(ParentWindow.GetWindowHandle(true));

            // 68703 : HwpRulerTabButtonHost가 preview시에도 생성되어서 숨기려면 다른 Host랑 작업을 도와야 함.(HwpFrame에서 수행)
            NativeMethods.ShowWindowAsync(viewHandle, (int)(WINDOW_SHOW.SW_HIDE));

            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
            // No repaint is forced at start; only a resize sets the flag.
            IsNeedUpdate = false;
        }

        private bool IsNeedUpdate { get; set; }

        /// <summary>
        /// Managed cleanup runs only when disposing is true. RulerTabButtonCli is null afterwards,
        /// so any ruler still holding the native control is not affected by this property.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposed) return;
            if (disposing) {
                UnregisterEvent();
                this.RulerTabButtonCli.Dispose();
                this.RulerTabButtonCli = null;
                this.ParentWindow = null;
            }
            base.Dispose(disposing);
            disposed = true;
        }

        #endregion
        private void UnregisterEvent() {
            this.SizeChanged -= new System.Windows.SizeChangedEventHandler(OnSizeChanged);
            // Removing a rendering handler that was never added has no effect.
            CompositionTarget.Rendering -= new EventHandler(OnCompositionTargetRendering);
        }

        #region Event Handling
        // 뷰 크기 바뀔 때	
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            IsNeedUpdate = true;
            // Sizes are truncated to whole units before reaching the native control.
            RulerTabButtonCli.OnResized((int)e.NewSize.Width, (int)e.NewSize.Height);
        }

        // 윈도우 업데이트
        private void OnCompositionTargetRendering(object sender, EventArgs e)
        {
            if (viewHandle != IntPtr.Zero && IsNeedUpdate == true)
            {
                // Invalidates the whole client area without erasing the background, then clears
                // the flag so later frames skip this work.
                NativeMethods.InvalidateRect(viewHandle, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }
        #endregion

        #region Override Functions
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            // Showing and starting the repaint check happen only once WPF hosts the window.
            NativeMethods.ShowWindowAsync(viewHandle, (int)(WINDOW_SHOW.SW_SHOW));
            CompositionTarget.Rendering += new EventHandler(OnCompositionTargetRendering);
            return new HandleRef(this, viewHandle);
        }

        protected override void DestroyWindowCore(System.Runtime.InteropServices.HandleRef hwnd)
        {
        }

        protected override System.IntPtr WndProc(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
        {
            // 66721 : 파일 확인 프로그램 WPF에서 자유양식 개체 묶음 개체 선택해도 탭 버튼 비활성화 되는 문제.
            if (msg == (int)WM.LBUTTONDOWN)
            {
                // Activates the parent frame window on a click. handled stays false, so the click
                // also reaches the native control.
                ParentWindow.Activate();
            }
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);

        }
        #endregion


    }

}
