/*
 * Preview-mode updaters. The zoom and page-turn buttons rely entirely on HwpPreviewUpdater, while
 * the page-info updater is always enabled and refreshes its button through the frame proxy.
 */
namespace Hwp.Updater
{

    /// 150%로 보기
    internal class PreviewZoom150Updater : HwpPreviewUpdater { }

    /// 200%로 보기
    internal class PreviewZoom200Updater : HwpPreviewUpdater { }

    /// 300%로 보기
    internal class PreviewZoom300Updater : HwpPreviewUpdater { }

    /// 500%로 보기
    internal class PreviewZoom500Updater : HwpPreviewUpdater { }

    /// Micro Button페이지 갯수
    internal class PreviewStatusBarPageInfoUpdater : HwpUpdater
    {

        #region << Update virtual function >>

        /// Overided from abstract parent class
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // Only in print frame mode, and only for widgets whose command is an HwpCommand, is
            // the command's action id passed, with the widget cast to a Button, to
            // UpdatePreviewAction; otherwise nothing changes.
            if (HwpFrameManager.Instance.Current.FrameMode == Hwp.Dlg.HwpDef.FrameModeFlag.HWP_Print)
            {
                if ((widget != null) && (widget.CommandRef is HwpCommand))
                {
                    HwpCommand command = widget.CommandRef as HwpCommand;
                    Hnc.Controls.Widgets.Button btn = widget as Hnc.Controls.Widgets.Button;
                    HwpFrameManager.Instance.Current.FrameProxy.UpdatePreviewAction(command.ActionId, btn);
                }
            }

        }
        #endregion

        /// <summary>
        /// Enabled regardless of document state.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            return true;
        }

    }

    /// 이전 페이지
    internal class PreviewPriorPageUpdater : HwpPreviewUpdater { }

    /// 다음 페이지
    internal class PreviewNextPageUpdater : HwpPreviewUpdater { }

}
