using HwpEngineWrapper;
using HwpDialogs;

namespace Hwp.Updater
{
    using Talretec.Controls;
	using Talretec.Controls.Widgets;

    internal class BookmarkWSSortUpdater : Talretec.Controls.IUpdater
	{
		public void Update( Widget widget, int flag )
		{
        }
	}
}
