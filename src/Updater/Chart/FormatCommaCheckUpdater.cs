/*
 * The update does nothing and does not call the base update, so the widget is left unchanged.
 */
using Hnc.Controls;

namespace Hwp.Updater.Chart
{
	// ------------------------------------------------------------------------
	internal class FormatCommaCheckUpdater : HwpUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
		}
	}
}
