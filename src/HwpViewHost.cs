/*
 * Hosts the main native document view inside WPF and bridges input between the two systems. The
 * constructor builds an HwpAppViewProxy for the document, registers the owning HwpAppView as its
 * view site, creates the native window hidden under the frame window and attaches the view's
 * rulers. BuildWindowCore then shows the window and starts the render-pass repaint used after
 * resizes. WPF key events are relayed to the native view from the Win32 message being dispatched.
 * WndProc handles focus on mouse activation, wheel routing, context menus and accessibility
 * requests. Scroll, memo-list and context-menu calls forward to the proxy only while it still
 * exists.
 */
namespace Hwp {

    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Runtime.InteropServices;
    using HwpEngineWrapper;
    using Hnc.Controls.Native;
    using HwpAppModule;

    /// <summary>
    /// WindowsForms의 HwpViewControl의 새 버전
    /// HwndHost에 넣어서 Hosting함으로써 WPF의 다른 컨트롤(GDI+ 방식)과 높낮이 문제 없음
    /// </summary>
    public sealed class HwpViewHost : HwndHost {

        /// <summary>
        /// Tab and Ctrl+Tab move through this host and then leave it for the next WPF element,
        /// while arrow keys do no directional focus navigation within it.
        /// </summary>
        static HwpViewHost() {

            KeyboardNavigation.ControlTabNavigationProperty.OverrideMetadata(typeof(HwpViewHost),
                            new FrameworkPropertyMetadata(KeyboardNavigationMode.Continue));
            KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(HwpViewHost),
                            new FrameworkPropertyMetadata(KeyboardNavigationMode.None));
            KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(HwpViewHost),
                            new FrameworkPropertyMetadata(KeyboardNavigationMode.Continue));
        }

        /// <summary>
        /// Set by OnKeyDown and cleared by OnKeyUp, so a key-up is relayed only if its key-down
        /// arrived here too. A key pressed elsewhere and released here is not relayed.
        /// </summary>
        private bool isKeydown = false;

        // API 사용시 생성되는 핸들
        private IntPtr viewHandle = IntPtr.Zero;

        // Utility structures
        private RECT rect = new RECT();
        /// <summary>
        /// rect and pt are reused as scratch values for the wheel hit test on every wheel message.
        /// </summary>
        private POINT pt = new POINT();

        private HwpFrame Frame { get; set; }

        private HwpAppView AppView { get; set; }
        public HwpAppViewProxy AppViewProxy { get; set; }

        private bool IsNeedUpdate { get; set; }

        /// <summary>
        /// True when Win32 focus is on this host's own hosted window handle.
        /// </summary>
        public bool IsFocuedNativeView {
            get {
                return (NativeMethods.GetFocus() == this.Handle);
            }
        }        

        // -----------------------
        //  Construcion
        // -----------------------
        public HwpViewHost(HwpAppView appView, HwpFrame frame, HwpAppModule.HwpAppDocProxy doc) {
            Frame = frame;
            AppView = appView;            

            AppViewProxy = new HwpAppViewProxy(doc);
            AppViewProxy.SetViewSiteCli((IHwpViewSiteCli)appView);

            // Created hidden; BuildWindowCore shows it.
            viewHandle = AppViewProxy.Create(Frame.FrameProxy, Frame.GetWindowHandle());
            NativeMethods.ShowWindowAsync(viewHandle, (int)(WINDOW_SHOW.SW_HIDE));

            // Links the native view to the horizontal and vertical rulers held by the app view.
            AppViewProxy.SetRuler(AppView.GetHorzRuler(), AppView.GetVertRuler());

            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
            IsNeedUpdate = false;
        }

        private bool disposed = false;

        /// <summary>
        /// AppViewProxy is nulled here, which is why the public forwarding methods check it for
        /// null.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposed) return;
            if (disposing) {               
                UnregisterEvent();
                if (this.AppViewProxy != null) {
                    this.AppViewProxy.Dispose();
                    this.AppViewProxy = null;
                }

                this.Frame = null;
                this.AppView = null;
            }
            base.Dispose(disposing);
            disposed = true;
        }

        private void UnregisterEvent() {
            this.SizeChanged -= new System.Windows.SizeChangedEventHandler(OnSizeChanged);
            CompositionTarget.Rendering -= new EventHandler(OnCompositionTargetRendering);
        }

        // -----------------------
        //  Override Functions
        // -----------------------
        protected override HandleRef BuildWindowCore(HandleRef hwndParent) {
            NativeMethods.ShowWindowAsync(viewHandle, (int)(WINDOW_SHOW.SW_SHOW));
            CompositionTarget.Rendering += new EventHandler(OnCompositionTargetRendering);
            return new HandleRef(this, viewHandle);
        }

        protected override void DestroyWindowCore(System.Runtime.InteropServices.HandleRef hwnd) {
        }

        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e) {
            base.OnGotKeyboardFocus(e);

            // WPF focus first makes this view the frame's active view, and then moves focus to the
            // native main view.
            Frame.SetActiveView(AppView);
            Frame.FrameProxy.SetFocusMainView();
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            this.isKeydown = true;
            // Handled reflects whether the native view consumed the message, so unconsumed keys
            // continue through WPF routing.
            e.Handled = SendKeyboardMessageToNativeView();
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            if (this.isKeydown) {
                e.Handled = SendKeyboardMessageToNativeView();
            } else {
                e.Handled = false;
            }
            this.isKeydown = false;
        }

        protected override System.IntPtr WndProc(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled) {
            // If focus is elsewhere, WPF focus is taken, which runs OnGotKeyboardFocus. If this
            // window already has focus, focus is cleared and set again, so the native window
            // receives new kill-focus and set-focus messages.
            if (msg == (int)WM.MOUSEACTIVATE) {                   
                if (NativeMethods.GetFocus() != this.Handle) {                                       
                     this.Focus();
                } else {
                    NativeMethods.SetFocus(System.IntPtr.Zero);
                    NativeMethods.SetFocus(this.Handle);                    
                }

                handled = true;
                return System.IntPtr.Zero;
            } else if (msg == (int)WM.MOUSEWHEEL || msg == (int)WM.MOUSEHWHEEL) {
                // 71120 : 탭 버튼 틀 고정 기능이 켜진 상태에서 BuildWindowCore의 CreateWindowEx을 호출하면 MOUSEWHEEL 메세지가 들어오는 문제.
                //            메세지도 잘못 들어오고, 탭버튼이 잘못 그려지는 문제...
                if (!HwpApp.ControlEngine.SmartTagManager.IsValidScroll()) {
                    handled = true;
                    return System.IntPtr.Zero;
                }

                // A nonzero relay result means the native view consumed the wheel. The unchecked
                // cast truncates a 64-bit wParam instead of throwing.
                if (AppViewProxy.RelayMessage(msg, unchecked((int)wParam.ToInt64()), lParam.ToInt32()) != 0) {
                    handled = true;
                    return System.IntPtr.Zero;
                }

                // Wheel coordinates arrive in screen space and are converted to client space to
                // test against the client rectangle.
                pt.x = HwpFrameUtil.GET_X_LPARAM(lParam.ToInt32());
                pt.y = HwpFrameUtil.GET_Y_LPARAM(lParam.ToInt32());
                NativeMethods.ScreenToClient(hwnd, ref pt);
                NativeMethods.GetClientRect(hwnd, ref rect);

                if (HwpFrameUtil.PtInRect(rect, pt)) {
                    // While a context menu is open, the wheel is not given to the view and falls
                    // through to default processing.
                    if (!HwpApp.ContextMenuManager.IsOpenedContextMenu(false)) {
                        int nHandle = AppViewProxy.OnMouseWheel(msg, wParam, lParam);
                        // Handled is set only when the view returns 1 and the low word of wParam
                        // has the SMART_TAG_OPTION bit; the frame is updated in that case.
                        // Otherwise zero is returned with handled left false.
                        if (nHandle == 1) {
                            int loword = HwpFrameUtil.LOWORD(unchecked((int)wParam.ToInt64()));
                            if ((loword & (int)HwpFrame.SmartTagListUpdateButton.SMART_TAG_OPTION) != 0) {
                                HwpFrame frame = HwpFrameManager.Instance.Current;
                                frame.Update(4);
                                handled = true;
                            }
                        }
                        return System.IntPtr.Zero;
                    }
                } else {
                    // lParam is read again because pt was converted to client space. The screen
                    // point is hit-tested against the frame's workspace, focus moves to the window
                    // found there, and the message continues to default processing.
                    pt.x = HwpFrameUtil.GET_X_LPARAM(lParam.ToInt32());
                    pt.y = HwpFrameUtil.GET_Y_LPARAM(lParam.ToInt32());
                    IntPtr hWnd = Frame.HitTestWorkspace(pt);
                    if (hWnd != IntPtr.Zero) {
                        NativeMethods.SetFocus(hWnd);
                    }
                }
            } else if (msg == (int)WM.CONTEXTMENU) {
                // The native view opens its own context menu, and WPF never sees the message.
                AppViewProxy.OnContextMenu(wParam, lParam);
                handled = true;
                return System.IntPtr.Zero;
            } else if (msg == (int)WM.GETOBJECT) {
                // handled is passed by reference to the proxy, and the proxy's return value
                // becomes the result.
                return AppViewProxy.OnGetObject((uint)msg, wParam, lParam, ref handled);
            } else if (msg == (int)WM.KEYDOWN || msg == (int)WM.SYSKEYDOWN) {
                // 탭 버튼이 틀 고정상태에서 KEYDOWN 메시지를 받으면 탭 버튼 핸들에 커서가 그려지는 문제 :: 감각서식같이 쓰이거나 Undo같은 거에 해당
                handled = true;
                // Key-down messages that reach the window are swallowed here; OnKeyDown relays
                // them instead through ComponentDispatcher.
                return System.IntPtr.Zero;
            }
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        /// <summary>
        /// 자식 Control의 크기 변화
        /// </summary>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e) {
            IsNeedUpdate = true;
            // Sizes are truncated to whole units before reaching the native view.
            AppViewProxy.OnResized((int)e.NewSize.Width, (int)e.NewSize.Height);
        }

        /// <summary>
        /// 윈도우 업데이트
        /// </summary>
        private void OnCompositionTargetRendering(object sender, EventArgs e) {
            if (viewHandle != IntPtr.Zero && IsNeedUpdate == true) {
                // Invalidates the whole client area without erasing the background, then clears
                // the flag so later frames skip this work.
                NativeMethods.InvalidateRect(viewHandle, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }

        /// <summary>
        /// HwpFrameProxy에서 GetNativeView()시에 호출
        /// </summary>
        public HwpAppViewProxy GetNativeView() {
            // Returns null once the host has been disposed.
            return AppViewProxy;
        }

        public void OnVScroll(int command, int pos) {
            if (AppViewProxy != null) {
                AppViewProxy.OnVScroll(command, pos);
            }
        }

        public void OnHScroll(int command, int pos) {
            if (AppViewProxy != null) {
                AppViewProxy.OnHScroll(command, pos);
            }
        }

        public void RefreshScrollBar() {
            if (AppViewProxy != null) {
                AppViewProxy.RefreshScrollBar();
            }
        }

        /// <summary>   보기 정보 바꿔주기
        ///             AppProxy를 기반으로 하던 부분을 View 기반으로 바뀜.</summary>
        /// <param name="newAppView"></param>
        public void ChangeMemoListView(HwpAppView newAppView) {
            if (AppViewProxy != null) {
                // Only this host's proxy is checked for null; newAppView must not be null.
                AppViewProxy.ChangeMemoListView(newAppView.AppViewProxy);
            }
        }

        /// <summary>
        /// KeyboardMessage를 Native View로 넘겨준다.
        /// </summary>
        /// <returns></returns>
        private bool SendKeyboardMessageToNativeView() {
            // Both early exits return false, so the key stays unhandled in WPF.
            if (viewHandle == IntPtr.Zero) {                
                return false;
            }

            if (AppViewProxy == null) {
                return false;
            }
            
            // KeyEventArgs carries no wParam or lParam, so they are taken from the Win32 message
            // being dispatched. This works only when called from inside a key event.
            int wParam = ComponentDispatcher.CurrentKeyboardMessage.wParam.ToInt32();
            int lParam = ComponentDispatcher.CurrentKeyboardMessage.lParam.ToInt32();
            if (wParam == 0xE5)  // VK_PROCESSKEY
            {
                // IMM conversion characters are passed from Windows Forms,
                // but we should ignore them because it will lead to 
                // unpredictable behavior.
                return false;
            }

            // A nonzero result means the native view consumed the key.
            int relayResult = AppViewProxy.RelayMessage(ComponentDispatcher.CurrentKeyboardMessage.message, wParam, lParam);
            if (relayResult != 0)
                return true;

            return false;
        }

        /// <summary>
        /// 컨텍스트 메뉴를 연다.
        /// 단축키 Ctrl + Enter가 wpf 메세지로 전달되지 않기 때문에 개체 선택시 단축키 패널을 열리지 않게 되는 버그를 해결하기 위함.
        /// </summary>        
        public void OpenContextMenu() {
            // Makes the same proxy call as a WM_CONTEXTMENU message, so code can open the menu
            // without any mouse or keyboard message.
            if (AppViewProxy != null) {
                IntPtr lParam = (IntPtr)(-1); // ESC을 눌러 새 단락 확인창을 띄울때 screenPoint를 (-1, -1)로 주면 커서 접근성 메뉴 확인을 누를 때보다 위쪽에 메뉴가 뜸.
                IntPtr wParam = (IntPtr)0;    // 현재는 wParam는 별다른 역할이 없는듯

                AppViewProxy.OnContextMenu(wParam, lParam);
            }
        }
    }
}
