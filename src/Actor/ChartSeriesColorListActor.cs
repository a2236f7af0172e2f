/*
 * Maps a color-palette id to a group and writes that group and the picked item index as the
 * chart's first and second color items.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ChartSeriesColorListActor : HwpSelectEditableActor
    {
        protected override int OnGetGroupIndex(string id)
        {
            // Only IDC_SingleColor gives 1; IDC_MixColor and every other id fall back to 0, so no
            // id is rejected.
            if (id == "IDC_MixColor")
                return 0;
            else if (id == "IDC_SingleColor")
                return 1;
            else
                return 0;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0)
                return null;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidChart);
            ps.SetUInt((uint)HwpParameterItemID.piidChart_ColorFirst.piidChart_ColorFirst, 9, groupIndex);
            ps.SetUInt((uint)HwpParameterItemID.piidChart_ColorSecond.piidChart_ColorSecond, 9, itemIndex);

            return ps;
        }
    }
}
