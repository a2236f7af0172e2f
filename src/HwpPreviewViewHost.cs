/*
 * Hosts the native preview window inside WPF. The constructor creates the native view through
 * HwpFramePreviewViewCli under the frame's window, initialises it and registers the owning
 * HwpAppPreviewView as its view site. BuildWindowCore only hands that existing handle to WPF.
 * Resizes are forwarded to the native view and flagged, and the next WPF render pass invalidates
 * the window once. WndProc intercepts wheel, left-click and context-menu messages before default
 * processing. Destroying the window detaches the handlers and disposes the native view and the
 * current parameter set.
 */
namespace Hwp {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Runtime.InteropServices;
    using System.Windows.Input;
    using System.Windows.Interop;
    using Hnc.Controls;
    using Hnc.Controls.Native;
    using Hnc.Controls.Views;
    using HncParameterSetModule;
    using HwpAppModule;
    using HwpEngineWrapper;

    public sealed class HwpPreviewViewHost : HwndHost {

        /// <summary>
        /// Set on construction and on each resize, and cleared by the next rendering callback, so
        /// several resizes between frames cause only one repaint.
        /// </summary>
        private bool IsNeedUpdate { get; set; }
        // API 사용시 생성되는 핸들
        private IntPtr hView = IntPtr.Zero;
        private HwpFramePreviewViewCli previewViewCli;
        /// <summary>
        /// Owned by this host: Init disposes a replaced set, and DestroyView disposes the last one.
        /// </summary>
        private HncParameterSet set;

        
        #region Constructor

        // -----------------------
        //  Construcion
        // -----------------------
        public HwpPreviewViewHost(
            int width, int height, HwpAppPreviewView parentView, HwpAppView appView,
            HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy) {

            previewViewCli = new HwpFramePreviewViewCli();
            // The native window exists before WPF asks for it, so BuildWindowCore can return it
            // without creating anything.
            hView = previewViewCli.Create(width, height,
                    appView.GetFrame().FrameProxy,
                    appView.GetFrame().FrameWindow.GetWindowHandle(true));
            // At this point set is still null, so Init disposes nothing on this first call.
            Init(appView, set, isMailMerge, docProxy);

            previewViewCli.SetViewSiteCli(parentView);
            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);

            // Forces one invalidation on the first rendered frame after the window is hosted.
            IsNeedUpdate = true;
        }

        #endregion

        /// <summary>
        /// Disposes the previous set before taking ownership of the new one. Passing the same set
        /// again would dispose the set that is then kept.
        /// </summary>
        public void Init(HwpAppView appView, HncParameterSet set, bool isMailMerge, HwpDocProxy docProxy) {
            if (this.set != null) {                
                this.set.Dispose();
            }
            this.set = set;

            previewViewCli.Init(this.set, appView.GetNative(), isMailMerge, docProxy);
        }

        public bool StartPreview() {
            // If DoPreview fails, the method returns false before the DRM notification is sent.
            if (!previewViewCli.DoPreview(false)) {
                return false;
            }

            // change 71089 : 드라마 3 - 미리보기에서 암호 입력 없이 실행되는 문제
            // DRM프로세스 생성 완료 이벤트 처리.
            HwpDRMManagerCli.Instance.NotifyDocumentPreview(hView);

            return true;
        }

        public void EndPreview() {
            previewViewCli.EndPreview();
        }

        // 뷰 크기 바뀔 때
        private void OnSizeChanged(Object sender, SizeChangedEventArgs e) {
            IsNeedUpdate = true;
            // Sizes are truncated to whole units, so 640.7 becomes 640.
            previewViewCli.OnResized((int)e.NewSize.Width, (int)e.NewSize.Height);
        }

        // 윈도우 업데이트
        private void OnCompositionTargetRendering(object sender, EventArgs e) {
            // Runs on every WPF frame but invalidates only when flagged. The null rectangle covers
            // the whole client area, and false asks Windows not to erase the background.
            if (hView != IntPtr.Zero && IsNeedUpdate == true) {
                NativeMethods.InvalidateRect(hView, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }

        // -----------------------
        //  Override functions
        // -----------------------
        protected override HandleRef BuildWindowCore(HandleRef hwndParent) {
            // Subscribing here rather than in the constructor means repaint checks start only once
            // the window is hosted.
            CompositionTarget.Rendering += new EventHandler(OnCompositionTargetRendering);

            return new HandleRef(this, hView);
        }

        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e) {
            base.OnGotKeyboardFocus(e);
            // Moves Win32 focus to the native preview when WPF focus arrives.
            previewViewCli.SetFocus();
        }

        protected override System.IntPtr WndProc(System.IntPtr hwnd, int msg,
            System.IntPtr wParam, System.IntPtr lParam, ref bool handled) {

            // The native view returns 1 when it has handled the wheel, and only then is the
            // current frame updated.
            if (msg == (int)WM.MOUSEWHEEL) {
                int nHandle = previewViewCli.OnMouseWheel(wParam, lParam);
                if (nHandle == 1) {
                    HwpFrame frame = HwpFrameManager.Instance.Current;
                    frame.Update(4);
                }
            } else if (msg == (int)WM.LBUTTONDOWN) {
                // Every left click updates the current frame.
                HwpFrame frame = HwpFrameManager.Instance.Current;
                frame.Update(4);
            } else if (msg == (int)WM.CONTEXTMENU ) {
                       ((Framework)HwpApp.Framework).PopupMenu((int)HwpFrame.HwpPopupMenuId.HWP_POPUPMENU_ID_HWPAPP_SHEET, 0, 0, 0, previewViewCli.GetAdditionalContextMenu());            
            }

            // Mouse activation also takes WPF keyboard focus, which through OnGotKeyboardFocus
            // sets focus on the native view.
            if (msg == (int)WM.MOUSEACTIVATE) {
                Focus();
            }
            
            // handled is never set in this method, so every intercepted message still reaches
            // default processing.
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        protected override void DestroyWindowCore(System.Runtime.InteropServices.HandleRef hwnd) {
            // Removing with a new delegate instance works, because delegate equality compares
            // target and method.
            this.SizeChanged -= new System.Windows.SizeChangedEventHandler(OnSizeChanged);
            CompositionTarget.Rendering -= new EventHandler(OnCompositionTargetRendering);

            DestroyView();
        }

        private void DestroyView() {
            // Disposes the native preview and the last parameter set given to Init.
            previewViewCli.Dispose();
            set.Dispose();
        }

        public void OnVScroll(int command, int pos) {            
            // Forwards the command and position from HwpAppPreviewView.OnVScroll unchanged.
            if (previewViewCli != null) {
                previewViewCli.OnVScroll(command, pos);
            }
        }

        public void OnHScroll(int command, int pos) {            
            if (previewViewCli != null) {
                previewViewCli.OnHScroll(command, pos);
            }
        }

    }
}
