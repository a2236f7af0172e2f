/*
 * Supplies the colour of the current brush set to the zone-header base updater, so the theme
 * button matching the shape fill gets checked. It returns null without a frame, a helper or a set.
 * The set is disposed after conversion.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using HwpAppModule;

using System.Windows;

namespace Hwp.Updater
{
    class FillZoneHeaderColorUpdater : ZoneHeaderColorBaseUpdater        // #COM_INTERFACE
    {
        protected override ColorInfo GetSelectedColorInfo()
        {
            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return null;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return null;

            ColorInfo selectedColorInfo = null;

            HncParameterSetModule.HncParameterSet param = _HwpUIHelper.GetParameterSet(ParameterType.Brush, -1, -1);

            if (param != null)
            {
                selectedColorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(param);
                param.Dispose();
            }

            return selectedColorInfo;
        }
    }
}
