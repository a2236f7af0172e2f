/*
 * Hosts a native view window inside WPF. The constructor has the native wrapper create the window
 * up front, and BuildWindowCore only hands that existing handle to WPF. Size changes go to the
 * native view at once, but repainting waits: a flag is set, and the next WPF render frame
 * invalidates the window once. Mouse activation, wheel and context menu messages are caught and
 * routed either to the native view or, for synchronized wheel scrolling, to the frame's DocDiff
 * layout. Dispose detaches both event handlers before it releases the native wrapper.
 */
using HwpEngineWrapper;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Hwp
{
	public sealed class HwpCompViewHost : System.Windows.Interop.HwndHost
	{
		private bool disposed = false;

		private HwpFrame Frame
		{
			get;
			set;
		}

		private HwpAppCompView AppCompView
		{
			get;
			set;
		}

		public HwpAppModule.HwpFrameCompViewCli AppCompViewCli
		{
			get;
			set;
		}

		/// <summary>
		/// OnSizeChanged sets this and the next rendering callback clears it, so several resizes
		/// between two frames cause a single InvalidateRect.
		/// </summary>
		private bool IsNeedUpdate
		{
			get;
			set;
		}

		private IntPtr viewHandle = IntPtr.Zero;
		/// <summary>
		/// Scratch buffers that each WM_MOUSEWHEEL in WndProc overwrites before its hit test.
		/// </summary>
		private Hnc.Controls.Native.RECT rect = new Hnc.Controls.Native.RECT();
		private Hnc.Controls.Native.POINT pt = new Hnc.Controls.Native.POINT();

		/// <summary>
		/// Tab and Ctrl+Tab move focus into the hosted window and on out of it. Arrow keys do no
		/// focus navigation here.
		/// </summary>
		static HwpCompViewHost()
		{
			KeyboardNavigation.ControlTabNavigationProperty.OverrideMetadata(typeof(HwpCompViewHost), new FrameworkPropertyMetadata(KeyboardNavigationMode.Continue));
			KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(HwpCompViewHost), new FrameworkPropertyMetadata(KeyboardNavigationMode.None));
			KeyboardNavigation.TabNavigationProperty.OverrideMetadata(typeof(HwpCompViewHost), new FrameworkPropertyMetadata(KeyboardNavigationMode.Continue));
		}

		/// <summary>
		/// When this returns, the native window already exists; its parent handle comes from the
		/// frame window. The rulers are attached after creation.
		/// </summary>
		public HwpCompViewHost(HwpAppCompView appView, HwpFrame frame, HwpAppModule.HwpAppDocProxy doc, int type)
		{
			Frame = frame;
			AppCompView = appView;
			AppCompViewCli = new HwpAppModule.HwpFrameCompViewCli(doc);
			AppCompViewCli.SetViewSiteCli(appView);
			viewHandle = AppCompViewCli.Create(frame.FrameProxy, frame.FrameWindow.GetWindowHandle(true), type);
			AppCompViewCli.SetRuler(appView.GetHorzRuler(), appView.GetVertRuler());

			SizeChanged += OnSizeChanged;

			IsNeedUpdate = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposed)
				return;

			// Only managed disposal unregisters the handlers and releases the wrapper. The
			// disposed flag is set after base.Dispose, so a second call returns early.
			if (disposing)
			{
				UnregisterEvent();
				if (AppCompViewCli != null)
				{
					AppCompViewCli.Dispose();
					AppCompViewCli = null;
				}
			}
			base.Dispose(disposing);
			disposed = true;
		}

		private void UnregisterEvent()
		{
			SizeChanged -= OnSizeChanged;
			System.Windows.Media.CompositionTarget.Rendering -= OnCompositionTargetRendering;
		}

		private void OnSizeChanged(object sender, SizeChangedEventArgs e)
		{
			IsNeedUpdate = true;

			// WPF sizes are doubles and the casts truncate them, for example 640.7 becomes 640.
			AppCompViewCli.OnResized((int)e.NewSize.Width, (int)e.NewSize.Height);
		}

		private void OnCompositionTargetRendering(object sender, EventArgs e)
		{
			if (viewHandle != IntPtr.Zero && IsNeedUpdate)
			{

				Hnc.Controls.Native.NativeMethods.InvalidateRect(viewHandle, IntPtr.Zero, false);
				IsNeedUpdate = false;
			}
		}

		/// <summary>
		/// No window is created here; the handle made in the constructor is returned. Rendering is
		/// subscribed only from this point, so invalidation starts once WPF has built the host.
		/// </summary>
		protected override System.Runtime.InteropServices.HandleRef BuildWindowCore(System.Runtime.InteropServices.HandleRef hwndParent)
		{
			System.Windows.Media.CompositionTarget.Rendering += OnCompositionTargetRendering;
			
			return new HandleRef(this, viewHandle);
		}

		protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
		{
			base.OnGotKeyboardFocus(e);

			Frame.SetActiveView(AppCompView);
			Frame.FrameProxy.SetFocusMainView();
		}

		protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// A click takes WPF keyboard focus. OnGotKeyboardFocus then makes this the frame's
			// active view.
			if (msg == 0x0021)          // WM_MOUSEACTIVATE
			{
				Keyboard.Focus(this);
				handled = true;
				return IntPtr.Zero;
			}
			else if (msg == 0x020A)     // WM_MOUSEWHEEL
			{
				// The wheel message carries screen coordinates, so they are converted to client
				// coordinates for the hit test. Outside the client area the message falls through
				// to base.WndProc.
				Hnc.Controls.Native.NativeMethods.GetClientRect(hwnd, ref rect);
				pt.x = HwpFrameUtil.GET_X_LPARAM(lParam.ToInt32());
				pt.y = HwpFrameUtil.GET_Y_LPARAM(lParam.ToInt32());
				Hnc.Controls.Native.NativeMethods.ScreenToClient(hwnd, ref pt);

				// The low word of a wheel message's wParam holds the key-state flags, which are
				// tested for Shift below.
				int wNum = HwpFrameUtil.LOWORD(unchecked((int)wParam.ToInt64()));

				if (HwpFrameUtil.PtInRect(rect, pt))
				{
					var docDiff = Frame.LayoutManager.DocDiff;
					// Both compared documents scroll together only when the layout is a DocDiff
					// with sync on, the view is not merged and Shift is up. Otherwise only this
					// view receives the wheel.
					if (docDiff != null && docDiff.IsSyncScrolling && !docDiff.IsMerged && ((wNum & (int)HwpFrameDefine.MK_SHIFT) == 0))
						docDiff.OnSyncMouseWheel(wParam, lParam);
					else
						AppCompViewCli.OnMouseWheel(wParam, lParam);

					// Besides scrolling, this asks the current frame for a high-priority update.
					if ((wNum & (int)HwpFrameDefine.MK_SHIFT) != 0)    // Shift 키를 누른상태에서 Scrolling할 때	
						HwpFrameManager.Instance.Current.Update(HwpFrameDefine.FRAME_UPDATE_TEMP_INFO, Hnc.Controls.Views.FrameWindow.UpdatePriority.High);

					handled = true;
					return IntPtr.Zero;
				}
			}
			else if (msg == 0x007B)     // WM_CONTEXTMENU
			{
				AppCompViewCli.OnContextMenu(wParam, lParam);
				handled = true;
				return IntPtr.Zero;
			}

			return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
		}

		/// <summary>
		/// Nothing is destroyed here. In this class the native side is released only by
		/// AppCompViewCli.Dispose in Dispose.
		/// </summary>
		protected override void DestroyWindowCore(System.Runtime.InteropServices.HandleRef hwnd)
		{ }

		public HwpAppModule.HwpFrameCompViewCli GetNativeView()
		{ return AppCompViewCli; }

		public void OnVScroll(int command, int pos)
		{
			if (AppCompViewCli != null)
				AppCompViewCli.OnVScroll(command, pos);
		}

		public void OnHScroll(int command, int pos)
		{
			if (AppCompViewCli != null)
				AppCompViewCli.OnHScroll(command, pos);
		}

		public void ChangeMemoListView(HwpAppCompView newAppCompView)
		{
			if (AppCompViewCli != null)
				AppCompViewCli.ChangeMemoListView(newAppCompView.AppCompViewCli);
		}

		/// <summary>
		/// An lParam of -1 is the Windows convention for a keyboard-invoked WM_CONTEXTMENU, which
		/// has no mouse position.
		/// </summary>
		public void OpenContextMenu()
		{
			if (AppCompViewCli != null)
				AppCompViewCli.OnContextMenu(new IntPtr(0), new IntPtr(-1));
		}
	}
}
