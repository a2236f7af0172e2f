/*
 * Runs shape effect presets from zone header buttons. OnRun takes the clicked Button, asks the
 * virtual GetParameterSet for a preset keyed by the button's Id, executes that set against the
 * current frame, then disposes it. The base GetParameterSet returns null. Each subclass overrides
 * it to map IDC_Effect1 through IDC_Effect5 to an item index in group 0 and fetch that preset from
 * the frame's UI helper for its own effect type. Each override looks up the current frame and
 * helper again rather than reusing the frame found in OnRun.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;
using HwpAppModule;

namespace Hwp.Actor
{
    /// <summary>
    /// Base for the effect header actors; subclasses only change how a button id becomes a preset.
    /// </summary>
    class ShapeEffectZoneHeaderActor : HwpFrameActor
    {
        #region "protected override method"

        /// <summary>
        /// Returns false when the sender is not a Button or no frame is current. Otherwise it
        /// returns whatever ExecuteSetAction reports.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            Button pBtn = args.Sender as Button;
            if (null == pBtn)
            {
                return false;
            }

            HwpFrame pFrame = HwpFrameManager.Instance.Current;
            if (null == pFrame)
            {
                return false;
            }

            // The set comes from the subclass override and is disposed right after the action, so
            // OnRun owns it once it is returned.
            HncParameterSet pInParam = GetParameterSet(pBtn.Id);
            bool bRes = pFrame.ExecuteSetAction(ActionId, pInParam);
            pInParam.Dispose();
            pInParam = null;

            return bRes;
        }

        #endregion

        #region "protected virtual mehod"

        /// <summary>
        /// Subclasses override this to supply a preset; the base ignores the id and returns null.
        /// </summary>
        protected virtual HncParameterSet GetParameterSet(String id)
        {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Shadow presets: buttons IDC_Effect1 to IDC_Effect5 map in order to items 0 to 4 of group 0.
    /// </summary>
    class ShapeShadowZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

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

            // Both indices stay -1 when the id matches none of the five buttons, and the helper is
            // still queried with -1 and -1.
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

            // Group 0 is the only group any of these buttons select.
            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_SHADOW, nEachGroup, nEachItem);
        }
        #endregion
    }

    /// <summary>
    /// Glow presets use the same in-order mapping as the shadow actor: button n maps to item n-1.
    /// </summary>
    class ShapeGlowZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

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

            // An unmatched id leaves both indices at -1, and they are passed to the helper
            // unchanged.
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

            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_GLOW, nEachGroup, nEachItem);
        }
        #endregion
    }

    /// <summary>
    /// Soft-edge presets also map IDC_Effect1 to IDC_Effect5 in order to items 0 to 4.
    /// </summary>
    class ShapeSoftEdgeZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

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

            // An unmatched id leaves both indices at -1, and they are passed to the helper
            // unchanged.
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

            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_SOFTEDGE, nEachGroup, nEachItem);
        }
        #endregion
    }

    /// <summary>
    /// Bevel presets do not follow button order: IDC_Effect1 maps to item 0, IDC_Effect2 to 5,
    /// IDC_Effect3 to 1, IDC_Effect4 to 2 and IDC_Effect5 to 4, so item 3 is never requested.
    /// </summary>
    class ShapeBevelZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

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

            // An unmatched id leaves both indices at -1, and they are passed to the helper
            // unchanged.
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
                        nEachItem = 5;
                        break;
                    }
                case "IDC_Effect3":
                    {
                        nEachGroup = 0;
                        nEachItem = 1;
                        break;
                    }
                case "IDC_Effect4":
                    {
                        nEachGroup = 0;
                        nEachItem = 2;
                        break;
                    }
                case "IDC_Effect5":
                    {
                        nEachGroup = 0;
                        nEachItem = 4;
                        break;
                    }
            }

            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_BEVEL, nEachGroup, nEachItem);
        }
        #endregion
    }

    /// <summary>
    /// 3D rotation presets map IDC_Effect1 to IDC_Effect5 in order to items 0 to 4.
    /// </summary>
    class ShapeRotation3DZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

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

            // An unmatched id leaves both indices at -1, and they are passed to the helper
            // unchanged.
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

            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_ROTATION3D, nEachGroup, nEachItem);
        }
        #endregion
    }

    /// <summary>
    /// Fill overlay presets pick scattered items: IDC_Effect1 maps to item 6, IDC_Effect2 to 9,
    /// IDC_Effect3 to 3, IDC_Effect4 to 0 and IDC_Effect5 to 7.
    /// </summary>
    class ShapeFillOverlayZoneHeaderActor : ShapeEffectZoneHeaderActor
    {
        #region "protected override mehod"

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

            // An unmatched id leaves both indices at -1, and they are passed to the helper
            // unchanged.
            int nEachGroup = -1;
            int nEachItem = -1;
            switch (id)
            {
                case "IDC_Effect1":
                    {
                        nEachGroup = 0;
                        nEachItem = 6;
                        break;
                    }
                case "IDC_Effect2":
                    {
                        nEachGroup = 0;
                        nEachItem = 9;
                        break;
                    }
                case "IDC_Effect3":
                    {
                        nEachGroup = 0;
                        nEachItem = 3;
                        break;
                    }
                case "IDC_Effect4":
                    {
                        nEachGroup = 0;
                        nEachItem = 0;
                        break;
                    }
                case "IDC_Effect5":
                    {
                        nEachGroup = 0;
                        nEachItem = 7;
                        break;
                    }
            }

            // As in every override, a missing frame or helper returns null before this lookup.
            return pHelper.GetParameterSet(ParameterType.SHAPE_EFFECT_FILLOVERLAY, nEachGroup, nEachItem);
        }
        #endregion
    }

}
