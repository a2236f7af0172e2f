using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// IDD_AddonManagerDlg Updater
    /// </summary>
    class AddonManagerDlgUpdater : HwpUpdater
    {
        /// <summary>
        /// 위젯을 표시해야하는지 여부에 대해 HwpStudio 특별버전별로 커스터마이징 필요할 경우 구현합니다.
        /// </summary>
        /// <param name="widget">Visible 업데이트를 진행 중인 Windget</param>
        protected override void OnVisible(Widget widget)
        {
            // Hidden under the TFOffice option; the else branch restores it so toggling the option
            // works both ways.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
