/*
 * Contract for an editing view as frame code sees it: native view, document, rulers, cursor,
 * focus, zoom, validity and context menu.
 */
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp
{
	public interface IHwpAppView
	{
		IHwpAppViewCli GetNative();
		HwpAppDocProxy GetDocument();
		bool IsRulerVisible(HwpDef.Orientation orient);
		System.Windows.Input.Cursor Cursor { get; set; }

		void FocusViewHost();
		uint GetZoomType();
		bool IsValid();

		void OpenContextMenu();
	}
}
