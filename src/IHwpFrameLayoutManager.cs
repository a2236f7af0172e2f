/*
 * Contract for the frame component that arranges document views. It splits and merges rows,
 * columns and memo panes, closes tabs, controls ruler visibility, and stores scroll info per view.
 * It also exposes the active view, document, tab and split state. HwpAppView passes itself to the
 * scroll-info calls and reads ActiveView to choose a shortcut mode.
 */
using HwpAppModule;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp
{
	public interface IHwpFrameLayoutManager
	{
		void SplitRow();
		void SplitColumn();
		void MergeRow();
		void MergeColumn();
		void MergeMemo();
		void SplitMemo();

		void GetScrollInfo(IHwpAppView appView, int bar, ScrollInfo scInfo);
		void SetScrollInfo(IHwpAppView appView, int bar, ScrollInfo scInfo);

		bool CloseActiveTab(bool updateTitle = true, bool askSave = true, bool closeFrame = false, HwpDocumentTabItem tabItem = null);

		void SetVisibleRuler(HwpDef.Orientation orientation, bool visible);
		bool IsVisibleRuler(HwpDef.Orientation orientation);

		void Update(int flag);
		void OnIdle();

		IHwpAppView ActiveView { get; set; }
		HwpAppDocProxy ActiveAppDocProxy { get; }
		HwpDef.ViewAreaMode ViewMode { get; set; }
		int SelectedIndex { get; set; }
		HwpDef.SplitViewState SplitState { get; set; }
		int DocCount { get; }
		HwpDocumentTab DocTab { get; }
		HwpDocumentDiff DocDiff { get; }
	}
}
