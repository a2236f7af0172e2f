/*
 * Enables style deletion only when the active view's marker reports a style id of 1 or more; an id
 * of 0 or below disables it.
 */
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Updater
{
	using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;

	internal class StyleWSDeleteUpdater : HwpUpdater
	{
		/// <summary>
		/// Update.
		/// </summary>
		/// <param name="widget">
		/// The widget consuming the event.
		/// </param>
		/// <param name="flag">
		/// 0 : default
		/// 1 : clear all caching data
		/// </param>
		protected override void OnUpdate( Hnc.Controls.Widgets.Widget widget, int flag )
		{

            HwpFrame frame = HwpFrameManager.Instance.Current;
            
            // Without a frame, an active view or a marker, the method returns early and the
            // widget's enabled state is left as it was.
            if(frame == null || frame.ActiveView == null){
                return;
            }

            HwpMarker hwpMarker = frame.ActiveView.GetNative().GetMarker();
            if(hwpMarker == null){
                return;
            }

            int styleIDMarker = hwpMarker.GetStyle();
            if(styleIDMarker < 1 ){
                widget.IsEnabled = false;
                return;

            }
                    
            widget.IsEnabled = true;

		}

	}

}
