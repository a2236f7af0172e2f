/*
 * Divides the edited number by 100 and stores it as a float in a glow parameter set; for example,
 * 25 becomes 0.25f.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeGlowTransparencyActor : HwpNumberEditableActor
    {
        #region "protected method"

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pInParam = new HncParameterSet(32791);
            pInParam.SetFloat(40962, 10, Convert.ToSingle(value / 100));

            return pInParam;
        }
        #endregion
    }
}
