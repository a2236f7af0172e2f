/*
 * Shows the Caps Lock status label only when the key is locked and the Caps item is enabled, then
 * gives the neighbouring separator the same visibility.
 */
namespace Hwp.Updater
{
    class StatusBarCapslockUpdater : HwpUpdater
    {
        /// <summary>
        /// This overrides the public Update entry point directly, not OnUpdate as the sibling
        /// updaters do.
        /// </summary>
        public override void Update(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Label label = (widget as Hnc.Controls.Widgets.Label);

            bool isLock = System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Capital);
            bool isUseShowCapsLock = HwpFrameManager.Instance.Current.StatusbarManager.GetVisible ("Caps");
            if(isLock && isUseShowCapsLock != false)
                label.Visibility = Hnc.Controls.AttrType.Visibility.Show;
            else
                label.Visibility = Hnc.Controls.AttrType.Visibility.Hide;

            // The separator is looked up by id on each call; if it is not found, only the label
            // changes.
            Hnc.Controls.Views.IView seperator 
                = (HwpFrameManager.Instance.Current.FrameWindow.StatusBarPanel as Hnc.Controls.Views.View).Find("IDC_StatusBarSeparator9", true);

            if(seperator != null)
                seperator.Visibility = label.Visibility;
        }
    }
}
