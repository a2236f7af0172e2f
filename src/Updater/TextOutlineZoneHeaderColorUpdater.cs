/*
 * Supplies the colour of the current text outline brush set to the zone-header base updater, so
 * the matching theme button gets checked. It returns null without a frame, a helper or a set, and
 * the set is disposed once converted.
 */
using Hnc.Controls.Widgets;

using HwpAppModule;

using System.Windows;

namespace Hwp.Updater
{
    class TextOutlineZoneHeaderColorUpdater : ZoneHeaderColorBaseUpdater        // #COM_INTERFACE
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

            HncParameterSetModule.HncParameterSet param = _HwpUIHelper.GetParameterSet(ParameterType.TextOutlineBrush, -1, -1);

            if (param != null)
            {
                selectedColorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(param);
                param.Dispose();
            }

            return selectedColorInfo;
        }
    }
}
