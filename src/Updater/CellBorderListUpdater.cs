/*
 * Copies the selected item indexes that the current frame's UI helper reports for this updater's
 * action into a list widget's selection. It stops without changing anything when there is no
 * current frame, no UI helper, or the widget is not a List.
 */
using System.Collections.Generic;
namespace Hwp.Updater
{
	class CellBorderListUpdater : HwpSelectEditableUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpAppModule.HwpUIHelper uiHelper = frame.GetUIHelper();
			if (uiHelper == null)
				return;

			Hnc.Controls.Widgets.List cellBoderList = widget as Hnc.Controls.Widgets.List;
			if (cellBoderList == null)
				return;

			List<int> selectedIndexes = new List<int>();

			// The helper appends into selectedIndexes in place, and the list then takes whatever
			// was appended, which may be nothing.
			uiHelper.GetSelectedItemIndexes(ActionId, 0, selectedIndexes);

			cellBoderList.SelectedIndexes = (IList<int>)selectedIndexes;
		}
	}
}
