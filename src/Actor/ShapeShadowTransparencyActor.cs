/*
 * Builds a shadow parameter set from an edited transparency, returning null when no frame or UI
 * helper is current.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeShadowTransparencyActor : HwpNumberEditableActor
    {
        #region "protected method"

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HwpFrame pFrame = HwpFrameManager.Instance.Current;
            if (null == pFrame)
            {
                return null;
            }

            HwpUIHelper pHelper = pFrame.GetUIHelper();
            if (null == pHelper)
            {
                return null;
            }

            // The flag is 1 when the helper reports an inner shadow and 0 otherwise. The value is
            // divided by 100, so 60 becomes 0.6f.
            bool bInnerShadow = false;
            if (true == pHelper.ContainsInnerShadow())
            {
                bInnerShadow = true;
            }

            HncParameterSet pInParam = new HncParameterSet(32790);
            pInParam.SetUInt(40961, 6, bInnerShadow ? 1 : 0);
            pInParam.SetFloat(40962, 10, Convert.ToSingle(value / 100));

            return pInParam;
        }
        #endregion
    }
}
