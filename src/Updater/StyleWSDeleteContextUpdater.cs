using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;

	/// <summary>
	/// 스타일 목록의 context menu 삭제 항목
	/// </summary>
	internal class StyleWSDeleteContextUpdater : Hnc.Controls.IUpdater
	{

		/// <summary>
		/// Does nothing, so the context-menu item keeps its current state.
		/// </summary>
		public void Update( Widget widget, int flag )
		{
        }

	}


    /// <summary>
	/// 스타일 목록의 context menu 스타일 변경 >> 글자모양 수정 항목
	/// </summary>
    internal class StyleDirectEditContextUpdater : Hnc.Controls.IUpdater
	{

		/// <summary>
		/// Does nothing, so the context-menu item keeps its current state.
		/// </summary>
		public void Update( Widget widget, int flag )
		{
        }

	}

	/// <summary>
	/// 스타일 목록의 context menu에서 스타일 변경 >> 스타일 적용 항목
	/// </summary>
	internal class ChangeToCurrentStyleUpdater : Hnc.Controls.IUpdater
	{

		/// <summary>
		/// Does nothing, so the context-menu item keeps its current state.
		/// </summary>
		public void Update( Widget widget, int flag )
		{
        }
    }


}
