/*
 * Leaves the sort widget unchanged, because Update has an empty body.
 */
using HwpEngineWrapper;

namespace Hwp.Updater
{
    using Hnc.Controls;
	using Hnc.Controls.Widgets;

    internal class BookmarkWSSortUpdater : Hnc.Controls.IUpdater
	{
		public void Update( Widget widget, int flag )
		{
        }
	}
}
