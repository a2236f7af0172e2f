/*
 * Turns fill and outline panel input into parameter sets and applies them to the current frame.
 * Frame actors override OnRun: they read the sending widget, build a nested HncParameterSet tree,
 * call ExecuteSetAction on HwpFrameManager.Instance.Current, then dispose what they built.
 * Number-editable and color-picker actors instead return a built set from an override for their
 * base class to use. The brush sets share one layout: an outer 32788 set holds an inner set under
 * a sub-key plus a UInt under 40962 that pairs with it (1 with 40963, 2 with 40964, 3 with 40966,
 * 4 with 40965), and outline actors wrap that set under 40971 of a 32789 set.
 */
using System;

namespace Hwp.Actor
{
    /// <summary>
    /// Color button whose base gets a default ParameterType and the actor name ShapeFillEmpty, the
    /// same name FillTabActor runs for tab 0 when isTextTab is false.
    /// </summary>
    internal class FillZoneHeaderColorActor : HwpColorButtonActor
    {
        public FillZoneHeaderColorActor()
            : base(default(HwpAppModule.ParameterType), "ShapeFillEmpty")
        { }
    }

    /// <summary>
    /// Same as the fill header button, but hands the base the actor name ShapeOutlineEmpty.
    /// </summary>
    internal class OutlineZoneHeaderColorActor : HwpColorButtonActor
    {
        public OutlineZoneHeaderColorActor()
            : base(default(HwpAppModule.ParameterType), "ShapeOutlineEmpty")
        { }
    }

    /// <summary>
    /// Applies a fill chosen by the selected index of a Tab widget. Index 0 runs an empty-fill
    /// actor, 1 to 4 re-apply a recent brush from the UI helper, and 6 runs ChartFillAuto. Any
    /// other index, including 5, negatives and values above 6, returns false.
    /// </summary>
    internal class FillTabActor : HwpFrameActor
    {
        /// <summary>
        /// When true, tab 0 runs TextFillEmpty, and recent brushes are read as text brushes and
        /// applied with action 45715 instead of 45448.
        /// </summary>
        protected bool isTextTab = false;
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // Each missing piece (args, a Tab sender, the current frame, its UI helper) ends the
            // run with false before anything is applied.
            if (args == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.Tab tabAsHwpWidget = args.Sender as Hnc.Controls.Widgets.Tab;
            if (tabAsHwpWidget == null)
            {
                return false;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            var uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            int selected = tabAsHwpWidget.SelectedIndex;

            if (selected == 0)
            {
                if (isTextTab)
                {
                    return HwpApp.ActorManager.Run("TextFillEmpty", null);
                }
                else
                {
                    return HwpApp.ActorManager.Run("ShapeFillEmpty", null);
                }
            }

            // Tabs 3 and 4 are swapped before the lookup, so tab order and GetRecentBrush's index
            // order differ only there: tab 3 asks for recent brush 4, tab 4 for brush 3, and tabs
            // 1 and 2 pass through unchanged.
            if (selected >= 1 &&
                selected <= 4)
            {
                if (selected == 3)
                {
                    selected = 4;
                }
                else if (selected == 4)
                {
                    selected = 3;
                }

                var parameterSet = uiHelper.GetRecentBrush(
                    selected,
                    false,  // pen
                    isTextTab);

                // A null set from the helper means nothing is applied and the tab press reports
                // false.
                if (parameterSet == null)
                {
                    return false;
                }

                bool bRet = false;
                if (isTextTab)
                {
                    bRet = frame.ExecuteSetAction(45715, parameterSet); //tja_TextBrush
                }
                else
                {
                    bRet = frame.ExecuteSetAction(45448, parameterSet); // sja_ShapeBrush
                }

                // The recent-brush set is disposed only after ExecuteSetAction has returned,
                // whichever of the two actions ran.
                parameterSet.Dispose();
                parameterSet = null;

                return bRet;
            }

            // Index 5 skips every branch and reaches the final false.
            if (selected == 6)
            { 
                return HwpApp.ActorManager.Run("ChartFillAuto", null);
            }

            return false;
        }
    }

