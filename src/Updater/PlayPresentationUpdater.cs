/*
 * Mirrors one host action's state onto a widget. The enabled flag, the checked state and, for
 * buttons, the caption are all read in a single UpdateAction call on the current frame.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    internal class PlayPresentationUpdater : HwpUpdater
    {
        /// <summary>
        /// 실 업데이트
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">플래그</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            // These defaults apply if the call leaves them unchanged: enabled, unchecked and empty
            // text.
            bool isEnabled = true;
            int val = 0;
            string txt = "";
            hwpFrame.FrameProxy.UpdateAction(ActionId, ref isEnabled, ref val, ref txt);

            // The enabled result is applied only for a positive action id, although the query
            // itself still runs.
            if (ActionId > 0)
            {
                widget.IsEnabled = isEnabled;
            }
            if (widget is ICheckable)
            {
                ICheckable itemCheckable = widget as ICheckable;
                // Any nonzero value counts as checked.
                itemCheckable.IsChecked = (val != 0 ? true : false);
            }

            Button btn = widget as Button;
            if (btn != null)
            {
                btn.Caption = txt;
            }
        }
    }
}
