/*
 * Updaters for the glow effect controls. The gallery lists 18 presets drawn at 54 by 54 and takes
 * its selection from the helper's effect index for this updater's ActionId. After the base update,
 * it disables itself for chart form 2 unless isText is set. The color picker binds the glow-color
 * parameter.
 */
using HwpAppModule;

namespace Hwp.Updater
{
    #region << Glow >>		

    /// 개체 네온 목록 갱신 업데이터
    
    internal class ShapeGlowListUpdater : HwpListOwnerDrawUpdater
    {
        /// <summary>
        /// Derived classes can set this to skip the chart check.
        /// </summary>
        protected bool isText = false;

        #region << Life Cycle >>
        public ShapeGlowListUpdater()
        {
            ImageWidth = 54;
            ImageHeight = 54;
        }
        #endregion

        #region << Widget Update >>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            if (!isText)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }
        #endregion

        #region << Widget Update >>
        protected override int OnGetItemCount(string id)
        {
            return 18;
        }
        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }
        /// <summary>
        /// The helper resolves the effect index from ActionId, so the same lookup serves whichever
        /// effect action this updater is bound to.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            return uiHelper.GetShapeEffectUIIndex(this.ActionId);
        }
        /// <summary>
        /// An index outside 0..17 yields an empty caption.
        /// </summary>
        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            string[] captionList = {"IDS_Effect_Neon01", "IDS_Effect_Neon02", "IDS_Effect_Neon03", "IDS_Effect_Neon04", "IDS_Effect_Neon05", "IDS_Effect_Neon06",
                                    "IDS_Effect_Neon07", "IDS_Effect_Neon08", "IDS_Effect_Neon09", "IDS_Effect_Neon10", "IDS_Effect_Neon11", "IDS_Effect_Neon12",
                                    "IDS_Effect_Neon13", "IDS_Effect_Neon14", "IDS_Effect_Neon15", "IDS_Effect_Neon16", "IDS_Effect_Neon17", "IDS_Effect_Neon18"};

            if (itemIndex < 0 || itemIndex >= captionList.Length)
                return "";

            return HwpApp.StringManager.GetString(captionList[itemIndex], false);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// The none state reuses the shared checked-action logic.
    /// </summary>
    internal class ShapeGlowNoneUpdater : ShapeEffectNoneUpdater { }

    /// 네온 색 업데이터
    internal class ShapeGlowColorListUpdater : HwpColorPickerUpdater
    {
        public ShapeGlowColorListUpdater()
            : base(ParameterType.GlowCategory_GlowColor)
        {
        }

        /// <summary>
        /// Unlike the gallery, the picker has no isText switch and runs the chart check on every
        /// update.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            ShapeUpdaterUtil.CheckChartSelect(widget);
        }
    }

    internal class ShapeGlowOptionDlgUpdater : HwpShapeUpdater { }

}
