// Stand-in for the vendor's TouchKeyboard namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace TouchKeyboard
{
	public partial class FrameworkInputPaneHandler
	{
	}

	public partial interface IFrameworkInputPane
	{
		void AdviseWithHWND(System.IntPtr arg1, global::TouchKeyboard.FrameworkInputPaneHandler handler, out int dwTouchKeyboardCookie);

		void Unadvise(int dwTouchKeyboardCookie);
	}

	public partial class TouchKeyboardManager
	{
		private static readonly global::TouchKeyboard.TouchKeyboardManager instance = new global::TouchKeyboard.TouchKeyboardManager();

		public virtual object FrameworkInputPane { get; set; }

		public static global::TouchKeyboard.TouchKeyboardManager GetInstance()
		{
			return instance;
		}
	}
}
