/*
 * Supplies reflection presets for the effect zone header buttons, plugging into the base OnRun
 * through the GetParameterSet override.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    class ShapeReflectionZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

        /// <summary>
        /// Returns null when no frame or UI helper is current; otherwise it returns the helper's
        /// reflection preset for the mapped indices.
        /// </summary>
        protected override HncParameterSet GetParameterSet(String id)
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

            // IDC_Effect1 to IDC_Effect5 map in order to items 0 to 4 of group 0. Any other id
            // leaves both indices at -1, and the helper is still asked with them.
            int nEachGroup = -1;
            int nEachItem = -1;
            switch (id)
            {
                case "IDC_Effect1":
                    {
                        nEachGroup = 0;
                        nEachItem = 0;
                        break;
                    }
                case "IDC_Effect2":
                    {
                        nEachGroup = 0;
                        nEachItem = 1;
                        break;
                    }
                case "IDC_Effect3":
                    {
                        nEachGroup = 0;
                        nEachItem = 2;
                        break;
                    }
                case "IDC_Effect4":
                    {
                        nEachGroup = 0;
                        nEachItem = 3;
                        break;
                    }
                case "IDC_Effect5":
                    {
                        nEachGroup = 0;
                        nEachItem = 4;
                        break;
                    }
            }

            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_REFLECTION, nEachGroup, nEachItem);
        }
        #endregion
    }
}
