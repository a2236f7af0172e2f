/*
 * Stores the edited number divided by 100 as a float in a reflection parameter set; for example,
 * 50 becomes 0.5f.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeReflectionTransparencyActor : HwpNumberEditableActor
    {
        #region "protected method"

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pInParam = new HncParameterSet(32793);
            pInParam.SetFloat(40970, 10, Convert.ToSingle(value / 100));

            return pInParam;
        }
        #endregion
    }
}
