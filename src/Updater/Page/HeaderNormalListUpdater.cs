/*
 * Header list updater relying entirely on HwpSelectEditableUpdater.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Page 
{
	class HeaderNormalListUpdater : HwpSelectEditableUpdater
	{
	}
}
