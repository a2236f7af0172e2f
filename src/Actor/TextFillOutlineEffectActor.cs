/*
 * Actors for the text fill, outline and effect controls. Almost all are empty subclasses of the
 * shared shape, gradient, hatch, image, pen and effect actors. The constructors that do something
 * set a base field: isTextTab, ParameterType, or an ActionId that routes the base behavior to a
 * text action (45697 for the picture dialog, 45715 for image stretch and tile, 45714 for the
 * outline tab). TextOutlineGradientStopActor builds and executes its gradient set itself.
 * TextDirectionComboActor maps a combo item to a mode and rotation pair.
 */
namespace Hwp.Actor {
    using Hnc.Controls;
    using Hnc.Office.Util;
    using HncParameterSetModule;
    using HwpAppModule;
    using Hnc.Controls.Widgets;
    using HwpEngineWrapper;

    class TextFillGradientBrushAngleActor : GradientBrushAngleActor
    {
        public TextFillGradientBrushAngleActor() { }
    }

    class TextFillGradientStopActor : GradientStopActor
    {
        public TextFillGradientStopActor()
        {
            // isTextTab is a GradientStopActor field; setting it is this subclass's only
            // difference from the base.
            isTextTab = true;
        }
    }

    class TextGradientPresetListActor : GradientPresetListActor
    {
        public TextGradientPresetListActor() { }
    }

    class TextHatchForegroundColorListActor : HatchForegroundColorListActor
    {
        public TextHatchForegroundColorListActor() { }
    }

    class TextHatchBackgroundColorListActor : HatchBackgroundColorListActor
    {
        public TextHatchBackgroundColorListActor() { }
    }

    class TextHatchForegroundAlphaActor : HatchForegroundAlphaActor
    {
        public TextHatchForegroundAlphaActor() { }
    }

    class TextHatchBackgroundAlphaActor : HatchBackgroundAlphaActor
    {
        public TextHatchBackgroundAlphaActor() { }
    }

    class TextFillImageTransparencyActor : FillImageTransparencyActor
    {
        public TextFillImageTransparencyActor() { }
    }

    class TextFillPictureDlgActor : FillPictureDlgActor
    {
        public TextFillPictureDlgActor()
        {
            // 45697 replaces the base ActionId for the picture dialog; the image stretch and tile
            // actors below share 45715 with each other.
            ActionId = 45697;
        }
    }

    class TextImageStretchWidgetSetActor : ImageStretchWidgetSetActor
    {
        public TextImageStretchWidgetSetActor()
        {
            ActionId = 45715;
        }
    }

    class TextImageTileWidgetSetActor : ImageTileWidgetSetActor
    {
        public TextImageTileWidgetSetActor()
        {
            ActionId = 45715;
        }
    }

    class TextOutlineTabActor : LineTabActor
    {
        public TextOutlineTabActor()
        {
            // 45714 is also the action TextOutlineGradientStopActor executes, so the outline tab
            // and the outline gradient handler go through the same action.
            ActionId = 45714;

            isTextTab = true;
        }
    }

    class TextOutlineSolidBrushActor : OutlineSolidBrushActor
    {
        public TextOutlineSolidBrushActor() { }
    }

    class TextOutlineGradientPresetListActor : GradientPresetListActor
    {
        public TextOutlineGradientPresetListActor() { }
    }

    class TextOutlineGradientStopActor : HwpFrameActor
    {
        /// <summary>
        /// Has the same structure as MarkerOutlineGradientStopActor. It builds one 32784 set per
        /// slider stop, with alpha percent turned into a fraction. The stop array goes into a 32785
        /// gradient set under item 40964 of a 32788 set, with 40962 set to 2, all nested under item
        /// 40971 of a 32789 set. Only the action differs: 45714 instead of 45821.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            GradationSlider sender = args.Sender as GradationSlider;
            if (sender == null)
                return false;

            HncParameterSet pset = new HncParameterSet(32789);
            HncParameterSet charShapePset = new HncParameterSet(32788);
            HncParameterSet gradientPset = new HncParameterSet(32785);
            GradientStopData[] gradientStops = sender.GetGradientStops();
            HncParameterArray gradientStopArray = new HncParameterArray(gradientStops.Length);
            for (int i = 0; i < gradientStops.Length; i++)
            {
                double Offset = gradientStops[i].Offset;
                // A stop at 80 percent alpha is stored as 0.8f.
                float Alpha = gradientStops[i].Alpha / 100f;
                ColorInfo Color = gradientStops[i].ColorInfo;
                HncParameterSet colorPset = ParameterSetUtil.ToColorParameterSet(Color);
                HncParameterSet gradientStopPset = new HncParameterSet(32784);
                gradientStopPset.SetItemSet(40961, colorPset);
                gradientStopPset.SetFloat(40962, 10, Alpha);
                gradientStopPset.SetFloat(40963, 10, (float)Offset);
                gradientStopArray.SetItemSet(i, gradientStopPset);
                colorPset.Dispose();
                colorPset = null;
                gradientStopPset.Dispose();
                gradientStopPset = null;
            }
            gradientPset.SetItemArray(40968, gradientStopArray);
            charShapePset.SetItemSet(40964, gradientPset);
            charShapePset.SetUInt(40962, 6, 2);
            pset.SetItemSet(40971, charShapePset);
            // The outer sets and the array are disposed after the action has run; each per-stop
            // set was disposed inside the loop once placed in the array.
            bool ret = frame.ExecuteSetAction(45714, pset);
            gradientStopArray.Dispose();
            gradientStopArray = null;
            gradientPset.Dispose();
            gradientPset = null;
            charShapePset.Dispose();
            charShapePset = null;
            pset.Dispose();
            pset = null;

