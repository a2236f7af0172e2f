// Stand-in for the vendor's Hnc.Controls.Native namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Native
{
	public delegate void BoolEventHandler();

	public partial class CaptureWindowImpl
	{
		public static global::Hnc.Controls.Image GetImage(global::System.Windows.Window arg1, object engine)
		{
			return default;
		}
	}

	public partial class FrameWindowImpl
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

		public static void DestroyWindow(object arg1)
		{
		}

		public static void GetClientRect(System.IntPtr hwnd, ref global::Hnc.Controls.Native.RECT rect)
		{
		}

		public static System.IntPtr GetFocus()
		{
			return default;
		}

		public static int GetKeyState(int vK_LBUTTON)
		{
			return default;
		}

		public static void InvalidateRect(System.IntPtr viewHandle, System.IntPtr zero, bool arg3)
		{
		}

		public static bool IsWindow(object arg1)
		{
			return default;
		}

		public static void PostMessage(System.IntPtr hWnd, uint uM_FILE_OPEN, System.IntPtr zero, System.IntPtr zero2)
		{
		}

		public static void ScreenToClient(System.IntPtr hwnd, ref global::Hnc.Controls.Native.POINT pt)
		{
		}

		public static void SetFocus(System.IntPtr zero)
		{
		}

		public static void SetParent(object arg1, System.IntPtr hWnd)
		{
		}

		public static void ShellExecute(System.IntPtr arg1, string arg2, object summaryAnythingServerUrl, object arg4, object arg5, object sW_SHOWNORMAL)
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
			SW_SHOWNORMAL = 0,
		}
	}

	public partial struct POINT
	{
		public int x { get; set; }

		public int y { get; set; }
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
}
