/*
 * Marks which of five shadow preset buttons matches the current shadow of the selected text or
 * shape. The helper returns a pair: Value must be 0 before any button is checked, and Key picks
 * the button. All five are cleared first, so a nonzero Value or a Key outside 0 to 4 leaves none
 * checked. On the shape tab, ShapeUpdaterUtil.CheckChartSelect runs afterwards whatever the index.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.AttrType;
using HwpAppModule;

namespace Hwp.Updater
{
    class ShapeShadowZoneHeaderUpdater : HwpUpdater
    {
        /// <summary>
        /// Chooses text shadow data over shape shadow data, and false unless assigned.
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

            var index = isTextTab ? helper.GetTextShadowIndex() : helper.GetShapeShadowIndex();
            int presetNumber = index.Value;
            int uiOption = index.Key;

            string[] effectStyle = { "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
            for (int i = 0; i < effectStyle.Length; ++i)
            {
                (((View)widget).Find(effectStyle[i], true) as ICheckable).IsChecked = false;
            }
            
            // For example, Value 0 with Key 3 checks IDC_Effect4, while Value 1 leaves all five
            // cleared.
            if (presetNumber == 0)
            {
                string idCheck = null;
                switch (uiOption)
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
            }

            if (!isTextTab)
            {

                ShapeUpdaterUtil.CheckChartSelect(widget);
            }
        }
    }
}
