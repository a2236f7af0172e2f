/*
 * Writes the zoom label on the status-bar button: a localized fit-width or fit-page word for those
 * layout types, and the numeric zoom percent otherwise. It runs only while zoom info is visible
 * and the active view is valid. Both the layout type and the zoom value are read from one PSEV
 * parameter set, which is disposed at the end.
 */
using System.Text;

namespace Hwp.Updater
{
    class ZoomDlgUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (!(HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ZoomInfo")))
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;

            if( frame.LayoutManager.ActiveView == null || !(frame.LayoutManager.ActiveView.IsValid()) )
                return;

            HncParameterSetModule.HncParameterSet para = new HncParameterSetModule.HncParameterSet((int)HwpAppModule.ParameterSetConstantMaker.HWP_PS.PSEV);
            
            frame.LayoutManager.ActiveView.GetNative().GetHwpView().GetProperties(para);

            if (widget is Hnc.Controls.Widgets.Button)
            {
                // Two layout type codes share each label: 2 and 7 give the width text, 1 and 6
                // give the fit text, and any other code shows the percent.
                const int ZOOM_LAYOUT_TYPE_FIXEDWIDTH = 2;
				const int ZOOM_LAYOUT_TYPE_MOBILEVIEW_FIXEDWIDTH = 7;
                const int ZOOM_LAYOUT_TYPE_FIXED = 1;
				const int ZOOM_LAYOUT_TYPE_MOBILEVIEW_FIXED = 6;
                int zoomType = (int)para.GetUInt((int)HwpAppModule.ParameterSetConstantMaker.NativeParameter.ePSEV__ZOOM_LAYOUT_TYPE);

                var button = widget as Hnc.Controls.Widgets.Button;
                // Only buttons hosted in the status-bar container are relabeled; the same updater
                // attached elsewhere changes nothing.
                if (button != null && button.ContainerType == (Hnc.Controls.ContainerType)(int)HwpAppModule.HCIConstantMaker.CONTAINER_TYPE.CT_STATUSBAR)
                {
                    StringBuilder builder = new StringBuilder();

                    if (zoomType == ZOOM_LAYOUT_TYPE_FIXEDWIDTH || zoomType == ZOOM_LAYOUT_TYPE_MOBILEVIEW_FIXEDWIDTH)
                    {
                        string ids_zoomwidth = HwpApp.StringManager.GetString("IDS_ZoomWidth");
                        builder.AppendFormat("{0}", ids_zoomwidth);
                    }
                    else if (zoomType == ZOOM_LAYOUT_TYPE_FIXED || zoomType == ZOOM_LAYOUT_TYPE_MOBILEVIEW_FIXED)
                    {
                        string ids_zoomfit = HwpApp.StringManager.GetString("IDS_ZoomFit");
                        builder.AppendFormat("{0}", ids_zoomfit);
                    }
                    else
                    {
						int zoomValue = (int)para.GetUInt(
							(int)HwpAppModule.ParameterSetConstantMaker.NativeParameter.ePSEV__ZOOM_VALUE);
                        // For example, a zoom value of 150 gives the caption "150%".
                        builder.AppendFormat("{0}%", zoomValue);
                    }                   

                    button.Caption = builder.ToString();
                }
            }

            // This runs after every branch, including when the widget is not a button or not in
            // the status bar.
            para.Dispose();
        }
    }
}
