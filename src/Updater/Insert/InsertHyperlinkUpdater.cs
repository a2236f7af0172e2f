/*
 * Both hyperlink updaters add nothing and rely wholly on HwpUpdater's behavior.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Updater.Insert
{
    class HyperlinkModifyUpdater : HwpUpdater
    {
    }

    class HyperlinkDeleteUpdater : HwpUpdater
    {
    }
}
