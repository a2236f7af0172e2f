/*
 * Builds the parameter set for a chosen gradation preset. It fetches the preset brush from the
 * current frame's UI helper by group and item, wraps it in an outer set and returns that set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class OutlineGradationListActor : HwpSelectEditableActor
    {
        #region "PUBLIC"

        public OutlineGradationListActor()
        {
            // The GRADATION_BRUSH type set here selects which preset list the helper reads from.
            ParameterType = ParameterType.GRADATION_BRUSH;
        }

        #endregion

        #region "protected method"
        
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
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

            HncParameterSet pParam = pHelper.GetParameterSet(ParameterType, groupIndex, itemIndex);
            if (null == pParam)
            {
                return null;
            }

            HncParameterSet pInParam = new HncParameterSet(32789);
            pInParam.SetItemSet(40971, pParam);
            // The fetched preset is disposed after being attached, and the returned outer set
            // belongs to the caller. A missing frame, helper or preset yields null.
            pParam.Dispose();
            pParam = null;

            return pInParam;
        }
        #endregion
    }
}
