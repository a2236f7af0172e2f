/*
 * Actors for a marker's fill and outline controls. Most are thin subclasses of shared fill,
 * outline and pen actors that only set a parameter type or an action id. The rest build
 * HncParameterSet trees by hand and send them to the current HwpFrame through ExecuteSetAction.
 * The gradient, image and tab handlers shown send fill changes to action 45820 and outline changes
 * to 45821; the outline ones first nest their payload under item 40971 of a 32789 set. The tab
 * actors read the selected tab index and either replay a recent brush from the frame's UI helper
 * or run a named actor through HwpApp.ActorManager. The select and number actors only return a set
 * from OnGetParameterSet and never execute anything themselves.
 */
namespace Hwp.Actor {
    using System;
    using Hnc.Controls;
    using Hnc.Office.Util;
    using HncParameterSetModule;
    using HwpAppModule;
    using Hnc.Controls.Widgets;
    using HwpEngineWrapper;

    class MarkerFillZoneHeaderColorActor : FillZoneHeaderColorActor
    {
        public MarkerFillZoneHeaderColorActor() { }
    }

    class MarkerFillColorActor : ShapeFillColorActor
    {
        public MarkerFillColorActor() { }
    }

    class MarkerFillColorListActor : ShapeFillColorListActor
    {
        public MarkerFillColorListActor() { }
    }

    class MarkerSolidBrushActor : SolidBrushActor
    {
        public MarkerSolidBrushActor() { }
    }

    class MarkerGradientPresetListActor : HwpSelectEditableActor
    {
        public MarkerGradientPresetListActor() { }
    }

    class MarkerFillGradationListActor : FillGradationListActor
    {
        public MarkerFillGradationListActor()
        {
            // Setting SelectGradation is the only difference from FillGradationListActor; the
            // outline variant further down uses SelectPenGradation instead.
            ParameterType = ParameterType.SelectGradation;
        }
    }

