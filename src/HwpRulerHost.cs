/*
 * Hosts a native ruler window, horizontal or vertical according to IsVert, inside WPF. The
 * constructor creates the ruler under the frame window, optionally linked to a tab-button control,
 * and hides it at once. BuildWindowCore shows it and starts the render-pass repaint check. Resizes
 * are forwarded to the ruler and flagged so that the next frame invalidates it once. Dispose
 * unhooks both event handlers and releases the ruler wrapper, while DestroyWindowCore does
 * nothing.
 */
namespace Hwp {
    using System;
    using Hnc.Controls;
    using Hnc.Controls.Native;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using HwpAppModule;
    using Hnc.Controls.Views;

    public sealed class HwpRulerHost : HwndHost {
        #region Properties
        public HwpAppModule.HwpRulerCli RulerCli { get; set; }
        public FrameWindow ParentWindow { get; set; }
        public bool IsVert { get; set; }
        private bool IsNeedUpdate { get; set; }

        /// <summary>
        /// Write-only and forwards straight to the native ruler. RulerCli is null after disposal,
        /// so setting this value then throws.
        /// </summary>
        public Boolean Visible {
            set {
                RulerCli.SetVisible(value);
            }
        }
        #endregion

        /// <summary>
        /// Makes Dispose run its cleanup at most once.
        /// </summary>
        private bool disposed = false;
        #region Fields

        // API 사용시 생성되는 핸들
        private IntPtr viewHandle = IntPtr.Zero;

        #endregion

        #region Constructor

        public HwpRulerHost(FrameWindow framewindow, bool isVert, HwpRulerTabButtonHost tabButtonHost = null) {
            ParentWindow = framewindow;
            RulerCli = new HwpAppModule.HwpRulerCli();
            IsVert = isVert;
            // Without a tab-button host, null is passed in the tab-button control's place.
            viewHandle = RulerCli.Create(ParentWindow.GetWindowHandle(true), isVert, tabButtonHost != null ? tabButtonHost.RulerTabButtonCli : null);

            // 68703 : HwpRulerHost가 preview시에도 생성되어서 숨기려면 다른 Host랑 작업을 도와야 함.(HwpFrame에서 수행)
            NativeMethods.ShowWindowAsync(viewHandle, (int)(WINDOW_SHOW.SW_HIDE));

            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
            // No repaint is forced at start; only a resize sets the flag.
            IsNeedUpdate = false;
        }

        /// <summary>
        /// Managed cleanup runs only when disposing is true. base.Dispose runs in both cases, and
        /// the flag is set after it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposed) return;
            if (disposing) {
                UnregisterEvent();                
                this.RulerCli.Dispose();
                this.RulerCli = null;
                this.ParentWindow = null;
            }
            base.Dispose(disposing);
            disposed = true;
        }

        #endregion
        private void UnregisterEvent() {
            this.SizeChanged -= new System.Windows.SizeChangedEventHandler(OnSizeChanged);
            // Removing a handler that BuildWindowCore never added has no effect, so this is fine
            // even if the window was never hosted.
            CompositionTarget.Rendering -= new EventHandler(OnCompositionTargetRendering);
        }

        #region Event Handling
        // 뷰 크기 바뀔 때	
        private void OnSizeChanged(object sender, SizeChangedEventArgs e) {
            IsNeedUpdate = true;
            // Sizes are truncated to whole units before reaching the ruler.
            RulerCli.OnResized((int)e.NewSize.Width, (int)e.NewSize.Height);
        }

        // 윈도우 업데이트
        private void OnCompositionTargetRendering(object sender, EventArgs e) {
            if (viewHandle != IntPtr.Zero && IsNeedUpdate == true) {
                // Invalidates the whole client area without erasing the background, then clears
                // the flag so the next frame does nothing.
                NativeMethods.InvalidateRect(viewHandle, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }
        #endregion

        #region Override Functions
        protected override HandleRef BuildWindowCore(HandleRef hwndParent) {
            // The window hidden in the constructor becomes visible only when WPF hosts it.
            NativeMethods.ShowWindowAsync(viewHandle, (int)(WINDOW_SHOW.SW_SHOW));
            CompositionTarget.Rendering += new EventHandler(OnCompositionTargetRendering);
            return new HandleRef(this, viewHandle);
        }

        protected override void DestroyWindowCore(System.Runtime.InteropServices.HandleRef hwnd) { }

        protected override System.IntPtr WndProc(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled) {
            if (msg == (int)WM.LBUTTONDOWN) {
                // A click on the ruler activates the parent frame window and turns off mnemonic
                // mode on the current frame.
                ParentWindow.Activate();
                HwpFrameManager.Instance.Current.FrameWindow.IsMnemonicMode = false;
            }
            // handled is left unchanged, so the click still gets default processing.
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);


        }
        #endregion

    }
}
