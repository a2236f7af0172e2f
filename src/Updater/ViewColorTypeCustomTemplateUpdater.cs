/*
 * Checks the widget only when the active view's flag has bit 0x40000 set and the hwp view's
 * properties hold the negation of this updater's ActionId. That value is stored under key 0x4005
 * of item set 0x400A. In every other case the check is cleared. If the frame, the active view or a
 * native view is missing, the method returns without touching the widget.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Foundation.Interface;
using HncParameterSetModule;

namespace Hwp.Updater
{
    /// <summary>
    /// 보기설정 > 색상유형 : 메모,배포용 아이콘 표시 업데이터 지정 Updater
    /// </summary>
    internal class ViewColorTypeCustomTemplateUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            bool bIsChecked = false;
            if (frame == null || frame.ActiveView == null || frame.ActiveView.GetNative() == null)
                return;
            uint nViewFlag = frame.ActiveView.GetNative().GetViewFlag();
            if ((nViewFlag & 0x40000) != 0) // 배포용 문서 모드
            {
                // Stays 0 when the item set or the key is absent, so only an ActionId of 0 could
                // match in that case.
                int actionID = 0;
                HncParameterSet set = new HncParameterSet(0x204);
                if (frame.LayoutManager.ActiveView == null || frame.LayoutManager.ActiveView.GetNative() == null || frame.LayoutManager.ActiveView.GetNative().GetHwpView() == null)
                    return;
                frame.LayoutManager.ActiveView.GetNative().GetHwpView().GetProperties(set);
                if (set.ItemExist(0x400A))
                {
                    HncParameterSet tempSet = set.GetItemSet(0x400A);
                    if (tempSet != null && tempSet.ItemExist(0x4005))
                    {
                        actionID = (int)tempSet.GetUInt(0x4005);
                    }
                }

                // The stored id is compared with the negated ActionId. For example, an ActionId of
                // -5 matches a stored value of 5.
                if (-this.ActionId == actionID)
                {
                    bIsChecked = true;
                }
            }

            if (widget is IHncCheckable)
            {
                (widget as IHncCheckable).IsChecked = bIsChecked;
            }
        }
    }
}
