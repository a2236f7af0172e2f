/*
 * Builds a shadow parameter set from an edited skew value, returning null when no frame or UI
 * helper is current.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeShadowSkewActor : HwpNumberEditableActor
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

            // The helper is not asked about inner shadows here, so the flag is always 0, and the
            // value passes through unchanged as a float.
            bool bInnerShadow = false;

            HncParameterSet pInParam = new HncParameterSet(32790);
            pInParam.SetUInt(40961, 6, bInnerShadow ? 1 : 0);
            pInParam.SetFloat(40968, 10, Convert.ToSingle(value));

            return pInParam;
        }
        #endregion
    }
}
