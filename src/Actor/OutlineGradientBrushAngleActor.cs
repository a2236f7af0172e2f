/*
 * Turns an edited angle into a parameter set. The value goes in a gradient set, which goes inside
 * a brush set tagged with 2, which goes inside the returned outer set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;
using System.Windows;

namespace Hwp.Actor
{
    class OutlineGradientBrushAngleActor : HwpNumberEditableActor
    {
        #region "protected method"

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pInParam = new HncParameterSet(32789);
            HncParameterSet pTempBrush = new HncParameterSet(32788);
            HncParameterSet pTempGrdDataGrd = new HncParameterSet(32785);
            pTempGrdDataGrd.SetFloat(40962, 10, (float)value);

            pTempBrush.SetItemSet(40964, pTempGrdDataGrd);
            pTempBrush.SetUInt(40962, 6, 2);

            pInParam.SetItemSet(40971, pTempBrush);

            // The two inner sets are disposed after nesting; only the outer set reaches the
            // caller.
            pTempGrdDataGrd.Dispose();
            pTempGrdDataGrd = null;

            pTempBrush.Dispose();
            pTempBrush = null;
            return pInParam;
        }
        #endregion
    }
}
