/*
 * Keeps the shadow galleries and the "no effect" controls in step with the current selection. The
 * shadow list splits its presets into outer, inner and perspective galleries. It shows the
 * helper's item only in the gallery whose group matches. ShapeEffectNoneUpdater reflects whether
 * its action is checked, either as a check state or by selecting the first list item.
 */
using HwpAppModule;
using System.Collections.Generic;
using HwpEngineWrapper;

namespace Hwp.Updater
{

    /// 도형 그림자 목록 업데이터
    
    internal class ShapeShadowList_Updater : HwpSelectEditableUpdater
    {
        protected bool isText = false;

        #region << Widget Update >>
        /// <summary>
        /// Replaces the base update: it initialises the widget, sets the selected index for the
        /// widget's id, then applies the chart check. Widgets that are not ISelectEditable, and
        /// calls made with no current frame, are left untouched.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (!(widget is Hnc.Controls.Widgets.ISelectEditable))
                return;

            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return;

            OnInit(widget);
            Hnc.Controls.Widgets.ISelectEditable select = widget as Hnc.Controls.Widgets.ISelectEditable;
            select.SelectedIndex = OnGetSelectedIndex(select.Id);

            if (!isText)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }
        #endregion

        #region << WidgetUpdateBase >>
        #region << Protected >>
        protected override int OnGetSelectedIndex(string id)
        {
            if (id == null)
                return -1;

            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return -1;

            HwpUIHelper uiHelper = curFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            KeyValuePair<int, int> shadowIndex = uiHelper.GetShapeShadowIndex();
            int groupIndex = shadowIndex.Value;
            int itemIndex = shadowIndex.Key;

            // Maps the widget id to its group: outer is 0, inner is 1 and perspective is 2. Other
            // ids keep -1, so they match only if the helper reports group -1. For example, a
            // result of (3, 1) selects item 3 in IDC_InnerShadow and -1 elsewhere.
            int index = -1;
            if (id.Equals("IDC_OuterShadow"))
                index = 0;
            else if (id.Equals("IDC_InnerShadow"))
                index = 1;
            else if (id.Equals("IDC_PerspectiveShadow"))
                index = 2;

            if (groupIndex == index)
                return itemIndex;

            return -1;
        }
        #endregion
        #endregion
    }

    /// 도형 효과 없음 업데이터
    internal class ShapeEffectNoneUpdater : HwpUpdater
    {
        protected bool isText = false;

        #region << Widget Update >>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.ICheckable)
            {
                Hnc.Controls.Widgets.ICheckable checkable = widget as Hnc.Controls.Widgets.ICheckable;
                checkable.IsChecked = OnIsChecked();
            }
            else if (widget is Hnc.Controls.Widgets.ISelectEditable)
            {
                Hnc.Controls.Widgets.ISelectEditable select = widget as Hnc.Controls.Widgets.ISelectEditable;
                // A list shows the none state by selecting its first item, or nothing when the
                // action is not checked.
                if (OnIsChecked())
                {
                    select.SelectedIndex = 0;
                }
                else
                {
                    select.SelectedIndex = -1;
                }
            }
            if (!isText)
                ShapeUpdaterUtil.CheckChartSelect(widget);
        }
        #endregion

        #region << WidgetUpdateBase >>
        #region << Public >>
        protected virtual bool OnIsChecked()
        {
            HwpFrame curFrame = HwpFrameManager.Instance.Current;
            if (curFrame == null)
                return false;

            return curFrame.GetUIHelper().IsCheckedAction(ActionId);
        }
        #endregion
        #endregion
    }

    internal class ShapeShadowNone_Updater : ShapeEffectNoneUpdater { }
}
