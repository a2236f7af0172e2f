/*
 * Moves the status-bar zoom slider to the active view's zoom value. It returns early when zoom
 * info is hidden, there is no layout manager, no document is open, or the active view is invalid.
 * The value comes from a PSEV parameter set that the native view fills.
 */
namespace Hwp.Updater
{
    class StatusBarSliderUpdater : HwpUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
			if (!(HwpFrameManager.Instance.Current.StatusbarManager.GetVisible("ZoomInfo")))
				return;

            var frame = HwpFrameManager.Instance.Current;
            if (frame.LayoutManager == null)
                return;

            if (frame.LayoutManager.DocCount == 0)
                return;

            if (!frame.LayoutManager.ActiveView.IsValid())
                return;

            // The parameter set is disposed right after the read and before the widget check, so
            // it is released even when the widget is not a slider.
            var zoomData = new HncParameterSetModule.HncParameterSet(
                (int)HwpAppModule.ParameterSetConstantMaker.HWP_PS.PSEV);
            frame.LayoutManager.ActiveView.GetNative().GetHwpView().GetProperties(zoomData);
            int zoomValue = (int)zoomData.GetUInt(
                (int)HwpAppModule.ParameterSetConstantMaker.NativeParameter.ePSEV__ZOOM_VALUE);
            zoomData.Dispose();

            if (widget is Hnc.Controls.Widgets.Slider)
            {
                Hnc.Controls.Widgets.Slider slider = widget as Hnc.Controls.Widgets.Slider;
                slider.Cur = zoomValue;              
            }
        }
    }
}
