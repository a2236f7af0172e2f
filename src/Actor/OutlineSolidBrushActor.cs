/*
 * Turns an edited number into a parameter set by nesting a color set inside a brush set tagged
 * with 1, inside the returned outer set.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class OutlineSolidBrushActor : HwpNumberEditableActor
    {
        #region "protected method"
        
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pInParam = new HncParameterSet(32789);
            HncParameterSet pTempBrush = new HncParameterSet(32788);
            HncParameterSet pTempUserColor = new HncParameterSet(32783);
            // The edited value is divided by 100, so 30 becomes 0.3f.
            pTempUserColor.SetFloat(40961, 10, Convert.ToSingle(value / 100));

            pTempBrush.SetItemSet(40963, pTempUserColor);
            pTempBrush.SetUInt(40962, 6, 1);

            pInParam.SetItemSet(40971, pTempBrush);

            // The inner sets are disposed once they are nested.
            pTempUserColor.Dispose();
            pTempUserColor = null;

            pTempBrush.Dispose();
            pTempBrush = null;

            return pInParam;
        }
        #endregion
    }
}