    /// <summary>
    /// Scales the edited value by 1/100 and stores it as a float under 40961 of a 32783 set, so an
    /// entry of 75 becomes 0.75f.
    /// </summary>
    internal class SolidBrushActor : HwpNumberEditableActor
    {
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
        {
            // The outer set is returned undisposed, so the caller holds it; only the inner set is
            // disposed here, after SetItemSet has attached it.
            var bespoke = new HncParameterSetModule.HncParameterSet(32788);

            var self = new HncParameterSetModule.HncParameterSet(32783);
            self.SetFloat(40961, 10, Convert.ToSingle(value / 100));
            bespoke.SetItemSet(40963, self);
            bespoke.SetUInt(40962, 6, 1);

            self.Dispose();
            self = null;

            return bespoke;
        }
    }

    /// <summary>
    /// Adds nothing to HwpSelectEditableActor; both preset list actors take all behaviour from the
    /// base.
    /// </summary>
    internal class GradientPresetListActor : HwpSelectEditableActor
    {
    }

    internal class OutlineGradientPresetListActor : HwpSelectEditableActor
    {
    }

    internal class GradientBrushAngleActor : HwpNumberEditableActor
    {
        /// <summary>
        /// Unlike the /100 actors, passes the edited value through unscaled, cast to float, under
        /// 40962 of a 32785 set: 45 stays 45f.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
        {
            var bespoke = new HncParameterSetModule.HncParameterSet(32788);

            var self = new HncParameterSetModule.HncParameterSet(32785);
            self.SetFloat(40962, 10, (float)value);
            bespoke.SetItemSet(40964, self);
            bespoke.SetUInt(40962, 6, 2);

            self.Dispose();
            self = null;

            return bespoke;
        }
    }

    /// <summary>
    /// Reads every stop from a GradationSlider sender and replaces the gradient's stop list in one
    /// ExecuteSetAction call, using 45715 when isTextTab is true and 45448 otherwise.
    /// </summary>
    internal class GradientStopActor : HwpFrameActor
    {
        protected bool isTextTab = false;
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            var frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.GradationSlider slider =
                args.Sender as Hnc.Controls.Widgets.GradationSlider;
            if (slider == null)
            {
                return false;
            }
            
            // The sets are built only after all three guards pass, so an early false leaves
            // nothing to dispose.
            var bespoke = new HncParameterSetModule.HncParameterSet(32788);
            var self = new HncParameterSetModule.HncParameterSet(32785);

            var stops = slider.GetGradientStops();
            var classicalParameterArray
                = new HncParameterSetModule.HncParameterArray(stops.Length);

            // Each stop becomes a 32784 set holding the color under 40961, the alpha divided by
            // 100 under 40962 (alpha 40 gives 0.4f) and the offset as a float under 40963.
            for (int i = 0; i < stops.Length; ++i)
            {
                double offset = stops[i].Offset;
                float alpha = stops[i].Alpha / 100f;

                var colorInfo = stops[i].ColorInfo;
                var color = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);
                var item = new HncParameterSetModule.HncParameterSet(32784);
                item.SetItemSet(40961, color);
                item.SetFloat(40962, 10, alpha);
                item.SetFloat(40963, 10, (float)offset);
                // Array slot i keeps the slider's stop order. Each stop set is disposed once it
                // has been placed, so a zero-stop slider still sends an empty array.
                classicalParameterArray.SetItemSet(i, item);

                item.Dispose();
                item = null;
            }

            self.SetItemArray(40968, classicalParameterArray);
            bespoke.SetItemSet(40964, self);
            bespoke.SetUInt(40962, 6, 2);

            bool bRet = frame.ExecuteSetAction(
                isTextTab ? 45715 : 45448,
                bespoke);

