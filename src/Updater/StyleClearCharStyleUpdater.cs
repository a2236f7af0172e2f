using HwpEngineWrapper;
using HwpDialogs;
using Hwp.Dlg;

namespace Hwp.Updater
{
	using Talretec.Controls;
	using Talretec.Controls.Frame;
	using Talretec.Controls.Views;
	using Talretec.Controls.Widgets;

	/// <summary>
	/// 글자 모양을 바탕글로 변경하는 Updater
	/// </summary>
	internal class StyleClearCharStyleUpdater : Talretec.Controls.IUpdater
	{

		/// <summary>
		/// Does nothing, so the widget keeps whatever state it already has.
		/// </summary>
		public void Update( Widget widget, int flag )
		{
        }
	}

}
