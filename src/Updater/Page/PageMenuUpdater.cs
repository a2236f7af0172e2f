/*
 * Header, footer and page-number menu updaters check their Button by comparing GetHeaderFooterType
 * with a fixed code: 0 for both sides, 2 for odd pages, 1 for even pages. Footer buttons query
 * with false, header and page-number buttons with true, so the page-number buttons track the
 * header value. A code outside 0 to 2 leaves all three buttons of a group unchecked.
 * ShowLineNumbersUpdater only binds action 34657.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;


namespace Hwp.Updater.Page
{
	/// <summary>
	/// 쪽 > (머리말/꼬리말) > 양쪽 쪽
	/// </summary>
	class FooterPageBothUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			// With no frame or UI helper the check state is left unchanged, and the same guard
			// opens every OnUpdate here.
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// The double negation reduces to type == 0, so a footer type of 0 checks this button.
			button.IsChecked = (!(wpUIHelper.GetHeaderFooterType(false) != 0));
		}

	} // FooterPageBothUpdater

	/// <summary>
	/// 쪽 > (머리말/꼬리말) > 홀수 쪽
	/// </summary>
	class FooterPageOddUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// Footer type 2 checks the odd-page button, and type 1 the even-page button below.
			button.IsChecked = ((wpUIHelper.GetHeaderFooterType(false) == 2));
		}

	} // FooterPageOddUpdater

	/// <summary>
	/// 쪽 > (머리말/꼬리말) > 짝수 쪽
	/// </summary>
	class FooterPageEvenUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// With type 1, this is the only one of the three footer buttons that is checked.
			button.IsChecked = ((wpUIHelper.GetHeaderFooterType(false) == 1));
		}

	} // FooterPageEvenUpdater

	/// <summary>
	/// 쪽 > (머리말/꼬리말) > 양쪽 쪽
	/// </summary>
	class HeaderPageBothUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// This is the same test as the footer version but with true, so it reads the header
			// type.
			button.IsChecked = (!(wpUIHelper.GetHeaderFooterType(true) != 0));
		}
	} // HeaderPageBothUpdater

	/// <summary>
	/// 쪽 > (머리말/꼬리말) > 홀수 쪽
	/// </summary>
	class HeaderPageOddUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// Header type 2 checks this button, and 1 checks the even-page one.
			button.IsChecked = (wpUIHelper.GetHeaderFooterType(true) == 2);
		}

	} // HeaderPageOddUpdater

	/// <summary>
	/// 쪽 > (머리말/꼬리말) > 짝수 쪽
	/// </summary>
	class HeaderPageEvenUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// A header type of 1 checks this button and leaves the odd and both buttons unchecked.
			button.IsChecked = (wpUIHelper.GetHeaderFooterType(true) == 1);
		}

	} // HeaderPageEvenUpdater

	/// <summary>
	/// 쪽 > 쪽 번호 매기기 > 양쪽 쪽
	/// </summary>
	class PageNumPageBothUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// This reads the header type (true), so the button's state always matches
			// HeaderPageBothUpdater's.
			button.IsChecked = (!(wpUIHelper.GetHeaderFooterType(true) != 0));
		}
	} // PageNumPageBothUpdater

	/// <summary>
	/// 쪽 > 쪽 번호 매기기 > 홀수 쪽
	/// </summary>
	class PageNumPageOddUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// This button is checked exactly when the header odd-page button is, since both test
			// for 2.
			button.IsChecked = ((wpUIHelper.GetHeaderFooterType(true) == 2));
		}

	} //PageNumPageOddUpdater

	/// <summary>
	/// 쪽 > 쪽 번호 매기기 > 짝수 쪽
	/// </summary>
	class PageNumPageEvenUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwpFrame wpFrame = HwpFrameManager.Instance.Current;
			if(wpFrame == null)
				return;

			HwpAppModule.HwpUIHelper wpUIHelper = wpFrame.GetUIHelper();
			if(wpUIHelper == null)
				return;

			Button button = widget as Button;
			// Mirrors HeaderPageEvenUpdater and is checked for header type 1.
			button.IsChecked = ((wpUIHelper.GetHeaderFooterType(true) == 1));
		}
	} // PageNumPageEvenUpdater

	/// <summary>
	/// 쪽 > 줄 번호 매기기
	/// </summary>
	class ShowLineNumbersUpdater : HwpUpdater
	{
		protected override void OnInitActionId()
		{
			this.ActionId = 34657;
		}

	} // ShowLineNumbersUpdater

} // namespace
