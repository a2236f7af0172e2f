/*
 * Turns item 40971 of the current chart-series parameter set into the selected radio index,
 * returning -1 when the frame, UI helper or set is unavailable.
 */
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class ColumnShapeRadioUpdater : HwpSelectEditableUpdater
	{
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return -1;

			HwpUIHelper uiHelper = frame.GetUIHelper();
			if (uiHelper == null)
				return -1;

			HncParameterSet parameterSet = uiHelper.GetParameterSet(ParameterType.ChartSeries, -1, -1);
			if (parameterSet == null)
				return -1;

			int shape = 0;
			if (parameterSet.ItemExist(40971))
				shape = parameterSet.GetInt(40971);

			parameterSet.Dispose();

			// Shape 0, also used when the item is absent, gives 0; 4 or 5 give 1; 3 gives 2; 1 or
			// 2 give 3; any other value, e.g. 6, stays -1.
			int selectedIndex = -1;
			if (shape == 0)
				selectedIndex = 0;
			else if (shape == 4 || shape == 5)
				selectedIndex = 1;
			else if (shape == 3)
				selectedIndex = 2;
			else if (shape == 1 || shape == 2)
				selectedIndex = 3;

			return selectedIndex;
		}
	}
}