            return ret;
        }

        public TextOutlineGradientStopActor() { }
    }

    class TextOutlineGradientBrushAngleActor : OutlineGradientBrushAngleActor
    {
        public TextOutlineGradientBrushAngleActor() { }
    }

    class TextOutlineGradientListActor : OutlineGradationListActor
    {
        public TextOutlineGradientListActor()
        {
            // This actor and TextOutlineGradientDirectionActor both set BarAttribute, so the two
            // configure the base class the same way.
            ParameterType = ParameterType.BarAttribute;
        }
    }

    class TextOutlineGradientDirectionActor : OutlineGradationListActor
    {
        public TextOutlineGradientDirectionActor()
        {
            ParameterType = ParameterType.BarAttribute;
        }
    }

    class TextPenCapActor : PenCapActor
    {
        public TextPenCapActor() { }
    }

    class TextPenJoinActor : PenJoinActor
    {
        public TextPenJoinActor() { }
    }

    class TextLineCompoundListActor : LineCompoundListActor
    {
        public TextLineCompoundListActor() { }
    }

    class TextShadowZoneHeaderActor : ShapeShadowZoneHeaderActor
    {
        public TextShadowZoneHeaderActor() { }
    }

    class TextReflectionZoneHeaderActor : ShapeReflectionZoneHeaderActor
    {
        public TextReflectionZoneHeaderActor() { }
    }

    class TextGlowZoneHeaderActor : ShapeGlowZoneHeaderActor
    {
        public TextGlowZoneHeaderActor() { }
    }

    class TextShadowTransparencyActor : ShapeShadowTransparencyActor
    {
        public TextShadowTransparencyActor() { }
    }

    class TextShadowAngleActor : ShapeShadowAngleActor
    {
        public TextShadowAngleActor() { }
    }

    class TextShadowBlurActor : ShapeShadowBlurActor
    {
        public TextShadowBlurActor() { }
    }

    class TextShadowSizeActor : ShapeShadowSizeActor
    {
        public TextShadowSizeActor() { }
    }

    class TextShadowSkewActor : ShapeShadowSkewActor
    {
        public TextShadowSkewActor() { }
    }

    class TextShadowDistanceActor : ShapeShadowDistanceActor
    {
        public TextShadowDistanceActor() { }
    }

    class TextReflectionTransparencyActor : ShapeReflectionTransparencyActor
    {
        public TextReflectionTransparencyActor() { }
    }

    class TextReflectionBlurActor : ShapeReflectionBlurActor
    {
        public TextReflectionBlurActor() { }
    }

    class TextReflectionSizeActor : ShapeReflectionSizeActor
    {
        public TextReflectionSizeActor() { }
    }

    class TextReflectionDistanceActor : ShapeReflectionDistanceActor
    {
        public TextReflectionDistanceActor() { }
    }

    class TextGlowTransparencyActor : ShapeGlowTransparencyActor
    {
        public TextGlowTransparencyActor() { }
    }

    class TextGlowSizeActor : ShapeGlowSizeActor
    {
        public TextGlowSizeActor() { }
    }

    class TextDirectionComboActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Maps the combo item to a mode and a rotation written into a 518 set. Item 0 gives mode 0
        /// and 0 degrees, item 1 gives mode 4 and 0 degrees, item 2 gives mode 0 and 90 degrees,
        /// and item 3 gives mode 0 and 270 degrees. -1 returns null, and any index above 3 falls
        /// through to the item 0 values.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            float rotation = 0.0f;
            int mode = 0;
            if (itemIndex == 1)
                mode = 4;
            else if (itemIndex == 2)
                rotation = 90.0f;
            else if (itemIndex == 3)
                rotation = 270.0f;

            // Both values are always written, so choosing item 2 also resets mode to 0, and
            // choosing item 1 resets rotation to 0.
            HncParameterSet pset = new HncParameterSet(518);
            pset.SetInt(40971, 6, mode);
            pset.SetFloat(40970, 10, rotation);

            return pset;
        }

        public TextDirectionComboActor() { }
    }
}
