using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 온라인 서비스나 유료 번역을 쓰지 않을 때 번역 메뉴를 숨기는 Updater
    /// </summary>
    internal class DisableTranslateUpdater : DisableOnlineSeviceUpdater, IOptionalVisibility
    {
        protected override void OnVisible(Widget widget)
        {
            // Hidden if either online service or paid translation is disabled.
            if (widget.Engine.Framework.IsOption("DisableOnlineService") || widget.Engine.Framework.IsOption("DisableUsesPaidTrans"))
                widget.Visibility = AttrType.Visibility.Collapsed;
            else
                widget.Visibility = AttrType.Visibility.Visible;
        }
    }
}