            // Disposal runs from array to outer set, after the action has returned.
            classicalParameterArray.Dispose();
            classicalParameterArray = null;
            self.Dispose();
            self = null;
            bespoke.Dispose();
            bespoke = null;

            return bRet;
        }
    }

    /// <summary>
    /// Writes the Check's state as 1 or 0 under 40967 of the 32785 set, with selector 2, and
    /// applies it with the fixed action 45448.
    /// </summary>
    internal class GradientBrushRotateWithShapeActor : HwpFrameActor
    {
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

            Hnc.Controls.Widgets.Check checkAsHwpWidget = args.Sender as Hnc.Controls.Widgets.Check;
            if (checkAsHwpWidget == null)
            {
                return false;
            }

            var bespoke = new HncParameterSetModule.HncParameterSet(32788);

            var self = new HncParameterSetModule.HncParameterSet(32785);

            self.SetUInt(40967,
                    6,
                    checkAsHwpWidget.IsChecked.Value ? 1 : 0);

            bespoke.SetItemSet(40964, self);
            bespoke.SetUInt(40962, 6, 2);

            bool bRet = frame.ExecuteSetAction(45448, // sja_ShapeBrush
                bespoke);

            self.Dispose();
            self = null;
            bespoke.Dispose();
            bespoke = null;

            return bRet;
        }
    }

    /// <summary>
    /// Uses the same stop conversion as GradientStopActor. The brush set is nested once more, under
    /// 40971 of a 32789 set, and is applied with this actor's ActionId rather than a fixed id.
    /// </summary>
    internal class OutlineGradientStopActor : HwpFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            var frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.GradationSlider slider =
                args.Sender as Hnc.Controls.Widgets.GradationSlider;
            if (slider == null)
            {
                return false;
            }

            var bespoke = new HncParameterSetModule.HncParameterSet(32789);
            var material = new HncParameterSetModule.HncParameterSet(32788);
            var self = new HncParameterSetModule.HncParameterSet(32785);

            var stops = slider.GetGradientStops();
            var classicalParameterArray
                = new HncParameterSetModule.HncParameterArray(stops.Length);

            for (int i = 0; i < stops.Length; ++i)
            {
                double offset = stops[i].Offset;
                float alpha = stops[i].Alpha / 100f;

                var colorInfo = stops[i].ColorInfo;
                var colorParameterSet = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);
                var item = new HncParameterSetModule.HncParameterSet(32784);
                item.SetItemSet(40961, colorParameterSet);
                item.SetFloat(40962, 10, alpha);
                item.SetFloat(40963, 10, (float)offset);
                classicalParameterArray.SetItemSet(i, item);

                item.Dispose();
                item = null;
            }

            self.SetItemArray(40968, classicalParameterArray);
            material.SetItemSet(40964, self);
            material.SetUInt(40962, 6, 2);
            bespoke.SetItemSet(40971, material);

            bool bRet = frame.ExecuteSetAction(ActionId, bespoke);

            classicalParameterArray.Dispose();
            classicalParameterArray = null;
            self.Dispose();
            self = null;
            material.Dispose();
            material = null;
            bespoke.Dispose();
            bespoke = null;

            return bRet;
        }
    }

    /// <summary>
    /// Applies its ActionId with a null parameter set. FillTabActor reaches the actor named
    /// ChartFillAuto through tab index 6.
    /// </summary>
    internal class ChartFillAutoActor : HwpFrameActor
    {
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

            return frame.ExecuteSetAction(ActionId, null);
        }
    }

    /// <summary>
    /// Same as ChartFillAutoActor: only args and the current frame are checked before ActionId runs
    /// with no parameter set.
    /// </summary>
    internal class ChartLineAutoActor : HwpFrameActor
    {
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

            return frame.ExecuteSetAction(ActionId, null);
        }
    }

    /// <summary>
    /// Color-picker hook that puts the picked color under 40962 of a 32786 set and wraps it in a
    /// brush set with selector 4. A null color returns null, and no set is built.
    /// </summary>
    internal class HatchForegroundColorListActor : HwpColorPickerActor
    {
        public HatchForegroundColorListActor()
            : base(default(HwpAppModule.ParameterType))
        { }

        protected override HncParameterSetModule.HncParameterSet OnToParameterSet(Hnc.Controls.Widgets.ColorInfo colorInfo)
        {
            if (colorInfo == null)
            {
                return null;
            }

            var brush = new HncParameterSetModule.HncParameterSet(32788);
            var par = new HncParameterSetModule.HncParameterSet(32786);

            var color = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);
            par.SetItemSet(40962, color);
            brush.SetUInt(40962, 6, 4);
            brush.SetItemSet(40965, par);

            color.Dispose();
            color = null;

            par.Dispose();
            par = null;

            return brush;
        }
    }

    internal class HatchBackgroundColorListActor : HwpColorPickerActor
    {
        public HatchBackgroundColorListActor()
            : base(default(HwpAppModule.ParameterType))
        { }

        /// <summary>
        /// Differs from the foreground picker only in the key, 40963, that the color goes under.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet OnToParameterSet(Hnc.Controls.Widgets.ColorInfo colorInfo)
        {
            if (colorInfo == null)
            {
                return null;
            }

            var brush = new HncParameterSetModule.HncParameterSet(32788);
            var par = new HncParameterSetModule.HncParameterSet(32786);

            var color = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);
            par.SetItemSet(40963, color);
            brush.SetUInt(40962, 6, 4);
            brush.SetItemSet(40965, par);

            color.Dispose();
            color = null;

            par.Dispose();
            par = null;

            return brush;
        }
    }

    /// <summary>
    /// Stores value/100 under 40964 of the 32786 set, so 30 becomes 0.3f, inside a brush set with
    /// selector 4.
    /// </summary>
    internal class HatchForegroundAlphaActor : HwpNumberEditableActor
    {
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
        {
            var brush = new HncParameterSetModule.HncParameterSet(32788);
            var par = new HncParameterSetModule.HncParameterSet(32786);

            par.SetFloat(40964, 10, Convert.ToSingle(value / 100));
            brush.SetItemSet(40965, par);
            brush.SetUInt(40962, 6, 4);
            
            par.Dispose();
            par = null;

            return brush;
        }
    }

    /// <summary>
    /// Same as the foreground alpha but under 40965 of the 32786 set. That key number is also the
    /// outer set's key for the 32786 set itself.
    /// </summary>
    internal class HatchBackgroundAlphaActor : HwpNumberEditableActor
    {
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
        {
            var brush = new HncParameterSetModule.HncParameterSet(32788);
            var par = new HncParameterSetModule.HncParameterSet(32786);

            par.SetFloat(40965, 10, Convert.ToSingle(value / 100));
            brush.SetItemSet(40965, par);
            brush.SetUInt(40962, 6, 4);

            par.Dispose();
            par = null;

            return brush;
        }
    }

    /// <summary>
    /// Nests four levels deep: value/100 goes under 40961 of 32773, that set under 40962 of 32782,
    /// that under 40974 of 32787, and that under 40966 of the outer set with selector 3. The inner
    /// sets are disposed innermost first; the outer one is returned.
    /// </summary>
    internal class FillImageTransparencyActor : HwpNumberEditableActor
    {
        protected override HncParameterSetModule.HncParameterSet
            OnGetParameterSet(double value)
        {
            var bespoke = new HncParameterSetModule.HncParameterSet(32788);    // Brush
            var brush = new HncParameterSetModule.HncParameterSet(32787);      // Image
            var image = new HncParameterSetModule.HncParameterSet(32782);      // Image Effect
            var self = new HncParameterSetModule.HncParameterSet(32773);      // Transparency

            self.SetFloat(40961, 10, Convert.ToSingle(value / 100));
            image.SetItemSet(40962, self);
            brush.SetItemSet(40974, image);
            bespoke.SetItemSet(40966, brush);
            bespoke.SetUInt(40962, 6, 3);

            self.Dispose();
            self = null;

            image.Dispose();
            image = null;

            brush.Dispose();
            brush = null;

            return bespoke;
        }
    }

    /// <summary>
    /// Mirrors the gradient rotate actor, but writes the 1 or 0 flag under 40973 of a 32787 set
    /// with selector 3.
    /// </summary>
    internal class ImageBrushRotateWithShapeActor : HwpFrameActor
    {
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

            Hnc.Controls.Widgets.Check checkAsHwpWidget = args.Sender as Hnc.Controls.Widgets.Check;
            if (checkAsHwpWidget == null)
            {
                return false;
            }

            var bespoke = new HncParameterSetModule.HncParameterSet(32788);

            var self = new HncParameterSetModule.HncParameterSet(32787);

            self.SetUInt(40973,
                6,
                checkAsHwpWidget.IsChecked.Value ? 1 : 0);

            bespoke.SetItemSet(40966, self);
            bespoke.SetUInt(40962, 6, 3);

            bool bRet = frame.ExecuteSetAction(45448, // sja_ShapeBrush
                bespoke);

            self.Dispose();
            self = null;
            bespoke.Dispose();
            bespoke = null;

            return bRet;
        }
    }

    /// <summary>
    /// Looks up four Spin widgets by id anywhere below a Linear panel sender. It scales each value
    /// by 1/100 and sends all four in one 32769 set, so a single panel event updates every edge.
    /// </summary>
    internal class ImageStretchWidgetSetActor : HwpFrameActor
    {
        public ImageStretchWidgetSetActor()
        {
            ActionId = 45448;    // sja_ShapeBrush;
        }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            var frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }

            var panel = args.Sender as Hnc.Controls.Panels.Linear;
            if (panel == null)
            {
                return false;
            }

            var spin_left =
                panel.Find("IDC_StretchLeft", true) as Hnc.Controls.Widgets.Spin;
            var spin_right =
                panel.Find("IDC_StretchRight", true) as Hnc.Controls.Widgets.Spin;
            var spin_top =
                panel.Find("IDC_StretchTop", true) as Hnc.Controls.Widgets.Spin;
            var spin_bottom =
                panel.Find("IDC_StretchBottom", true) as Hnc.Controls.Widgets.Spin;

            float fLeft = Convert.ToSingle(spin_left.Value / 100);
            float fRight = Convert.ToSingle(spin_right.Value / 100);
            float fTop = Convert.ToSingle(spin_top.Value / 100);
            float fBottom = Convert.ToSingle(spin_bottom.Value / 100);

            var bespoke = new HncParameterSetModule.HncParameterSet(32788);
            var brush = new HncParameterSetModule.HncParameterSet(32787);
            var self = new HncParameterSetModule.HncParameterSet(32769);

            // The keys do not follow left, right, top, bottom order: top goes under 40962 and
            // right under 40963.
            self.SetFloat(40961, 10, fLeft);
            self.SetFloat(40963, 10, fRight);
            self.SetFloat(40962, 10, fTop);
            self.SetFloat(40964, 10, fBottom);

            brush.SetItemSet(40972, self);
            brush.SetUInt(40966, 6, 1);
            bespoke.SetItemSet(40966, brush);
            bespoke.SetUInt(40962, 6, 3);

            // ActionId is the 45448 fixed by the constructor, so this always targets the shape
            // brush action.
            bool bRet = frame.ExecuteSetAction(ActionId, bespoke);

            self.Dispose();
            self = null;

            brush.Dispose();
            brush = null;

            bespoke.Dispose();
            bespoke = null;

            return bRet;
        }
    }
}
