using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;

	/// <summary>
	/// 글자 모양을 바탕글로 변경하는 Updater
	/// </summary>
	internal class StyleClearCharStyleUpdater : Hnc.Controls.IUpdater
	{

		/// <summary>
		/// Does nothing, so the widget keeps whatever state it already has.
		/// </summary>
		public void Update( Widget widget, int flag )
		{
        }
	}

}
