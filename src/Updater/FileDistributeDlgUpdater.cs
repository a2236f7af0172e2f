using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// IDD_FileDistributeDlg 를 업데이트 하는
    /// Updater 클래스입니다.
    /// </summary>
    class FileDistributeDlgUpdater : HwpUpdater
    {
        /// <summary>
        /// 위젯을 표시해야하는지 여부에 대해 HwpStudio 특별버전별로 커스터마이징 필요할 경우 구현합니다.
        /// </summary>
        /// <param name="widget">Visible 업데이트를 진행 중인 Windget</param>
        protected override void OnVisible(Widget widget)
        {
            // The separator is looked up among the widget's siblings only; when it is absent just
            // the widget itself changes.
            var groupBox = widget.Parent.Find("IDC_FileDistributeDlgSeparator", false);

            // Both branches set visibility explicitly, so switching the option back restores
            // controls hidden earlier.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                if (groupBox != null)
                    groupBox.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                if (groupBox != null)
                    groupBox.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
