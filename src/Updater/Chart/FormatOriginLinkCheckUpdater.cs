/*
 * Has an empty update that skips the base update, so the bound widget is never changed here.
 */
using Hnc.Controls;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class FormatOriginLinkCheckUpdater : HwpUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
		}
	}
}
