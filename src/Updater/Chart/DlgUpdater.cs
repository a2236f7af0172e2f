/*
 * Shows a widget only when the current frame's IsVtChart is true and collapses it otherwise. The
 * two axis title subclasses inherit that rule from ChartTitleTextEditDlgUpdater without change.
 */
namespace Hwp.Updater.Chart {
    using Hwp;
    using HwpAppModule;
    using Hnc.Controls;
    using Hnc.Controls.AttrType;
    using Hnc.Controls.Widgets;
    
    
    internal class ChartTitleTextEditDlgUpdater : HwpUpdater {
        
        /// <summary>
        /// A null widget, frame or helper returns before any visibility is set, so the widget keeps
        /// its previous state.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag) {
            if ((widget == null)) {
                return;
            }
            HwpFrame app = Hwp.HwpFrameManager.Instance.Current;
            if ((app == null)) {
                return;
            }
            HwpAppModule.HwpUIHelper HwpUIHelper = app.GetUIHelper();
            if ((HwpUIHelper == null)) {
                return;
            }
            if (HwpUIHelper.IsVtChart()) {
                widget.Visibility = Visibility.Visible;
            }
            else {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }
    
    internal class EditPrimaryHorizontalAxisTitleDlgUpdater : ChartTitleTextEditDlgUpdater {
    }
    
    internal class EditPrimaryVerticalAxisTitleDlgUpdater : ChartTitleTextEditDlgUpdater {
    }
}
