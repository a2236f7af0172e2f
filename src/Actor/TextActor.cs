/*
 * Declares the text-effect actors, mostly thin subclasses of shape actors that only preset
 * constructor fields such as ActionId, ParameterType, TabIndex, ZoneId and detail-tab settings.
 * GradientTypeActor holds the real logic. It maps the sender widget's id to a gradation type,
 * builds or fetches the matching gradient set, wraps it for pen variants and applies it to the
 * current frame. Its six subclasses differ only in the pen flag and parameter type they set, and
 * TextDashStyleListActor remaps list item indices to action ids.
 */
using System.Collections.Generic;

namespace Hwp.Actor
{
    internal class TextDashStyleListActor : ShapeDashStyleListActor
    {
        /// <summary>
        /// Item -1 maps to -1 and item 0 to the fixed action 45711; every other item keeps the base
        /// class's mapping.
        /// </summary>
        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return -1;
            }
            else if (itemIndex == 0)
            {
                return 45711;
            }

            // default item
            return base.OnGetActionId(groupIndex, itemIndex);
        }
    }

    internal class TextPenWidthStyleListActor : ShapePenWidthStyleListActor
    {
        public TextPenWidthStyleListActor()
        {
            // Only replaces the base ActionId with 45712; everything else comes from the shape pen
            // width list.
            base.ActionId = 45712;
        }
    }

    internal class TextOutlineOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        /// <summary>
        /// Sets the workspace base to tab 2 and zone IDC_Line. The fill option actors below also
        /// use tab 2, with IDC_Fill, while the shadow, reflection and glow ones use tab 3.
        /// </summary>
        public TextOutlineOptionDlgActor()
        {
            base.TabIndex = 2;
            base.ZoneId = "IDC_Line";
        }
    }

    internal class TextFillEmptyActor : HwpFrameActor
    {
        /// <summary>
        /// Applies ActionId with a null parameter set and fails only when args or the current frame
        /// is missing.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            bool bRet = frame.ExecuteSetAction(ActionId, null);

            return bRet;
        }
    }

    internal class TextFillColor_Actor : HwpColorButtonActor
    {
        /// <summary>
        /// Pairs the TextFill parameter type with the TextFillEmpty actor name in the color-button
        /// base.
        /// </summary>
        public TextFillColor_Actor()
            : base(HwpAppModule.ParameterType.TextFill, "TextFillEmpty")
        {
        }
    }

    internal class TextFillColorList_Actor : HwpColorPickerActor
    {
        public TextFillColorList_Actor()
            : base(HwpAppModule.ParameterType.TextFill)
        { 
        }
    }

    internal class GradientTypeActor : HwpFrameActor
    {
        /// <summary>
        /// None (-1) marks an unmapped widget. The rest count from 0, so the cast passed to
        /// GetDefaultGradientSet gives Linear 0, Radar 1, Square 2.
        /// </summary>
        protected enum GradationType
        {
            None = -1, 
            Linear, 
            Radar, 
            Square, 
            Path
        }

        /// <summary>
        /// Keys are widget ids, matched with the default case-sensitive string comparer.
        /// </summary>
        protected Dictionary<string, GradationType> widgetMap = new Dictionary<string, GradationType>()
        {
            {"IDC_Gradient_Linear", GradationType.Linear},
            {"IDC_Gradient_Radar", GradationType.Radar},
            {"IDC_Gradient_Square", GradationType.Square },
            {"IDC_Gradient_Path", GradationType.Path}
        };

        /// <summary>
        /// Set by each subclass constructor together with isPen.
        /// </summary>
        protected HwpAppModule.ParameterType parameterType { get; set; }
        /// <summary>
        /// When true, the gradient set is nested under 40971 of a 32789 set before it is applied,
        /// as OutlineGradientStopActor does.
        /// </summary>
        protected bool isPen { get; set; }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null || args.Sender == null)
            {
                return false;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.Widget widget = args.Sender;
            if (widget == null)
            {
                return false;
            }

            var uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            // For example, a sender with id IDC_Gradient_Square maps to Square, so
            // GetDefaultGradientSet(2) supplies the set; an unmapped id ends with false.
            var gradationType = GetGradationType(widget.Id);
            if (gradationType == GradationType.None)
            {
                return false;
            }

            bool bRet = false;
            var parameterSet = default(HncParameterSetModule.HncParameterSet);
            var path = default(HncParameterSetModule.HncParameterSet);
            // Path is not fetched from the helper. It is built here with 3 under 40961 of a 32785
            // set and selector 2, the same outer layout the gradient stop actors send.
            if (gradationType == GradationType.Path)
            {
                parameterSet = new HncParameterSetModule.HncParameterSet(32788);
                path = new HncParameterSetModule.HncParameterSet(32785);
                path.SetInt(40961, 6, 3);
                parameterSet.SetItemSet(40964, path);
                parameterSet.SetUInt(40962, 6, 2);
            }
            else
            {
                parameterSet = uiHelper.GetDefaultGradientSet((int)gradationType);
            }
            // A null default set from the helper ends the run with false; path is disposed first
            // when it was built.
            if (parameterSet == null)
            {
                if (path != null) path.Dispose();
                return false;
            }

            if (isPen)
            {
                var bespokeSet = new HncParameterSetModule.HncParameterSet(32789);
                bespokeSet.SetItemSet(40971, parameterSet);
                bRet = frame.ExecuteSetAction(ActionId, bespokeSet);
                bespokeSet.Dispose(); bespokeSet = null;
            }
            else
            {
                bRet = frame.ExecuteSetAction(ActionId, parameterSet);
            }

            // Disposal waits until the action has returned; for Path, path and parameterSet are
            // separate objects and both are released.
            if (path != null)
            {
                path.Dispose(); path = null;
            }
            if (parameterSet != null)
            {
                parameterSet.Dispose(); parameterSet = null;
            }

            return bRet;
        }

        private GradationType GetGradationType(string id)
        {
            // Null, empty and unmapped ids all return None, which OnRun treats as failure.
            if (string.IsNullOrEmpty(id) || !widgetMap.ContainsKey(id))
            {
                return GradationType.None;
            }

            return widgetMap[id];
        }
    }

    internal class FillGradientTypeActor : GradientTypeActor
    {
        /// <summary>
        /// Each of these six constructors sets only isPen and parameterType; the pen variants are
        /// Outline, TextOutline and MarkerOutline.
        /// </summary>
        public FillGradientTypeActor()
        {
            isPen = false;
            parameterType = HwpAppModule.ParameterType.Fill;
        }
    }

    internal class OutlineGradientTypeActor : GradientTypeActor
    {
        public OutlineGradientTypeActor()
        {
            isPen = true;
            parameterType = HwpAppModule.ParameterType.Pen;
        }
    }

    internal class TextGradientTypeActor : GradientTypeActor
    {
        public TextGradientTypeActor()
        {
            isPen = false;
            parameterType = HwpAppModule.ParameterType.TextShading;
        }
    }

    internal class TextOutlineGradientTypeActor : GradientTypeActor
    {
        public TextOutlineGradientTypeActor()
        {
            isPen = true;
            parameterType = HwpAppModule.ParameterType.TextBorder;
        }
    }

    internal class MarkerFillGradientTypeActor : GradientTypeActor
    {
        public MarkerFillGradientTypeActor()
        {
            isPen = false;
            parameterType = HwpAppModule.ParameterType.LeaderFill;
        }
    }

    internal class MarkerOutlineGradientTypeActor : GradientTypeActor
    {
        public MarkerOutlineGradientTypeActor()
        {
            isPen = true;
            parameterType = HwpAppModule.ParameterType.LeaderLine;
        }
    }

    internal class TextFillGradationListActor : FillGradationListActor
    {
        /// <summary>
        /// Reuses the fill gradation list with the TextShading parameter type.
        /// </summary>
        public TextFillGradationListActor()
        {
            this.ParameterType = HwpAppModule.ParameterType.TextShading;
        }
    }

    internal class TextFillTextureListActor : FillTextureListActor
    {
    }

    internal class TextFillHatchListActor : FillHatchListActor
    {
    }

    internal class TextFillGradationOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        /// <summary>
        /// The three text fill option actors share tab 2 and IDC_Fill and differ only in
        /// DetailTabIndex: gradation 2, hatch 3, texture 4.
        /// </summary>
        public TextFillGradationOptionDlgActor()
        {
            TabIndex = 2;
            ZoneId = "IDC_Fill";
            DetailTabId = "IDC_Fill";
            DetailTabIndex = 2;
        }
    }

    internal class TextFillTextureOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextFillTextureOptionDlgActor()
        {
            TabIndex = 2;
            ZoneId = "IDC_Fill";
            DetailTabId = "IDC_Fill";
            DetailTabIndex = 4;
        }
    }

    internal class TextFillHatchOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextFillHatchOptionDlgActor()
        {
            TabIndex = 2;
            ZoneId = "IDC_Fill";
            DetailTabId = "IDC_Fill";
            DetailTabIndex = 3;
        }
    }

    internal class TextShadowListActor : ShapeShadowList_Actor
    {
    }

    internal class TextShadowNoneActor : HwpActor
    {
        public TextShadowNoneActor()
        {
        }
    }

    internal class TextShadowColorListActor : ShapeShadowColorList_Actor
    {
    }

    internal class TextShadowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextShadowOptionDlgActor()
        {
            TabIndex = 3;
            ZoneId = "IDC_Shadow";
        }
    }

    internal class ShapeReflectionListActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Sets the Shape parameter type; TextReflectionListActor inherits it unchanged.
        /// </summary>
        public ShapeReflectionListActor()
        {
            this.ParameterType = HwpAppModule.ParameterType.Shape;
        }
    }

    internal class TextReflectionListActor : ShapeReflectionListActor
    {
    }

    internal class TextReflectionNoneActor : HwpActor
    {
    }

    internal class TextReflectionOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextReflectionOptionDlgActor()
        {
            TabIndex = 3;
            ZoneId = "IDC_Reflection";
        }
    }

    internal class TextGlowListActor : ShapeGlowListActor
    {
    }

    internal class TextGlowNoneActor : HwpActor
    {
    }

    internal class TextGlowOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public TextGlowOptionDlgActor()
        {
            TabIndex = 3;
            ZoneId = "IDC_Glow";
        }
    }

    internal class TextGlowColorListActor : ShapeGlowColorListActor
    {
    }
}
