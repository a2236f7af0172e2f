/*
 * Embeds a second native view of the active document inside WPF through HwndHost. BuildWindowCore
 * creates the view under the parent window that WPF supplies, configures it through a parameter
 * set and hooks CompositionTarget.Rendering. On each rendering pass, a pending IsNeedUpdate
 * request from the owning DistanceView becomes an immediate repaint. WndProc takes over
 * mouse-wheel input inside the client area: Ctrl+wheel changes the zoom in steps and a plain wheel
 * scrolls. DestroyWindowCore destroys and releases the view and unhooks both event handlers.
 */
using System;
using System.Runtime.InteropServices;
using Hnc.Controls.Native;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Media;
using HwpEngineWrapper;
using HncParameterSetModule;
using Hnc.Controls.Widgets;

namespace Hwp
{
    public sealed class HwpDistanceViewHost : HwndHost, IEventLocker
    {
        private HwpEngineWrapper.HwpViewProxy viewProxy;
        /// <summary>
        /// Handle of the native view window. It stays IntPtr.Zero when view creation fails, and
        /// BuildWindowCore then returns that.
        /// </summary>
        private IntPtr viewHandle = IntPtr.Zero;

        private RECT rect = new RECT();
        private POINT pt = new POINT();
        /// <summary>
        /// Ctrl+wheel delta accumulated in the current direction; it is reset to 0 after each zoom
        /// step.
        /// </summary>
        private short zoom = 0;

        public HwpDistanceViewHost(DistanceView distanceView)
        {
            this.DistanceView = distanceView;
            this.SizeChanged += new SizeChangedEventHandler(OnSizeChanged);
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            NativeMethods.InvalidateRect(viewHandle, IntPtr.Zero, false);
            NativeMethods.UpdateWindow(viewHandle);
            UpdateWindowPos();
        }

        private DistanceView DistanceView
        {
            get;
            set;
        }

        public HwpFrame Frame { get; set; }

        public bool IsEventLock { get; set; }

        public HwpEngineWrapper.HwpViewProxy ViewProxy
        {
            get { return viewProxy; }
        }
        

     
        public void OnVScroll(int command, int pos)
        {
            // OnVScroll passes 1 and OnHScroll passes 0 as the first argument; command and pos go
            // through unchanged.
            viewProxy.OnScroll(1, command, pos);
        }

        public void OnHScroll(int command, int pos)
        {
            viewProxy.OnScroll(0, command, pos);
        }

