/*
 * Marks which of five preset effect buttons matches the current effect index of the selection. All
 * five are cleared first, then the button for index 0 to 4 is checked, so at most one stays
 * checked and any other index leaves all cleared. The inherited ActionId is passed to the helper,
 * and isTextTab chooses between text and shape effect indices. On the shape tab,
 * ShapeUpdaterUtil.CheckChartSelect runs last.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.AttrType;
using HwpAppModule;

namespace Hwp.Updater
{
    class ShapeReflectionZoneHeaderUpdater : HwpUpdater
    {
        /// <summary>
        /// Chooses text-effect indices over shape-effect ones. Nothing in this class assigns it, so
        /// it is false unless set elsewhere.
        /// </summary>
        protected bool isTextTab;
        protected override void OnUpdate(Widget widget, int flag)
        {
            if ((widget as Panel) == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
                return;

            var index = isTextTab ? helper.GetTextEffectUIIndex(ActionId) : helper.GetShapeEffectUIIndex(ActionId);
            string[] effectStyle = { "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
            for (int i = 0; i < effectStyle.Length; ++i)
            {
                (((View)widget).Find(effectStyle[i], true) as ICheckable).IsChecked = false;
            }

            {
                string idCheck = null;
                // For example, index 2 checks IDC_Effect3.
                switch (index)
                {
                    case 0:
                        idCheck = "IDC_Effect1";
                        break;
                    case 1:
                        idCheck = "IDC_Effect2";
                        break;
                    case 2:
                        idCheck = "IDC_Effect3";
                        break;
                    case 3:
                        idCheck = "IDC_Effect4";
                        break;
                    case 4:
                        idCheck = "IDC_Effect5";
                        break;
                }

                if (idCheck != null)
                {
                    (((View)widget).Find(idCheck, true) as ICheckable).IsChecked = true;
                }

                if (!isTextTab)
                {

                    ShapeUpdaterUtil.CheckChartSelect(widget);
                }
            }
        }
    }
}
