/*
 * Two list updaters treat a Button widget specially: its enabled state comes from the frame
 * proxy's UpdateAction for a fixed action id, and base.Update is skipped for it. Other widget
 * types go through base.Update.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hwp.Updater 
{
	/// <summary>
	/// 각주/미주 그림 선 종류 목록
	/// </summary>
	class NoteDashStyleListUpdater : HwpFrameUpdater
    {
	    public override void Update(Widget widget, int flag)
	    {
		    if (widget is Button)
		    {
			    bool enabled = true;
			    bool isChecked = false;

				HwpFrame frame = HwpFrameManager.Instance.Current;
				// Without a current frame the method returns before either the button or
				// base.Update is touched.
				if (frame == null)
					return;
				frame.FrameProxy.UpdateAction(35875, ref enabled, ref isChecked);

			    (widget as View).IsEnabled = enabled;
    			
			    return;
		    }
    		
		    base.Update(widget, flag);
	    }
    }

	class NotePenWidthStyleListUpdater : HwpFrameUpdater
	{
	    public override void Update(Widget widget, int flag)
	    {
		    if (widget is Button)
		    {
			    bool enabled = true;
			    bool isChecked = false;

				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame == null)
					return;
				frame.FrameProxy.UpdateAction(35876, ref enabled, ref isChecked);

			    (widget as View).IsEnabled = enabled;
    			
			    return;
		    }
    		
		    base.Update(widget, flag);
	    }
	}
}
