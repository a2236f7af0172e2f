/*
 * Hides this updater's control when the framework has the "TFOffice" option, and shows it
 * otherwise.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater.Insert 
{
	/// <summary>
	/// 그림에서 글자 가져오기 (ImportCharactersFromPicture)
	/// </summary>
	class ImportCharactersFromPictureUpdater : HwpUpdater, IOptionalVisibility
	{
        public bool IsVisible(Widget widget)
        {
            // 키오스크 T/F에서는 이 옵션이 없다.
            View view = widget as View;
            if (view.Engine.Framework.IsOption("TFOffice"))
            {
                return false;
            }
            return true;

        }

		/// <summary>
		/// OnVisible applies IsVisible's answer by collapsing or showing the view, so both paths
		/// rest on the same option check.
		/// </summary>
		protected override void OnVisible(Widget widget)
		{
			View view = widget as View;
			if (!this.IsVisible(view))
			{
				view.Visibility = AttrType.Visibility.Collapsed;
				return;
			}
			view.Visibility = AttrType.Visibility.Visible;
		}
	}
}
