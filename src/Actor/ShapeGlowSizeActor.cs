/*
 * Puts the edited number, converted to float but otherwise unchanged, into a new parameter set for
 * the glow action.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeGlowSizeActor : HwpNumberEditableActor
    {
        #region "protected method"

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pInParam = new HncParameterSet(32791);
            pInParam.SetFloat(40963, 10, Convert.ToSingle(value));

            return pInParam;
        }
        #endregion
    }
}
