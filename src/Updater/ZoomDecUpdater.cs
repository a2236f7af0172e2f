/*
 * Enables the zoom-out command only while a document is open in a valid active view whose zoom
 * value is above 10. For example, a zoom of 11 enables it and a zoom of 10 disables it.
 */
namespace Hwp.Updater
{
    class ZoomDecUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame.LayoutManager == null)
				return false;

            if (frame.LayoutManager.DocCount == 0)
                return false;

			if (frame.LayoutManager.ActiveView == null || !(frame.LayoutManager.ActiveView.IsValid()))
                return false;

			// The native view fills this set; it is disposed right after the zoom value is read.
			HncParameterSetModule.HncParameterSet zoomData = new HncParameterSetModule.HncParameterSet((int)HwpAppModule.ParameterSetConstantMaker.HWP_PS.PSEV);

			frame.LayoutManager.ActiveView.GetNative().GetHwpView().GetProperties(zoomData);
            int zoomValue = (int)zoomData.GetUInt((int)HwpAppModule.ParameterSetConstantMaker.NativeParameter.ePSEV__ZOOM_VALUE);
            zoomData.Dispose();

            if (zoomValue <= 10)
                return false;

            return true;
        }
    }
}
