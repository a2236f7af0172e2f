/*
 * Holds three unrelated updaters. SNSServiceButtonUpdater enables its widget unless the current
 * frame is in OLE in-place mode. BibliographyRefreshUpdater binds to action 36820, reports itself
 * enabled, and then enables its button only when the current frame has at least one citation.
 * AutoHIMKeyboardUpdater collapses its widget and a sibling separator when the TFOffice option is
 * set, and restores both otherwise.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hwp;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    //------------------------------------------------------------------------------------------------------------------
    // Updater
    class SNSServiceButtonUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }

    //------------------------------------------------------------------------------------------------------------------
    // 참고 문헌 건수 가져오기.
    class BibliographyRefreshUpdater : HwpUpdater
    {
        ///////////////////////////////////////////////////////////////////////////////////////////////
        // 상속
        ///////////////////////////////////////////////////////////////////////////////////////////////
        protected override void OnInitActionId()
        {
            this.ActionId = 36820;
        }

        protected override bool OnIsEnabled()
        {
            return true;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button != null)
            {
                // A count of zero, as in a document with no citations, disables the button even
                // though OnIsEnabled always returns true.
                button.IsEnabled = (HwpFrameManager.Instance.Current.FrameProxy.GetCitationCount() > 0);
            }
        }
    }

    //------------------------------------------------------------------------------------------------------------------
    // 자동 입력기 IME_HIM/IME_TF 버턴 visible 상태 update.
    internal class AutoHIMKeyboardUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // The separator is looked up by name in the widget's parent. If it is not found, only
            // the widget's own visibility changes.
            Hnc.Controls.Views.View sender = widget.Parent.Find("IDC_AutoHIMKeyboardSeparator", false) as Hnc.Controls.Views.View;

            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = AttrType.Visibility.ATTR_COLLAPSED;
                if (sender != null)
                    sender.Visibility = AttrType.Visibility.ATTR_COLLAPSED;
            }
            else
            {
                // Inherit lets the parent decide visibility, so an earlier collapse is undone when
                // TFOffice is off.
                widget.Visibility = AttrType.Visibility.ATTR_INHERIT;
                if (sender != null)
                    sender.Visibility = AttrType.Visibility.ATTR_INHERIT;
            }
        }

    }
}
