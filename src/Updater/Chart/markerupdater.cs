/*
 * Marker controls for a chart series are driven from the current frame's CTRL_OLE_CHART_SERIE
 * parameter set, fetched through the frame's UI helper. Each updater reads the sub-set stored
 * under item 40983, where item 40961 holds a style code and 40962 a size. Style codes 10 and 11
 * drive every decision. MarkerTypesUpdater turns them into combo indices 0 and 1, and the other
 * three updaters disable their controls for either code and show fixed values. Each method returns
 * early when the frame, helper or parameter set is missing, and disposes the sets it fetched
 * before it returns.
 */
using System;
using Hnc;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Updater.Chart
{
	/// <summary>
	/// 표식 스타일 적용에 사용하는 Updater
	/// </summary>	
	class MarkerTypesUpdater : HwpSelectEditableUpdater
	{
		/// <summary>
		/// Returns -1 when there is no frame, UI helper or parameter set, so the base class gets no
		/// valid index in those cases.
		/// </summary>
		protected override int OnGetSelectedIndex(string id)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return -1;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return -1;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return -1;

			// The default 2 covers a missing 40983 sub-set, a missing 40961 item and any code
			// other than 10 or 11; for example, code 5 leaves the result at 2.
			int ret = 2;
			if (parameterset.ItemExist(40983))
			{
				HncParameterSet tmpparameterset = parameterset.GetItemSet(40983);
				if (tmpparameterset.ItemExist(40961))
				{
					// The unsigned code is cast to int and compared; 11 maps to index 0 and 10 to
					// index 1.
					int AutoStyle = (int)tmpparameterset.GetUInt(40961);
					if ( AutoStyle == 11 )	//자동일때
						ret = 0;
                    else if (AutoStyle == 10)
                        ret = 1;
				}
				// The sub-set is disposed inside the branch that obtained it, and the outer set is
				// disposed separately below, so each handle is released exactly once.
				tmpparameterset.Dispose();
				tmpparameterset = null;
			}
			parameterset.Dispose();
			parameterset = null;

			return ret;
		}
	}
	/// <summary>
	/// 체크: 표식 스타일 (자동)
	/// </summary>
	class MarkerFormatUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if( widget==null )
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;


			// This stays 0 when the sub-set or item is absent, which leads to an enabled combo at
			// index 0.
			int AutoStyle = 0;
			if (parameterset.ItemExist(40983))
			{
				HncParameterSet tmpparameterset = parameterset.GetItemSet(40983);
				if (tmpparameterset.ItemExist(40961))
				{
					AutoStyle = (int)tmpparameterset.GetUInt(40961);
				}
				tmpparameterset.Dispose();
				tmpparameterset = null;
			}

			ISelectEditable control = widget as ISelectEditable;
			if (control != null)
			{
                // For codes 10 and 11 the combo is locked at index 0. Any other code is used
                // directly as the selected index, so code 4 selects index 4.
                if (AutoStyle == 10 || AutoStyle == 11)
                {
					control.IsEnabled = false;
					control.SelectedIndex = 0;
				}
				else
				{
					control.IsEnabled = true;
					control.SelectedIndex = AutoStyle;
				}
					
			}

            parameterset.Dispose();
            parameterset = null;
		}
	}
    /// <summary>
    /// 표식의 크기
    /// </summary>
    class MarkerSizeUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;
            HwpUIHelper uihelper = frame.GetUIHelper();
            if (uihelper == null)
                return;

            HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
            if (parameterset == null)
                return;


            // Both values default to 0, so a missing 40983 sub-set leaves the control enabled with
            // value 0.
            int AutoSize = 0, AutoStyle=0;
            if (parameterset.ItemExist(40983))
            {
                HncParameterSet tmpparameterset = parameterset.GetItemSet(40983);
                if (tmpparameterset.ItemExist(40962))
                {
                    AutoSize = (int)tmpparameterset.GetUInt(40962);
                }
                if (tmpparameterset.ItemExist(40961))
                {
                    AutoStyle = (int)tmpparameterset.GetUInt(40961);
                }
                tmpparameterset.Dispose();
                tmpparameterset = null;
            }

            INumberEditable control = widget as INumberEditable;
            if (control != null)
            {
                // This uses the same style codes as the format combo. When either code applies,
                // the size box is disabled and forced to 7 whatever size is stored in 40962.
                if (AutoStyle == 10 || AutoStyle == 11)
                {
                    control.IsEnabled = false;
					control.Value = 7;
				}
				else
				{
					control.IsEnabled = true;
					control.Value = AutoSize;
				}
            }

            parameterset.Dispose();
            parameterset = null;
        }
    }    
	/// <summary>
	/// 표식스타일,표식색,표식크기 활성화 update(자동 and 아웃라인없음 아닐때)
	/// </summary>
	class MarkerTypesEnableUpdater : HwpUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;
			HwpUIHelper uihelper = frame.GetUIHelper();
			if (uihelper == null)
				return;

			HncParameterSet parameterset = uihelper.GetParameterSet(ParameterType.CTRL_OLE_CHART_SERIE, -1, -1);
			if (parameterset == null)
				return;

			// Controls stay enabled unless the style code is 10 or 11; a missing sub-set or item
			// leaves them enabled.
			Boolean bEnable = true;
			if (parameterset.ItemExist(40983))
			{
				HncParameterSet tmpparameterset = parameterset.GetItemSet(40983);
				if (tmpparameterset.ItemExist(40961))
				{
					int utAutoStyle = (int)tmpparameterset.GetUInt(40961);

                    // 자동, 아웃라인 없음 일때는 false
                    if (utAutoStyle == 11 || utAutoStyle == 10)
                    {
						bEnable = false;
					}
				}
				tmpparameterset.Dispose();
				tmpparameterset = null;
			}

			//선택
            Linear layout = widget as Linear;
			// Only a Linear widget is handled. Each direct child gets the same enabled state, and
			// a widget of any other type is left untouched.
			if (layout != null)
			{
				foreach ( Widget ctl in layout.Children )
				{
					ctl.IsEnabled = bEnable;
				}
            }

            parameterset.Dispose();
            parameterset = null;
		}
	}
}
