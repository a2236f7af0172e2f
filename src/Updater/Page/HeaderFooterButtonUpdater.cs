using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Page 
{
	/// <summary>
	/// 머리말 버튼
	/// </summary>
	class HeaderButtonUpdater : HwpUpdater
    {
		protected override void OnInitActionId()
		{
			// Fixed action id for the header button.
			this.ActionId = 35910;
		}
    }

	/// <summary>
	/// 꼬리말 버튼
	/// </summary>
	class FooterButtonUpdater : HwpUpdater
    {
		protected override void OnInitActionId()
		{
			// Fixed action id for the footer button.
			this.ActionId = 35911;
		}
    }

	/// <summary>
	/// 쪽 번호 버튼
	/// </summary>
	class LabelButtonUpdater : HwpUpdater
    {
		protected override void OnInitActionId()
		{
			// Fixed action id for the page number button.
			this.ActionId = 35176;
		}
    }
}
