/*
 * OleVerbUpdater reports its command as enabled and leaves OnUpdate empty, so bound widgets stay
 * enabled and are not otherwise changed on refresh. The sixteen numbered verb updaters, 00 to 0F,
 * add no members and act the same.
 */
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    class OleVerbUpdater : HwpUpdater
    {
        /// <summary>
        /// Returns true whatever the frame, document or selection state.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            return true;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
        }
    }
    #region 동작종류 Updater

    class OleVerb00Updater : OleVerbUpdater { }
    class OleVerb01Updater : OleVerbUpdater { }
    class OleVerb02Updater : OleVerbUpdater { }
    class OleVerb03Updater : OleVerbUpdater { }
    class OleVerb04Updater : OleVerbUpdater { }
    class OleVerb05Updater : OleVerbUpdater { }
    class OleVerb06Updater : OleVerbUpdater { }
    class OleVerb07Updater : OleVerbUpdater { }
    class OleVerb08Updater : OleVerbUpdater { }
    class OleVerb09Updater : OleVerbUpdater { }
    class OleVerb0AUpdater : OleVerbUpdater { }
    class OleVerb0BUpdater : OleVerbUpdater { }
    class OleVerb0CUpdater : OleVerbUpdater { }
    class OleVerb0DUpdater : OleVerbUpdater { }
    class OleVerb0EUpdater : OleVerbUpdater { }
    class OleVerb0FUpdater : OleVerbUpdater { }

    #endregion
}
