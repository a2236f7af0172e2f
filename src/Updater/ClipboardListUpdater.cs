/*
 * Enables the clipboard list when it has items and the active document is not read-only. The
 * clipboard viewer is created the first time any instance becomes visible.
 */
using HwpEngineWrapper;
using HncOfficeModule;
using Hwp.Dlg;

namespace Hwp.Updater{
    using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;
    
    internal class ClipboardListUpdater : HwpUpdater{
        /// <summary>
        /// Shared by every instance, so CreateClipboardViewer runs only on the first OnVisible
        /// call, before the base handling.
        /// </summary>
        private static bool isCreateClipboardViewer = false;
		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget){
            if(ClipboardListUpdater.isCreateClipboardViewer == false){
                HwpApp.Instance.CreateClipboardViewer();
                ClipboardListUpdater.isCreateClipboardViewer = true;
            }

            base.OnVisible(widget);
		}

		protected override bool OnIsEnabled(){
            bool isReadOnly = HwpFrameUtil.IsReadOnly(HwpFrameManager.Instance.Current.GetActiveDocument());
            int count = ClipboardManagerProxy.GetInstance().GetItemCount();
            if(count > 0 && isReadOnly == false){
                return true;
            }

			return false;
		}
		

	}
	
}
