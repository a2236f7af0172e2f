// Stand-in for the vendor's Hnc.Controls.Native namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Native
{
	public delegate void BoolEventHandler(object sender, bool e);

	public partial class CaptureWindowImpl
	{
		public static global::Hnc.Controls.Image GetImage(global::System.Windows.Window window, global::Hnc.Controls.Engine engine)
		{
			return default;
		}
	}

	public partial class FrameWindowImpl : global::System.Windows.Window
	{
	}

	public enum LauncherBodyType
	{
		HorizontalFlow = 0,
		ContentsDownload = 1,
		NetfficeSave = 2,
		NetfficeOpen = 3,
		NewDocument = 4,
		AllApps = 5,
	}

	public partial class NativeMethods
	{
		public static void DeleteObject(System.IntPtr hBitmap)
		{
		}

		public static void DestroyWindow(System.IntPtr hWnd)
		{
		}

		public static void GetClientRect(System.IntPtr hwnd, ref global::Hnc.Controls.Native.RECT rect)
		{
		}

		public static System.IntPtr GetFocus()
		{
			return default;
		}

		/// <summary>
		/// Unlike user32's GetKeyState, which reports whether a key is down or toggled, this stub
		/// always answers 0, so every key, the left mouse button included, reads as up.
		/// </summary>
		public static int GetKeyState(int vK_LBUTTON)
		{
			return default;
		}

		public static void InvalidateRect(System.IntPtr viewHandle, System.IntPtr zero, bool arg3)
		{
		}

		/// <summary>
		/// Unlike user32's IsWindow, which is nonzero for a handle of an existing window, this stub
		/// always answers false, even for the handle of a live window.
		/// </summary>
		public static bool IsWindow(System.IntPtr hWnd)
		{
			return default;
		}

		/// <summary>
		/// Posts the message to the window through user32, as the native helper does.
		/// </summary>
		public static void PostMessage(System.IntPtr hWnd, uint uM_FILE_OPEN, System.IntPtr zero, System.IntPtr zero2)
		{
			PostMessageW(hWnd, uM_FILE_OPEN, zero, zero2);
		}

		[global::System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern bool PostMessageW(System.IntPtr hWnd, uint msg, System.IntPtr wParam, System.IntPtr lParam);

		public static void ScreenToClient(System.IntPtr hwnd, ref global::Hnc.Controls.Native.POINT pt)
		{
		}

		public static void SetFocus(System.IntPtr zero)
		{
		}

		public static void SetParent(System.IntPtr hWndChild, System.IntPtr hWndNewParent)
		{
		}

		public static void ShellExecute(System.IntPtr hwnd, string operation, string file, string parameters, string directory, global::Hnc.Controls.Native.NativeMethods.ShowCommands showCommand)
		{
		}

		public static void ShowWindowAsync(System.IntPtr viewHandle, int arg2)
		{
		}

		public static void UpdateWindow(System.IntPtr viewHandle)
		{
		}

		public static System.IntPtr WindowFromPoint(global::System.Drawing.Point arg1)
		{
			return default;
		}

		public enum ShowCommands
		{
			SW_SHOWNORMAL = 1,
		}
	}

	public partial struct POINT
	{
		public int x { get; set; }

		public int y { get; set; }

		public static explicit operator global::System.Drawing.Point(global::Hnc.Controls.Native.POINT point)
		{
			return new global::System.Drawing.Point(point.x, point.y);
		}
	}

	public partial struct RECT
	{
		public int bottom { get; set; }

		public int left { get; set; }

		public int right { get; set; }

		public int top { get; set; }
	}

	public partial class WhichPage
	{
	}
	public partial class ScrollBarImpl : global::System.Windows.Controls.Primitives.ScrollBar
	{
	}
}
