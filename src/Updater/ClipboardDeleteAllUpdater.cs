/*
 * Enables delete-all for clipboard items only when the clipboard manager holds at least one item
 * and the active document is not read-only.
 */
using HwpEngineWrapper;
using HncOfficeModule;
using Hwp.Dlg;

namespace Hwp.Updater{
    using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;
    
    internal class ClipboardDeleteAllUpdater : HwpUpdater{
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
