/*
 * Refreshes the translation login button. Widgets that are not Buttons are ignored, and the
 * DisableUsePaidTrans option hides the button. Otherwise the button is made visible, given a
 * caption that depends on login state, and enabled.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncOfficeModule;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    ////////////////////////////////////////////////////////////////////////////////////////////////////
    // 자동 번역 Updater
    internal class TranslateLoginUpdater : TranslateWSUpdater
    {
        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {
            Button btnLogin = widget as Button;
            
            if (btnLogin == null)
            {
                return;
            }
            
            // UI 설정
            if (HwpApp.Framework.IsOption("DisableUsePaidTrans"))
            {
                widget.Visibility = AttrType.Visibility.ATTR_HIDDEN;
                return;
            }
            // Resetting to inherit undoes an earlier hide once the option is cleared.
            widget.Visibility = AttrType.Visibility.ATTR_INHERIT;

            string bntStyle = string.Empty;

            // 로그인 상태
            HncTranslatorSessionUIProxy sessionUIProxy = new HncTranslatorSessionUIProxy();
            if (sessionUIProxy.IsLogined())
            {
                // When the user is logged in, the caption is the plain
                // IDS_TranslateRemainFormatAdd string. It comes from GetString and receives no
                // format arguments.
                bntStyle = "IDS_TranslateRemainFormatAdd";
            }
            else
            {
                // 로그아웃 상태
                bntStyle = "IDS_TranslateAccount";
            }

            // Both branches assign a key, so this check always passes and the caption and tooltip
            // are always replaced.
            if (!string.IsNullOrEmpty(bntStyle))
            {
                btnLogin.ToolTip = btnLogin.Caption = HwpApp.ControlEngine.StringManager.GetString(bntStyle);
            }

            btnLogin.IsEnabled = true;
        }

    }
}
