/*
 * Stores the edited number unchanged as a float in a reflection parameter set, under a different
 * key from the blur actor.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeReflectionDistanceActor : HwpNumberEditableActor
    {
        #region "protected method"
        
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pInParam = new HncParameterSet(32793);
            pInParam.SetFloat(40964, 10, Convert.ToSingle(value));

            return pInParam;
        }
        #endregion
    }
}