        private HwpViewProxy CreateHwpView(IntPtr hwndParent)
        {
            // Returns null when the active document has no document proxy or the extra view cannot
            // be created; viewHandle is then left as it was.
            HwpDocProxy proxy = Frame.LayoutManager.ActiveAppDocProxy.GetHwpDocument();
            if (null == proxy)
            {
                return null;
            }

            HwpViewProxy newView = proxy.GetViewCon().CreateViewExtra(hwndParent, (int)CreateDocumentViewFlag.CDVF_EXTRA);
            if (null == newView)
            {
                return null;
            }

            viewHandle = newView.GetWindowHandle();

            newView.SetViewSiteCli(DistanceView.ViewSiteCli);
            newView.SetFrameProxy((IHwpFrameProxy)Frame.FrameProxy);

            int finalFlag = 576;

            HncParameterSet paramset = new HncParameterSet((uint)ActionID.VIEW_ID);

            paramset.SetUInt(16385, 9, 5);
            // The initial zoom value is 10, the lower bound that ModifyZoomRatio clamps to.
            paramset.SetUInt((uint)ParameterID.view_zoom, 9, 10);

            if (DistanceView.IsMasterPage)
            {
                finalFlag |= 1024;
            }

            paramset.SetUInt(16384, 9, finalFlag);
            newView.SetProperties(paramset);

            paramset.Dispose();

            return newView;
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            viewProxy = CreateHwpView(hwndParent.Handle);

            CompositionTarget.Rendering += CompositionTarget_Rendering;

            return new HandleRef(this, viewHandle);
        }

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (this.DistanceView != null)
            {
                if (this.DistanceView.IsNeedUpdate)
                {
                    // InvalidateRect marks the whole client area without erasing and UpdateWindow
                    // paints it at once. Clearing the flag afterwards limits this to one repaint
                    // per request.
                    NativeMethods.InvalidateRect(viewHandle, IntPtr.Zero, false);
                    NativeMethods.UpdateWindow(viewHandle);
                    UpdateWindowPos();
                    this.DistanceView.IsNeedUpdate = false;
                }
            }
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if ((int)MsgConst.WM_MOUSEWHEEL == msg)
            {
                // Wheel coordinates arrive in screen space, so the point is converted to client
                // space before the hit test. Wheel messages outside the client rect fall through
                // to the base handler.
                NativeMethods.GetClientRect(hwnd, ref rect);
                pt.x = HwpFrameUtil.GET_X_LPARAM(lParam.ToInt32());
                pt.y = HwpFrameUtil.GET_Y_LPARAM(lParam.ToInt32());
                NativeMethods.ScreenToClient(hwnd, ref pt);
                if (HwpFrameUtil.PtInRect(rect, pt))
                {
                    int flags = HwpFrameUtil.LOWORD(unchecked((int)wParam.ToInt64()));
                    // The high word is cast to short so that downward wheel deltas come out
                    // negative.
                    short distance = (short)HwpFrameUtil.HIWORD(unchecked((int)wParam.ToInt64()));

                    if (0 != (flags & (int)HwpWheelKeyState.MK_CONTROL))
                    {
                        // Deltas of the same sign add up, and a change of sign restarts from the
                        // new delta. With zoom at 0 the product is 0, so the count also restarts.
                        // Example: +40, +40, +40 reaches 120 and zooms in once; +40 then -40
                        // leaves zoom at -40.
                        if (zoom * distance > 0)
                        {
                           zoom += distance; 
                        }
                        else
                        {
                            zoom = distance;
                        }

                        if (Math.Abs(zoom) >= 120)
                        {
                            ModifyZoomRatio(distance < 0);
                            zoom = 0;                            
                        }                        
                    }
                    else
                    {
                        // Without Ctrl, the view is scrolled by the negated wheel delta.
                        viewProxy.OnScrollBy(0, -(short)HwpFrameUtil.HIWORD(unchecked((int)wParam.ToInt64())), true);
                    }

                    handled = true;
                    return IntPtr.Zero;
                }
            }
            else if (msg == (int)WinMsg.WM_ERASEBKGND)
            {
                // Marking the message handled skips the default background erase for the native
                // view.
                handled = true;
                return IntPtr.Zero;
            }
            else if (msg == (int)WinMsg.WM_SETFOCUS)
            {
                // The popup view is deactivated only when focus arrives with no previous focus
                // window and the frame window is inactive.
                if (wParam == IntPtr.Zero && null != Frame && null != Frame.FrameWindow && Frame.FrameWindow.IsActive == false)
                    Frame.FrameWindow.DeactivatePopupView();
            }

            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        private void ModifyZoomRatio(bool shrink)
        {
            HncParameterSet paramset = new HncParameterSet((uint)ActionID.VIEW_ID);

            // If the current properties cannot be read, the zoom is left as it is.
            if (false == viewProxy.GetProperties(paramset))
            {
                paramset.Dispose();
                return;
            }

            // Each step moves the ratio by 2 and keeps it within 10 to 20. Example: 18 grows to
            // 20, 20 stays at 20, and 10 stays at 10 when shrinking.
            int ratio = (int)paramset.GetUInt((uint)ParameterID.view_zoom);
            if (shrink)
            {
                ratio -= 2;
            }
            else
            {
                ratio += 2;
            }

            ratio = Math.Max(ratio, 10);
            ratio = Math.Min(ratio, 20);

            paramset.SetUInt((uint)ParameterID.view_zoom, 7, ratio);
            viewProxy.SetProperties(paramset);

            paramset.Dispose();
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            DestroyView();
            this.SizeChanged -= new SizeChangedEventHandler(OnSizeChanged);
            CompositionTarget.Rendering -= CompositionTarget_Rendering;
        }

        private void DestroyView()
        {
            if (viewProxy != null)
            {
                // The window is destroyed only if it still exists. The proxy is then released and
                // disposed and Frame is cleared, so a second call does nothing.
                if (NativeMethods.IsWindow(viewProxy.GetWindowHandle()))
                    NativeMethods.DestroyWindow(viewProxy.GetWindowHandle());
                viewProxy.Release();
                viewProxy.Dispose();
                viewProxy = null;
                Frame = null;
            }
        }

		public void SetParentHandle(IntPtr hWnd)
		{
			// Does nothing before the view exists or when the handle is zero.
			if (null != viewProxy && IntPtr.Zero != hWnd)
			{
				NativeMethods.SetParent(viewProxy.GetWindowHandle(), hWnd);
			}
		}
    }
}