    class MarkerGradientBrushAngleActor : GradientBrushAngleActor
    {
        /// <summary>
        /// Builds the same nesting as MarkerGradientStopActor: a 32785 gradient set under item
        /// 40964 of a 32788 set, with 40962 set to 2. It carries only the angle, as float item
        /// 40962 of the gradient set, instead of a stop array. The inner set is disposed here once
        /// attached; the returned outer set is not disposed in this method.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet chobojSet = new HncParameterSet(32788);
            HncParameterSet gradientPset = new HncParameterSet(32785);
            gradientPset.SetFloat(40962, 10, (float)value);
            chobojSet.SetItemSet(40964, gradientPset);
            chobojSet.SetUInt(40962, 6, 2);
            gradientPset.Dispose();
            gradientPset = null;
            return chobojSet;
        }
        public MarkerGradientBrushAngleActor() { }
    }

    class MarkerGradientStopActor : GradientStopActor
    {
        /// <summary>
        /// Rebuilds the whole gradient from the slider's current stops on every run and applies it
        /// through action 45820. Returns false when args is null, no frame is current or the sender
        /// is not a GradationSlider; otherwise returns the result of ExecuteSetAction.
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

            HncParameterSet pset = new HncParameterSet(32788);
            HncParameterSet gradientPset = new HncParameterSet(32785);
            // Each stop becomes one 32784 set at the same index i in the array, so the array keeps
            // the slider's stop order. With no stops, the array has length 0 and the loop does
            // nothing.
            GradientStopData[] gradientStops = sender.GetGradientStops();
            HncParameterArray gradientStopArray = new HncParameterArray(gradientStops.Length);
            for (int i = 0; i < gradientStops.Length; i++)
            {
                double Offset = gradientStops[i].Offset;
                // The slider gives alpha as a percentage and the set takes a fraction, so a stop
                // at 50 is stored as 0.5f. The offset is passed through unchanged apart from the
                // narrowing to float.
                float Alpha = gradientStops[i].Alpha / 100f;
                ColorInfo Color = gradientStops[i].ColorInfo;
                HncParameterSet colorPset = ParameterSetUtil.ToColorParameterSet(Color);
                HncParameterSet gradientStopPset = new HncParameterSet(32784);
                gradientStopPset.SetItemSet(40961, colorPset);
                gradientStopPset.SetFloat(40962, 10, Alpha);
                gradientStopPset.SetFloat(40963, 10, (float)Offset);
                gradientStopArray.SetItemSet(i, gradientStopPset);
                // The per-stop color and stop sets are disposed as soon as they are placed in the
                // array. The array and both outer sets stay alive until ExecuteSetAction has
                // returned.
                colorPset.Dispose();
                colorPset = null;
                gradientStopPset.Dispose();
                gradientStopPset = null;
            }
            gradientPset.SetItemArray(40968, gradientStopArray);
            pset.SetItemSet(40964, gradientPset);
            // Item 40962 is set to 2 here, as in MarkerGradientBrushAngleActor;
            // MarkerFillEmptyActor sets the same item to 0.
            pset.SetUInt(40962, 6, 2);
            bool ret = frame.ExecuteSetAction(45820, pset);
            gradientStopArray.Dispose();
            gradientStopArray = null;
            gradientPset.Dispose();
            gradientPset = null;
            pset.Dispose();
            pset = null;

            return ret;
        }
        public MarkerGradientStopActor() { }
    }

    class MarkerFillHatchListActor : FillHatchListActor
    {
        public MarkerFillHatchListActor() { }
    }

    class MarkerHatchForegroundColorListActor : HatchForegroundColorListActor
    {
        public MarkerHatchForegroundColorListActor() { }
    }

    class MarkerHatchBackgroundColorListActor : HatchBackgroundColorListActor
    {
        public MarkerHatchBackgroundColorListActor() { }
    }

    class MarkerHatchForegroundAlphaActor : HatchForegroundAlphaActor
    {
        public MarkerHatchForegroundAlphaActor() { }
    }

    class MarkerHatchBackgroundAlphaActor : HatchBackgroundAlphaActor
    {
        public MarkerHatchBackgroundAlphaActor() { }
    }

    class MarkerFillPictureDlgActor : FillPictureDlgActor
    {
        public MarkerFillPictureDlgActor() { }
    }

    class MarkerFillTextureListActor : FillTextureListActor
    {
        public MarkerFillTextureListActor() { }
    }

    class MarkerImageTileWidgetSetActor : ImageTileWidgetSetActor
    {
        public MarkerImageTileWidgetSetActor()
        {
            // 45820 is the same action that the gradient stop and tab handlers in this file
            // execute for fill changes.
            ActionId = 45820;
        }
    }

    class MarkerImageStretchWidgetSetActor : ImageStretchWidgetSetActor
    {
        public MarkerImageStretchWidgetSetActor()
        {
            ActionId = 45820;
        }
    }

    class MarkerFillImageTransparencyActor : FillImageTransparencyActor
    {
        public MarkerFillImageTransparencyActor() { }
    }

    class MarkerFillEmptyActor : HwpFrameActor
    {
        /// <summary>
        /// Chooses between the two payload shapes built in OnRun; MarkerOutlineEmptyActor sets it
        /// to true.
        /// </summary>
        protected bool isOutline = false;

        /// <summary>
        /// Sends a set that clears the fill or, when isOutline is true, the outline, using the
        /// ActionId inherited from HwpFrameActor. Returns false only for null args or no current
        /// frame; otherwise returns the action's result.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            HncParameterSet pset = new HncParameterSet(32788);
            // For the outline, the 0 goes into a nested 40971 set, the same payload
            // MarkerDashStyleListActor builds for item 0. For the fill, 40962 is set directly on
            // the 32788 set.
            if (isOutline)
            {
                HncParameterSet penset = new HncParameterSet(40971);
                penset.SetUInt(40962, 6, 0);
                pset.SetItemSet(40971, penset);
                penset.Dispose();
                penset = null;
            }
            else
                pset.SetUInt(40962, 6, 0);

            bool ret = frame.ExecuteSetAction(ActionId, pset);
            pset.Dispose();
            pset = null;

            return ret;
        }
        public MarkerFillEmptyActor() { }
    }

    class MarkerFillAutoActor : HwpFrameActor
    {
        /// <summary>
        /// Selects which item of the 40983 set gets the value 1: 40964 when true, 40963 otherwise.
        /// </summary>
        protected bool isPen = false;

        /// <summary>
        /// Sends a 40983 set with a single item set to 1 through the inherited ActionId. The tab
        /// actors run the auto actors by name only after GetSelectedChartForm returns something
        /// other than -1.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            HncParameterSet pset = new HncParameterSet(40983);
            if (isPen)
                pset.SetUInt(40964, 6, 1);
            else
                pset.SetUInt(40963, 6, 1);

            bool ret = frame.ExecuteSetAction(ActionId, pset);
            pset.Dispose();
            pset = null;

            return ret;
        }
        public MarkerFillAutoActor() { }
    }

    class MarkerLineAutoActor : MarkerFillAutoActor
    {
        /// <summary>
        /// Sets isPen exactly as MarkerOutlineAutoActor does, so the two classes behave the same.
        /// </summary>
        public MarkerLineAutoActor()
        {
            isPen = true;
        }
    }

    class MarkerOutlineZoneHeaderColorActor : OutlineZoneHeaderColorActor
    {
        public MarkerOutlineZoneHeaderColorActor() { }
    }

    class MarkerOutlineSolidBrushActor : OutlineSolidBrushActor
    {
        public MarkerOutlineSolidBrushActor() { }
    }

    class MarkerOutlineColorListActor : ShapeOutlineColorListActor
    {
        public MarkerOutlineColorListActor() { }
    }

    class MarkerOutlineColorActor : ShapeOutlineColorActor
    {
        public MarkerOutlineColorActor() { }
    }

    class MarkerFillTabActor : HwpFrameActor
    {
        /// <summary>
        /// Applies the fill for the tab the user selected. Returns false for null args, a sender
        /// that is not a Tab, no current frame or no UI helper, and for any tab index other than 0
        /// to 4 and 6.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            Hnc.Controls.Widgets.Tab tab = args.Sender as Hnc.Controls.Widgets.Tab;
            if (tab == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return false;

            int index = tab.SelectedIndex;
            // Tab 0 does not build a set here; it runs the actor registered as MarkerFillEmpty and
            // returns its result.
            if (index == 0)
                return HwpApp.ActorManager.Run("MarkerFillEmpty", null);
            else if (index >= 1 && index <= 4)
            {
                // Tabs 3 and 4 are swapped before asking for the recent brush, so selecting tab 3
                // requests GetRecentBrush(4, ...) and tab 4 requests index 3. Tabs 1 and 2 pass
                // through unchanged.
                if (index == 3)
                    index = 4;
                else if (index == 4)
                    index = 3;

                // The recent brush set is executed as-is through 45820 and disposed here
                // afterwards. A null set ends the run with false.
                HncParameterSet pset = helper.GetRecentBrush(index, false, false);
                if (pset == null)
                    return false;

                bool ret = frame.ExecuteSetAction(45820, pset);
                pset.Dispose();
                pset = null;

                return ret;
            }
            else if (index == 6)
            {
                // Tab 6 works only when a chart form is selected; -1 from GetSelectedChartForm
                // makes the run fail without delegating.
                if (helper.GetSelectedChartForm() == -1)
                    return false;

                return HwpApp.ActorManager.Run("MarkerFillAuto", null);
            }

            return false;
        }
        public MarkerFillTabActor() { }
    }

    class MarkerLineTabActor : LineTabActor
    {
        /// <summary>
        /// Outline counterpart of MarkerFillTabActor with fewer tabs: 0 runs MarkerOutlineEmpty, 1
        /// and 2 replay a recent brush, and 3 runs MarkerLineAuto when a chart form is selected.
        /// Every other index returns false, and there is no index swap.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            Hnc.Controls.Widgets.Tab tab = args.Sender as Hnc.Controls.Widgets.Tab;
            if (tab == null)
                return false;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return false;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return false;

            int index = tab.SelectedIndex;
            if (index == 0)
                return HwpApp.ActorManager.Run("MarkerOutlineEmpty", null);
            else if (index >= 1 && index <= 2)
            {
                // The true flag asks for the pen variant of the recent brush. Unlike the fill tab,
                // the result is wrapped under item 40971 of a 32789 set and sent to 45821, the
                // action the outline gradient handler uses.
                HncParameterSet pset = helper.GetRecentBrush(index, true, false);
                if (pset == null)
                    return false;

                HncParameterSet penPset = new HncParameterSet(32789);
                penPset.SetItemSet(40971, pset);
                bool ret = frame.ExecuteSetAction(45821, penPset);
                pset.Dispose();
                pset = null;
                penPset.Dispose();
                penPset = null;
                return ret;
            }
            else if (index == 3)
            {
                if (helper.GetSelectedChartForm() == -1)
                    return false;

                return HwpApp.ActorManager.Run("MarkerLineAuto", null);
            }

            return false;
        }
        public MarkerLineTabActor() { }
    }

    class MarkerOutlineGradientPresetListActor : OutlineGradientPresetListActor
    {
        public MarkerOutlineGradientPresetListActor() { }
    }

    class MarkerOutlineGradationListActor : OutlineGradationListActor
    {
        public MarkerOutlineGradationListActor()
        {
            ParameterType = ParameterType.SelectPenGradation;
        }
    }

    class MarkerOutlineGradientBrushAngleActor : OutlineGradientBrushAngleActor
    {
        public MarkerOutlineGradientBrushAngleActor() { }
    }

    class MarkerOutlineGradientStopActor : HwpFrameActor
    {
        /// <summary>
        /// Builds the same stop array and 32788 gradient set as MarkerGradientStopActor, then nests
        /// that set under item 40971 of a 32789 set and executes 45821 instead of 45820. It derives
        /// from HwpFrameActor rather than GradientStopActor, so all of its behavior is in this
        /// method.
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
            HncParameterSet markpenSet = new HncParameterSet(32788);
            HncParameterSet gradientPset = new HncParameterSet(32785);
            GradientStopData[] gradientStops = sender.GetGradientStops();
            HncParameterArray gradientStopArray = new HncParameterArray(gradientStops.Length);
            for (int i = 0; i < gradientStops.Length; i++)
            {
                double Offset = gradientStops[i].Offset;
                // Converts the alpha percentage to a fraction as the fill handler does, so 25
                // becomes 0.25f.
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
            markpenSet.SetItemSet(40964, gradientPset);
            markpenSet.SetUInt(40962, 6, 2);
            pset.SetItemSet(40971, markpenSet);
            // The three sets and the array are disposed only after the action has run; the
            // per-stop sets were already disposed inside the loop.
            bool ret = frame.ExecuteSetAction(45821, pset);
            gradientPset.Dispose();
            gradientPset = null;
            gradientStopArray.Dispose();
            gradientStopArray = null;
            markpenSet.Dispose();
            markpenSet = null;
            pset.Dispose();
            pset = null;

            return ret;
        }
        public MarkerOutlineGradientStopActor() { }
    }

    class MarkerOutlineEmptyActor : MarkerFillEmptyActor
    {
        public MarkerOutlineEmptyActor()
        {
            isOutline = true;
        }
    }

    class MarkerOutlineAutoActor : MarkerFillAutoActor
    {
        public MarkerOutlineAutoActor()
        {
            isPen = true;
        }
    }

    class MarkerDashStyleListActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Item 0 returns the same outline-clearing payload that MarkerFillEmptyActor builds when
        /// isOutline is true. Every other item is shifted down by one into item 40963 of a 40963
        /// set, so list item 3 stores 2.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == 0)
            {
                HncParameterSet pset = new HncParameterSet(32788);
                HncParameterSet penset = new HncParameterSet(40971);
                penset.SetUInt(40962, 6, 0);
                pset.SetItemSet(40971, penset);
                penset.Dispose();
                penset = null;
                return pset;
            }
            else
            {
                HncParameterSet penSet = new HncParameterSet(40963);
                penSet.SetUInt(40963, 6, (uint)(itemIndex - 1));
                return penSet;
            }
        }

        public MarkerDashStyleListActor() { }
    }

    class MarkerPenWidthStyleListActor : HwpNumberEditableActor
    {
        /// <summary>
        /// The spinner's double is converted to float and stored as item 40961 of a 40963 set, the
        /// same set type that the cap, join and compound actors return.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet pset = new HncParameterSet(40963);
            pset.SetFloat(40961, 10, Convert.ToSingle(value));
            return pset;
        }
        public MarkerPenWidthStyleListActor() { }
    }

    class MarkerPenCapActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // -1 is treated as no selection and yields null instead of a set; any other index is
            // stored unchanged in item 40964.
            if (itemIndex == -1)
                return null;

            HncParameterSet chobojPset = new HncParameterSet(40963);
            chobojPset.SetUInt(40964, 6, (uint)itemIndex);
            return chobojPset;
        }
        public MarkerPenCapActor() { }
    }

    class MarkerPenJoinActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet chobojPset = new HncParameterSet(40963);
            // The list order differs from the stored values: item 0 stores 1, item 1 stores 2 and
            // item 2 stores 0. Only indices 0 to 2 have an entry in this table.
            int[] joinStyle = new int[3] { 1, 2, 0 };
            chobojPset.SetUInt(40965, 6, (uint)joinStyle[itemIndex]);
            return chobojPset;
        }
        public MarkerPenJoinActor() { }
    }

    class MarkerLineCompoundListActor : HwpSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // As with the cap actor, -1 gives null and any other index is stored unchanged, here
            // in item 40962.
            if (itemIndex == -1)
                return null;

            HncParameterSet chobojPset = new HncParameterSet(40963);
            chobojPset.SetUInt(40962, 6, (uint)itemIndex);
            return chobojPset;
        }
        public MarkerLineCompoundListActor() { }
    }
}
