using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// IDD_ConvertPictureToOfficeDlg Updater
    /// </summary>
    class ConvertPictureToOfficeDlgUpdater : HwpUpdater, Hnc.Controls.IOptionalVisibility
    {
        #region IOptionalVisibility 멤버
        
        /// <summary>
        /// 위젯을 표시해야하는지 여부에 대해 구현합니다.
        /// </summary>
        /// <param name="widget">Visible 업데이트를 진행 중인 Windget</param>
        /// <returns>True : 표시, False : 표시 안 함</returns>
        public bool IsVisible(Widget widget)
        {
            // The same rule is exposed through IsVisible so callers can ask without changing the
            // widget.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                return false;
            }
            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            // Reuses IsVisible so the public query and the applied visibility cannot disagree.
            if (!IsVisible(widget))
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
