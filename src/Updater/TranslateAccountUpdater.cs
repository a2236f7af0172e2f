/*
 * Refreshes a translation account button. Widgets that are not Buttons are skipped, and the
 * DisableUsePaidTrans option hides the button. Otherwise the caption and tooltip show the
 * logged-in user's account or a localized default, and the button is enabled.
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
    // 번역 계정 업데이터
    internal class TranslateAccountUpdater : TranslateWSUpdater
    {
        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {
            HncTranslatorSessionUIProxy sessionUIProxy = new HncTranslatorSessionUIProxy();
            
            Button btnAccount = widget as Button;

            if (btnAccount == null)
                return;
            
            // UI 설정
            if (HwpApp.Framework.IsOption("DisableUsePaidTrans"))
            {
                // Returning here leaves the button hidden and its caption unchanged.
                widget.Visibility = AttrType.Visibility.ATTR_HIDDEN;
                return;
            }

            string bntStyle = string.Empty;

            // 로그인 성공
            if (sessionUIProxy.IsLogined())
            {
                // 유저 정보 
                string user = "";
                // user starts empty and the translate manager fills it by reference. The same text
                // then becomes both the caption and the tooltip.
                translate.GetUserAccount(ref user);
                btnAccount.ToolTip = btnAccount.Caption = user;
            }
            else
            {
                // 로그인 안 됨
                btnAccount.ToolTip = btnAccount.Caption = HwpApp.ControlEngine.StringManager.GetString("IDS_TranslateAccount");
            }

            btnAccount.IsEnabled = true;
        }

    }
}
