/*
 * Updaters for the dictionary search panel: one moves a combo to its first entry, one fills the
 * dictionary combo only while it has no items, and two enable their buttons. Each checks the
 * widget's type first and returns without changes when it doesn't match, so an updater bound to
 * the wrong kind of widget leaves it as it was.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;

namespace Hwp.Updater.DicSearch
{
    /// <summary>
    ///  이전 검색단어를 검색 합니다.
    /// </summary>
    internal class SearchWordUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Any widget that isn't a Combo is left alone, so binding this updater elsewhere has
            // no effect.
            if (false == widget is Combo)
                return;

            Combo combo = widget as Combo;

            if (combo == null)
                return;

            // Index 0 is selected again on every update, not just the first one.
            combo.SelectedIndex = 0;
        }
    }

    internal class SearchDicUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (false == widget is Button)
                return;

            Button btn = widget as Button;

            if (btn == null)
                return;

            btn.IsEnabled = true;
        }

    }


    internal class SelectDicUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (false == widget is Combo)
                return;

            Combo combo = widget as Combo;

            if (combo == null)
                return;

            // InitDicListCombo runs only while the combo has no items, so later updates skip it
            // once the list has been filled.
            if (0 == combo.ItemsCount)
                Hnc.Office.Controls.Widgets.DicCtrl.InitDicListCombo(combo);
        }
    }

    /// <summary>
    /// 인터넷 단어를 검색 합니다.
    /// </summary>
    internal class InternetDicUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (false == widget is Button)
                return;

            Button btn = widget as Button;

            if (btn == null)
                return;

            btn.IsEnabled = true;
        }
    }
}
