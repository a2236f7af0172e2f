/*
 * Builds and wires a shape property workspace panel. Once the workspace raises Initialized, it
 * creates empty holder objects for six gradient editors and three stretch/tile image editors.
 * UpdateItem then finds the shape property tab and passes its selected tab item to
 * InitShapeTabItem, which looks up named child views, stores them in the holders and subscribes
 * each holder's own handlers to their events. After that, each user edit is handled inside its
 * holder: it updates sibling controls or a gradient stop, then passes the affected container view
 * to HwpApp.ActorManager.Run. The workspace itself keeps only the holders and three tile check
 * boxes, whose handlers choose which image panel to run.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hwp;
using Hnc.Controls.Views;

namespace Hwp
{
    /// <summary>
    /// Workspace item built on HwpApp.ControlEngine. The constructor finds no controls; all lookup
    /// waits until the Initialized event, when OnInitialized builds the holders and calls
    /// UpdateItem.
    /// </summary>
    public class ObjectPropertyWS : WorkspaceItem
    {
        /// <summary>
        /// Gradient editor holders, created in OnInitialized and filled by InitControls. The fill
        /// and outline sets are looked up inside the selected shape tab item, while the text and
        /// marker sets are looked up from the whole workspace.
        /// </summary>
        private GradientControlSet m_FillGradientControlSet = null;
        private GradientControlSet m_OutlineGradientControlSet = null;
        private GradientControlSet m_TextGradientControlSet = null;
        private GradientControlSet m_TextOutlineGradientControlSet = null;

        private GradientControlSet m_MarkerFillGradientControlSet = null;
        private GradientControlSet m_MarkerOutlineGradientControlSet = null;

        /// <summary>
        /// These flags are cleared in the constructor and cleared again on every Initialized event.
        /// </summary>
        private bool IsInitBackgroundTab { get; set; }
        private bool IsInitDrawProperty { get; set; }
        private bool IsInitTextProperty { get; set; }
        private bool IsInitPictureProperty { get; set; }
        private bool IsInitChartSeriesProperty { get; set; }

        public ObjectPropertyWS()
            : base(HwpApp.ControlEngine)
        {
            // Subscribing here delays holder creation and control lookup until the workspace has
            // raised Initialized, so the named child views can be found.
            this.Initialized += OnInitialized;

            IsInitBackgroundTab = false;
            IsInitDrawProperty = false;
            IsInitTextProperty = false;
            IsInitPictureProperty = false;
            IsInitChartSeriesProperty = false;
        }

        /// <summary>
        /// Builds every holder anew on each Initialized event, so references bound by an earlier
        /// pass are dropped and looked up again by UpdateItem.
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            IsInitBackgroundTab = false;
            IsInitDrawProperty = false;
            IsInitTextProperty = false;
            IsInitPictureProperty = false;
            IsInitChartSeriesProperty = false;

            m_FillGradientControlSet = new GradientControlSet();
            m_OutlineGradientControlSet = new GradientControlSet();
            m_TextGradientControlSet = new GradientControlSet();
            m_TextOutlineGradientControlSet = new GradientControlSet();

            m_MarkerFillGradientControlSet = new GradientControlSet();
            m_MarkerOutlineGradientControlSet = new GradientControlSet();

            // Each image tab needs two holders, one for the stretch panel and one for the tile
            // panel, and InitImageTab fills both in the same call.
            m_ImageOffsetRectControlSet = new OffsetRectControlSet();
            m_ImageTileControlSet = new TileControlSet();

            m_TextImageOffsetRectControlSet = new OffsetRectControlSet();
            m_TextImageTileControlSet = new TileControlSet();

            m_MarkerImageOffsetRectControlSet = new OffsetRectControlSet();
            m_MarkerImageTileControlSet = new TileControlSet();

            // This call must come after the holders exist, because InitShapeTabItem writes into
            // these objects in place. InitControls returns early for a null set, and InitImageTab
            // dereferences both sets it receives.
            UpdateItem();
        }

        /// <summary>
        /// Groups the four stretch spins of one image tab with their enclosing panel. A commit on
        /// any spin passes the whole panel, not the single spin, to ActorManager.Run.
        /// </summary>
        private class OffsetRectControlSet
        {
            public Linear parent = null;
            public Spin left = null;
            public Spin right = null;
            public Spin top = null;
            public Spin bottom = null;
            public void offsetSpin_Commanding(object sender, EventArgs e)
            {
                HwpApp.ActorManager.Run(parent);
            }
        }

        /// <summary>
        /// Groups one image tab's tile controls: nine alignment buttons that act as one choice,
        /// offset and scale spins, and four symmetry buttons that also act as one choice. Every
        /// handler ends by running the actor on parent.
        /// </summary>
        private class TileControlSet
        {
            public Linear parent = null;
            public Button alignLeftTop = null;
            public Button alignTop = null;
            public Button alignRightTop = null;
            public Button alignLeft = null;
            public Button alignCenter = null;
            public Button alignRight = null;
            public Button alignLeftBottom = null;
            public Button alignBottom = null;
            public Button alignRightBottom = null;
            public Spin offsetX = null;
            public Spin offsetY = null;
            public Spin scaleX = null;
            public Spin scaleY = null;
            public Button symmetryNo = null;
            public Button symmetryVert = null;
            public Button symmetryHoriz = null;
            public Button symmetryAll = null;

            /// <summary>
            /// Makes the alignment buttons mutually exclusive. All nine are unchecked first and
            /// then the button that raised the event is checked, so exactly one stays selected. The
            /// sender must be a Button, because the cast result is used directly.
            /// </summary>
            public void tileAlignButton_Commanding(object sender, EventArgs e)
            {
                alignLeftTop.IsChecked = false;
                alignTop.IsChecked = false;
                alignRightTop.IsChecked = false;
                alignLeft.IsChecked = false;
                alignCenter.IsChecked = false;
                alignRight.IsChecked = false;
                alignLeftBottom.IsChecked = false;
                alignBottom.IsChecked = false;
                alignRightBottom.IsChecked = false;

                (sender as Button).IsChecked = true;

                HwpApp.ActorManager.Run(parent);
            }

            /// <summary>
            /// Offset and scale spins touch no sibling state, so they only rerun the panel's actor.
            /// </summary>
            public void tileSpin_Commanding(object sender, EventArgs e)
            {
                HwpApp.ActorManager.Run(parent);
            }

            /// <summary>
            /// Applies the same one-of-many rule as alignment, this time across the four symmetry
            /// buttons.
            /// </summary>
            public void tileSymmetryButton_Commanding(object sender, EventArgs e)
            {
                symmetryNo.IsChecked = false;
                symmetryVert.IsChecked = false;
                symmetryHoriz.IsChecked = false;
                symmetryAll.IsChecked = false;

                (sender as Button).IsChecked = true;

                HwpApp.ActorManager.Run(parent);
            }
        }

        /// <summary>
        /// Stretch and tile holders for the shape's picture fill tab and for the marker picture
        /// tab. They are created in OnInitialized and filled by InitImageTab.
        /// </summary>
        private OffsetRectControlSet m_ImageOffsetRectControlSet;
        private TileControlSet m_ImageTileControlSet;

        private OffsetRectControlSet m_MarkerImageOffsetRectControlSet;
        private TileControlSet m_MarkerImageTileControlSet;

        /// <summary>
        /// Tile check of the marker picture tab. It is assigned in InitShapeTabItem, which looks it
        /// up under the same id as m_TileCheck but inside the marker tab item.
        /// </summary>
        private Check m_MarkerTileCheck;

        /// <summary>
        /// Chooses the panel to pass to ActorManager.Run from the check state. True passes the
        /// stretch panel, and false or an unset (null) state passes the tile panel. Both holders
        /// must already have their parent set by InitImageTab.
        /// </summary>
        void m_TileCheck_Commanding(object sender, System.EventArgs e)
        {
            if (m_TileCheck.IsChecked.HasValue && m_TileCheck.IsChecked.Value == true)
            {
                HwpApp.ActorManager.Run(m_ImageOffsetRectControlSet.parent);
            }
            else
            {
                HwpApp.ActorManager.Run(m_ImageTileControlSet.parent);
            }
        }
        /// <summary>
        /// Assigned in InitShapeTabItem only when both the picture tab and its tile check are
        /// found.
        /// </summary>
        private Check m_TileCheck;

        //±Û¿⁄
        private OffsetRectControlSet m_TextImageOffsetRectControlSet;
        private TileControlSet m_TextImageTileControlSet;

        /// <summary>
        /// Makes the same check-state choice as m_TileCheck_Commanding, applied to the text picture
        /// tab's holders.
        /// </summary>
        void m_TextTileCheck_Commanding(object sender, System.EventArgs e)
        {
            if (m_TextTileCheck.IsChecked.HasValue && m_TextTileCheck.IsChecked.Value == true)
            {
                HwpApp.ActorManager.Run(m_TextImageOffsetRectControlSet.parent);
            }
            else
            {
                HwpApp.ActorManager.Run(m_TextImageTileControlSet.parent);
            }
        }
        private Check m_TextTileCheck;

        /// <summary>
        /// Binds one gradient editor. The slider holds the stop array and the selection, the combo
        /// mirrors the selected stop index, and the other controls show or edit that stop. Edits
        /// read the selected index from the combo, so the combo and the slider selection must
        /// agree; the two selection handlers below keep them in step in both directions.
        /// </summary>
        private class GradientControlSet
        {
            public GradationSlider gradationSlider = null;
            public Combo gradientStopsCombo = null;
            public Spin gradientPositionSpin = null;
            public ColorButton gradientColorButton = null;
            public ColorPicker gradientColorPicker = null;
            public Slider gradientTransparancySlider = null;
            public Spin gradientTransparancySpin = null;
            public Button gradientAddStop = null;
            public Button gradientDeleteStop = null;


            /// <summary>
            /// Copies one stop into the editor controls. Offsets are stored as fractions and shown
            /// as percentages, so an offset of 0.25 appears as 25. Alpha is shown unchanged; the
            /// spin copies the slider's value after the slider is set, so any clamping by the
            /// slider carries over. stopIndex must lie within the stop array.
            /// </summary>
            private void UpdateControls(int stopIndex)
            {
                GradientStopData[] stops = gradationSlider.GetGradientStops();

                GradientStopData stop = stops[stopIndex];
                gradientPositionSpin.Value = stop.Offset * 100;
                gradientColorButton.ColorInfo = stop.ColorInfo;
                gradientColorPicker.CurrentColor = stop.ColorInfo;
                gradientTransparancySlider.Value = stop.Alpha;
                gradientTransparancySpin.Value = gradientTransparancySlider.Value;
            }

            /// <summary>
            /// Handles selection from the slider: pushes the slider's selected index into the
            /// combo, then refreshes the controls from that stop.
            /// </summary>
            public void gradationSlider_SelectionChanged(object sender, System.Windows.RoutedEventArgs e)
            {
                gradientStopsCombo.SelectedIndex = gradationSlider.GetSelectedGradientStopIndex();
                UpdateControls(gradationSlider.GetSelectedGradientStopIndex());
            }
            /// <summary>
            /// Handles selection from the combo, the reverse direction: sets the slider's selected
            /// stop from the combo, then refreshes the controls.
            /// </summary>
            public void gradientStopsCombo_Commanding(object sender, System.EventArgs e)
            {
                gradationSlider.SetSelectedGradientStopIndex(gradientStopsCombo.SelectedIndex);
                UpdateControls(gradientStopsCombo.SelectedIndex);
            }
            /// <summary>
            /// Converts the percentage back to a fraction, so a spin value of 40 stores an offset
            /// of 0.4. The changed stop is written back into its array slot before the slider's
            /// actor runs.
            /// </summary>
            public void gradientPositionSpin_Commanding(object sender, System.EventArgs e)
            {
                double offset = gradientPositionSpin.Value;
                int stopIndex = gradientStopsCombo.SelectedIndex;

                GradientStopData[] stops = gradationSlider.GetGradientStops();

                GradientStopData stop = stops[stopIndex];
                stop.Offset = offset / 100;
                stops[stopIndex] = stop;

                HwpApp.ActorManager.Run(gradationSlider);
            }
            /// <summary>
            /// Uses the same read, modify and store-back steps, this time for color. The color
            /// button is not refreshed here; it changes only when UpdateControls runs.
            /// </summary>
            public void gradientColorPicker_CurrentColorChanged(object sender, System.EventArgs e)
            {
                ColorInfo colorInfo = gradientColorPicker.CurrentColor;
                int stopIndex = gradientStopsCombo.SelectedIndex;
                GradientStopData[] stops = gradationSlider.GetGradientStops();

                GradientStopData stop = stops[stopIndex];
                stop.ColorInfo = colorInfo;
                stops[stopIndex] = stop;

                HwpApp.ActorManager.Run(gradationSlider);
            }
            /// <summary>
            /// Narrows the slider's double value to float before storing it as alpha. The
            /// transparency spin is not updated here.
            /// </summary>
            public void gradientTransparancySlider_Commanding(object sender, System.EventArgs e)
            {
                double alpha = gradientTransparancySlider.Value;
                int stopIndex = gradientStopsCombo.SelectedIndex;
                GradientStopData[] stops = gradationSlider.GetGradientStops();

                GradientStopData stop = stops[stopIndex];
                stop.Alpha = (float)alpha;
                stops[stopIndex] = stop;

                HwpApp.ActorManager.Run(gradationSlider);
            }
            /// <summary>
            /// Spin counterpart of the transparency slider handler, with the same narrowing to
            /// float. The slider is left as it was.
            /// </summary>
            public void gradientTransparancySpin_Commanding(object sender, System.EventArgs e)
            {
                double alpha = gradientTransparancySpin.Value;
                int stopIndex = gradientStopsCombo.SelectedIndex;
                GradientStopData[] stops = gradationSlider.GetGradientStops();

                GradientStopData stop = stops[stopIndex];
                stop.Alpha = (float)alpha;
                stops[stopIndex] = stop;

                HwpApp.ActorManager.Run(gradationSlider);
            }
            /// <summary>
            /// Acts only when the sender is a Button. The slider decides where the new stop goes,
            /// and its actor then runs.
            /// </summary>
            public void gradientAddStopButton_Commanding(object sender, System.EventArgs e)
            {
                Button button = sender as Button;
                if (button != null)
                {
                    gradationSlider.AddGradientStop();
                    HwpApp.ActorManager.Run(gradationSlider);
                }
            }
            /// <summary>
            /// Mirrors the add handler. The slider decides which stop is removed.
            /// </summary>
            public void gradientDeleteStopButton_Commanding(object sender, System.EventArgs e)
            {
                Button button = sender as Button;
                if (button != null)
                {
                    gradationSlider.RemoveGradientStop();
                    HwpApp.ActorManager.Run(gradationSlider);
                }
            }
        }

        /// <summary>
        /// Skips the base update entirely while the workspace is not Visible.
        /// </summary>
        public override void Update(int flag)
        {
            if (Visibility != Visibility.Visible)
            {
                return;
            }

            base.Update(flag);
        }

        /// <summary>
        /// Checks VisibilityStatus, not the Visibility that Update tests, then binds only the
        /// currently selected tab of IDC_ShapeProperty. The found view is made Visible even when it
        /// is not a Tab. When nothing is found, nothing changes.
        /// </summary>
        public void UpdateItem()
        {
            if (VisibilityStatus != Visibility.Visible)
            {
                return;
            }

            IView realView = Find("IDC_ShapeProperty", false);
            Tab tab = realView as Tab;

            if (tab != null)
            {
                InitShapeTabItem(tab.SelectedTabItem);
            }

            if (realView != null)
            {
                realView.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Looks up the nine gradient controls by id within tabItem and stores them in controlSet.
        /// A control that is missing, or of another type, is stored as null by the as casts. A null
        /// set is ignored.
        /// </summary>
        private void InitControls(TabItem tabItem, GradientControlSet controlSet)
        {
            if (controlSet == null)
            {
                return;
            }

            GradationSlider gradationSlider = tabItem.Find("IDC_GradationSlider") as GradationSlider;
            Combo gradientStopsCombo = tabItem.Find("IDC_GradationStopsCombo") as Combo;
            Spin gradientPositionSpin = tabItem.Find("IDC_GradationPosition") as Spin;
            ColorButton gradientColorButton = tabItem.Find("IDC_GradationStopColor") as ColorButton;
            ColorPicker gradientColorPicker = tabItem.Find("IDC_GradationStopColorPicker") as ColorPicker;
            Slider gradientTransparancySlider = tabItem.Find("IDC_GradientStopTransparencySlider") as Slider;
            Spin gradientTransparancySpin = tabItem.Find("IDC_GradientStopTransparencySpin") as Spin;

            Button gradientAddStop = tabItem.Find("IDC_GradationAddStop") as Button;
            Button gradientDeleteStop = tabItem.Find("IDC_GradationDeleteStop") as Button;


            controlSet.gradationSlider = gradationSlider;
            controlSet.gradientStopsCombo = gradientStopsCombo;
            controlSet.gradientPositionSpin = gradientPositionSpin;
            controlSet.gradientColorButton = gradientColorButton;
            controlSet.gradientColorPicker = gradientColorPicker;
            controlSet.gradientTransparancySlider = gradientTransparancySlider;
            controlSet.gradientTransparancySpin = gradientTransparancySpin;
            controlSet.gradientAddStop = gradientAddStop;
            controlSet.gradientDeleteStop = gradientDeleteStop;
        }

        /// <summary>
        /// Binds every editor group in a fixed order: fill, outline and picture from within
        /// tabItem, then the text and marker groups found from the whole workspace. In each group
        /// the controls are bound first and InitGradientCtrlEvent runs afterwards, since it
        /// subscribes to the controls InitControls stored.
        /// </summary>
        private void InitShapeTabItem(TabItem tabItem)
        {
            if (tabItem == null)
            {
                return;
            }

            //√§øÏ±Ê
            TabItem attrTabItem = tabItem.Find("IDC_FillGradationTabItem") as TabItem;
            InitControls(attrTabItem, m_FillGradientControlSet);

            //Ω∫∆Æ∑–
            attrTabItem = tabItem.Find("IDC_OutlineGradationTabItem") as TabItem;
            InitControls(attrTabItem, m_OutlineGradientControlSet);

            //±◊∏Æ±‚
            attrTabItem = tabItem.Find("IDC_FillImageTabItem") as TabItem;
            // The picture tab is optional. Without it, neither its holders nor its tile check are
            // bound.
            if (attrTabItem != null)
            {
                InitImageTab(attrTabItem, m_ImageOffsetRectControlSet, m_ImageTileControlSet);
                m_TileCheck = attrTabItem.Find("IDC_ImageBrushTileStyle") as Check;
                if (m_TileCheck != null)
                {
                    m_TileCheck.Commanding += m_TileCheck_Commanding;
                }
            }

            //event
            InitGradientCtrlEvent(m_FillGradientControlSet);
            InitGradientCtrlEvent(m_OutlineGradientControlSet);

            //±Û¿⁄√§øÏ±Ê
            attrTabItem = this.Find("IDC_TextGradationTabItem") as TabItem;
            InitControls(attrTabItem, m_TextGradientControlSet);

            //±Û¿⁄Ω∫∆Æ∑–
            attrTabItem = this.Find("IDC_TextOutlineGradationTabItem") as TabItem;
            InitControls(attrTabItem, m_TextOutlineGradientControlSet);

            //±Û¿⁄±◊∏Æ±‚
            attrTabItem = this.Find("IDC_TextFillImageTabItem") as TabItem;
            if (attrTabItem != null)
            {
                InitImageTab(attrTabItem, m_TextImageOffsetRectControlSet, m_TextImageTileControlSet);
                m_TextTileCheck = attrTabItem.Find("IDC_TextImageBrushTileStyle") as Check;
                if (m_TextTileCheck != null)
                {
                    m_TextTileCheck.Commanding += m_TextTileCheck_Commanding;
                }
            }

            //event
            InitGradientCtrlEvent(m_TextGradientControlSet);
            InitGradientCtrlEvent(m_TextOutlineGradientControlSet);

            //∏ÆΩ∫∆Æ æ∆¿Ã≈€ √§øÏ±Ê 
            attrTabItem = this.Find("IDC_MarkerFillGradationTabItem") as TabItem;
            InitControls(attrTabItem, m_MarkerFillGradientControlSet);

            //∏ÆΩ∫∆Æ æ∆¿Ã≈€ Ω∫∆Æ∑– 
            attrTabItem = this.Find("IDC_MarkerOutlineGradationTabItem") as TabItem;
            InitControls(attrTabItem, m_MarkerOutlineGradientControlSet);

            //∏ÆΩ∫∆Æ æ∆¿Ã≈€ π‰∆Æ
            attrTabItem = this.Find("IDC_MarkerFillImageTabItem") as TabItem;
            if (attrTabItem != null)
            {
                InitImageTab(attrTabItem, m_MarkerImageOffsetRectControlSet, m_MarkerImageTileControlSet);
                m_MarkerTileCheck = attrTabItem.Find("IDC_ImageBrushTileStyle") as Check;
                if (m_MarkerTileCheck != null)
                {
                    m_MarkerTileCheck.Commanding += m_MarkerTileCheck_Commanding;
                }
            }

            //event
            InitGradientCtrlEvent(m_MarkerFillGradientControlSet);
            InitGradientCtrlEvent(m_MarkerOutlineGradientControlSet);
        }

        /// <summary>
        /// Makes the same check-state choice as m_TileCheck_Commanding, applied to the marker
        /// picture tab's holders.
        /// </summary>
        void m_MarkerTileCheck_Commanding(object sender, EventArgs e)
        {
            if (m_MarkerTileCheck.IsChecked.HasValue && m_MarkerTileCheck.IsChecked.Value == true)
            {
                HwpApp.ActorManager.Run(m_MarkerImageOffsetRectControlSet.parent);
            }
            else
            {
                HwpApp.ActorManager.Run(m_MarkerImageTileControlSet.parent);
            }
        }

        /// <summary>
        /// Fills both holders from the tab's stretch and tile panels and subscribes their handlers.
        /// The stretch panel is optional. If the tile panel is missing, the method returns after
        /// the stretch part and leaves the tile holder's controls unset.
        /// </summary>
        private void InitImageTab(TabItem imageTabItem, OffsetRectControlSet offsetRectControlSet, TileControlSet tileControlSet)
        {
            if (imageTabItem == null)
            {
                return;
            }

            //stretch panel
            offsetRectControlSet.parent = imageTabItem.Find("IDC_StretchWidgetSet") as Linear;

            if (offsetRectControlSet.parent != null)
            {
                offsetRectControlSet.left = offsetRectControlSet.parent.Find("IDC_StretchLeft") as Spin;
                offsetRectControlSet.right = offsetRectControlSet.parent.Find("IDC_StretchRight") as Spin;
                offsetRectControlSet.top = offsetRectControlSet.parent.Find("IDC_StretchTop") as Spin;
                offsetRectControlSet.bottom = offsetRectControlSet.parent.Find("IDC_StretchBottom") as Spin;

                // All four spins share one handler, because each one only reruns the panel's
                // actor.
                offsetRectControlSet.left.Commanding += offsetRectControlSet.offsetSpin_Commanding;
                offsetRectControlSet.right.Commanding += offsetRectControlSet.offsetSpin_Commanding;
                offsetRectControlSet.top.Commanding += offsetRectControlSet.offsetSpin_Commanding;
                offsetRectControlSet.bottom.Commanding += offsetRectControlSet.offsetSpin_Commanding;
            }
            

            //tile panel
            tileControlSet.parent = imageTabItem.Find("IDC_TileWidgetSet") as Linear;
            if (tileControlSet.parent == null)
            {
                return;
            }
            // Buttons and spins are looked up inside the tile panel found above, not across the
            // whole tab item.
            tileControlSet.alignLeftTop = tileControlSet.parent.Find("IDC_TileLeftTop") as Button;
            tileControlSet.alignTop = tileControlSet.parent.Find("IDC_TileTop") as Button;
            tileControlSet.alignRightTop = tileControlSet.parent.Find("IDC_TileRightTop") as Button;
            tileControlSet.alignLeft = tileControlSet.parent.Find("IDC_TileLeft") as Button;
            tileControlSet.alignCenter = tileControlSet.parent.Find("IDC_TileCenter") as Button;
            tileControlSet.alignRight = tileControlSet.parent.Find("IDC_TileRight") as Button;
            tileControlSet.alignLeftBottom = tileControlSet.parent.Find("IDC_TileLeftBottom") as Button;
            tileControlSet.alignBottom = tileControlSet.parent.Find("IDC_TileBottom") as Button;
            tileControlSet.alignRightBottom = tileControlSet.parent.Find("IDC_TileRightBottom") as Button;
            tileControlSet.offsetX = tileControlSet.parent.Find("IDC_TileOffsetX") as Spin;
            tileControlSet.offsetY = tileControlSet.parent.Find("IDC_TileOffsetY") as Spin;
            tileControlSet.scaleX = tileControlSet.parent.Find("IDC_TileScaleX") as Spin;
            tileControlSet.scaleY = tileControlSet.parent.Find("IDC_TileScaleY") as Spin;
            tileControlSet.symmetryNo = tileControlSet.parent.Find("IDC_TileSymmetryNo") as Button;
            tileControlSet.symmetryVert = tileControlSet.parent.Find("IDC_TileSymmetryVert") as Button;
            tileControlSet.symmetryHoriz = tileControlSet.parent.Find("IDC_TileSymmetryHoriz") as Button;
            tileControlSet.symmetryAll = tileControlSet.parent.Find("IDC_TileSymmetryAll") as Button;

            //event
            tileControlSet.alignLeftTop.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignTop.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignRightTop.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignLeft.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignCenter.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignRight.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignLeftBottom.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignBottom.Commanding += tileControlSet.tileAlignButton_Commanding;
            tileControlSet.alignRightBottom.Commanding += tileControlSet.tileAlignButton_Commanding;
            // The four offset and scale spins share one handler that simply reruns the panel's
            // actor.
            tileControlSet.offsetX.Commanding += tileControlSet.tileSpin_Commanding;
            tileControlSet.offsetY.Commanding += tileControlSet.tileSpin_Commanding;
            tileControlSet.scaleX.Commanding += tileControlSet.tileSpin_Commanding;
            tileControlSet.scaleY.Commanding += tileControlSet.tileSpin_Commanding;
            // The symmetry buttons share one handler, which tells them apart by sender.
            tileControlSet.symmetryNo.Commanding += tileControlSet.tileSymmetryButton_Commanding;
            tileControlSet.symmetryVert.Commanding += tileControlSet.tileSymmetryButton_Commanding;
            tileControlSet.symmetryHoriz.Commanding += tileControlSet.tileSymmetryButton_Commanding;
            tileControlSet.symmetryAll.Commanding += tileControlSet.tileSymmetryButton_Commanding;
        }

        /// <summary>
        /// Subscribes a holder's handlers to its controls. Every control in the set is
        /// dereferenced, so InitControls must have found all of them first.
        /// </summary>
        private void InitGradientCtrlEvent(GradientControlSet controlSet)
        {
            controlSet.gradationSlider.SelectionChanged += controlSet.gradationSlider_SelectionChanged;
            controlSet.gradientStopsCombo.Commanding +=controlSet.gradientStopsCombo_Commanding;
            controlSet.gradientPositionSpin.Commanding +=controlSet.gradientPositionSpin_Commanding;
            controlSet.gradientColorPicker.CurrentColorChanged +=controlSet.gradientColorPicker_CurrentColorChanged;
            controlSet.gradientTransparancySlider.Commanding +=controlSet.gradientTransparancySlider_Commanding;
            controlSet.gradientTransparancySpin.Commanding += controlSet.gradientTransparancySpin_Commanding;
            controlSet.gradientAddStop.Commanding += controlSet.gradientAddStopButton_Commanding;
            controlSet.gradientDeleteStop.Commanding += controlSet.gradientDeleteStopButton_Commanding;
        }
    }
}
