/*
 * Updaters that set the visibility, enabled state, captions and images of file menu items.
 * Visibility follows framework options such as TFOffice, DisableOnlineService and EnableBugBoard,
 * or the block mode of the current frame. Several classes put that test in
 * IOptionalVisibility.IsVisible and have OnVisible call it after the base. Enabling usually
 * combines base.OnIsEnabled with a check that the current frame isn't OLE in-place.
 * DisableOnlineSeviceUpdater also reads a host property before falling back to the base update,
 * and its Send subclasses inherit both behaviours.
 */
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// 블록 지정 여부에 따라서 보이기 여부를 결정
    /// </summary>
    class SaveAsDlgUpdater : HwpUpdater
    {
        /// <summary>
        /// Only buttons that are submenu items depend on block mode; every other widget, or a
        /// button in another container type, is simply shown.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            if (false == widget is Button || (widget as Button).ContainerType != Hnc.Controls.ContainerType.SUB_MENU_ITEM)
            {
                widget.Visibility = Visibility.Visible;
                return;
            }

            // Block mode is read again on each visibility pass. This item is shown only when no
            // block is selected, the inverse of SaveBlockUpdater, so only one of the two submenu
            // items appears at a time.
            bool isBlockMode = HwpFrameManager.Instance.Current.FrameProxy.CheckBlockMode();

            if (false == isBlockMode)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }

    /// <summary>
    /// 블록 지정 여부에 따라서 보이기 여부를 결정
    /// </summary>
    class SaveBlockUpdater : HwpUpdater
    {
        /// <summary>
        /// The same guard as SaveAsDlgUpdater: anything that isn't a submenu-item button stays
        /// visible.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            if (false == widget is Button || (widget as Button).ContainerType != Hnc.Controls.ContainerType.SUB_MENU_ITEM)
            {
                widget.Visibility = Visibility.Visible;
                return;
            }

            bool isBlockMode = HwpFrameManager.Instance.Current.FrameProxy.CheckBlockMode();

            // Shown only while a block is selected.
            if (isBlockMode)
            {
                widget.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Collapsed;
            }
        }
    }

    class SaveAsNetfficeUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // base.OnVisible runs first, and its visibility result is then replaced by the
            // DisableOnlineService option check.
            base.OnVisible(widget);
            widget.Visibility = widget.Engine.Framework.IsOption("DisableOnlineService") ? Visibility.Collapsed : Visibility.Visible;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            // The caption is swapped only when IsCustomNetffice is true and the widget is a
            // MenuItemBase; otherwise the existing caption stays.
            bool isCustomNetffice = HwpAppModule.HwpNativeUtilFuncCaller.IsCustomNetffice();

            if (isCustomNetffice && widget is MenuItemBase)
            {
                string sEduCaption = HwpApp.StringManager.GetString("IDS_SAVE_AS_NETFFICE_EDU", false);

                MenuItemBase item = (widget as MenuItemBase);
                item.Caption = sEduCaption;
            }
        }
    }

    class LoadNetfficeDlgUpdater : HwpUpdater, IOptionalVisibility
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            bool isCustomNetffice = HwpAppModule.HwpNativeUtilFuncCaller.IsCustomNetffice();

            if (isCustomNetffice && widget is MenuItemBase)
            {
                string sCaption = "IDS_OPEN_NETFFICE_EDU";

                MenuItemBase item = (widget as MenuItemBase);
                item.Caption = HwpApp.StringManager.GetString(sCaption, false);
            }
        }

        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            // Visibility depends only on NetfficeUtil.IsVisibleDramezaSpace for the widget's
            // framework.
            if (false == Hnc.Office.Util.NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework))
                return false;

            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            // base.OnVisible runs first, then IsVisible decides the final state.
            if (false == IsVisible(widget))
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }
    }

    class LogInNetfficeUpdater : HwpUpdater, IOptionalVisibility
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            bool isCustomNetffice = HwpAppModule.HwpNativeUtilFuncCaller.IsCustomNetffice();

            HncOfficeModule.NetfficeUtilProxy netfficeUtil = new HncOfficeModule.NetfficeUtilProxy();
            // The session lookup decides whether the item offers logging out (a session was found)
            // or logging in.
            bool bUnipassCertLogin = netfficeUtil.FindSessionByNetfficeDriveUrl();

            if (widget is MenuItemBase)
            {
                string sCaption = string.Empty;

                // Four string IDs are possible: IsCustomNetffice picks the _EDU pair, and the
                // session result picks logout or login within that pair.
                if (isCustomNetffice)
                    sCaption = bUnipassCertLogin ? "IDS_LOGOUT_NETFFICE_EDU" : "IDS_LOGIN_NETFFICE_EDU";
                else
                    sCaption = bUnipassCertLogin ? "IDS_LogOutNetffice" : "IDS_LogInNetffice";


                // Only Button widgets get the image swapped; a MenuItemBase that isn't a Button
                // keeps its image but still gets the new caption below.
                if (widget != null && widget is Button)
                {
                    if (bUnipassCertLogin)
                        (widget as Button).Image = HwpApp.ImageManager.GetImage("sm_logoutnetffice.png");
                    else
                        (widget as Button).Image = HwpApp.ImageManager.GetImage("sm_loginnetffice.png");
                }


                Hnc.Controls.Widgets.MenuItemBase item = (widget as Hnc.Controls.Widgets.MenuItemBase);
                item.Caption = HwpApp.StringManager.GetString(sCaption, false);
            }
        }

        protected override bool OnIsEnabled()
        {
            // The enabled state comes only from the action manager's answer for action 35257.
            // base.OnIsEnabled isn't consulted.
            bool isEnabled = HwpEngineWrapper.HwpActionManager.GetInstance().IsEnabledAction(35257);
            return isEnabled;
        }

        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            if (false == Hnc.Office.Util.NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework))
                return false;

            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (false == IsVisible(widget))
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// 개발자 버그 게시판
    /// </summary>
    class BugBoardUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Visibility is set in OnUpdate rather than OnVisible, so the EnableBugBoard option is
            // checked again on every update.
            if (widget.Engine.Framework.IsOption("EnableBugBoard"))
                widget.Visibility = Visibility.Visible;
            else
                widget.Visibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// 자주 묻는 질문과 답변
    /// </summary>
    class WebQnADlgUpdater : HwpUpdater, IOptionalVisibility
    {
        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            // Hidden when either TFOffice or DisableOnlineService is set, and shown only when
            // neither is.
            if (widget.Engine.Framework.IsOption("TFOffice") || widget.Engine.Framework.IsOption("DisableOnlineService"))
                return false;

            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (false == IsVisible(widget))
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// 오피스 허니팟
    /// </summary>
    class OfficeHoneyPotUpdater : HwpUpdater, IOptionalVisibility
    {
        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            // The same two-option test as WebQnADlgUpdater.
            if (widget.Engine.Framework.IsOption("TFOffice") || widget.Engine.Framework.IsOption("DisableOnlineService"))
                return false;

            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (false == IsVisible(widget))
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// 설문하기/의견남기기
    /// </summary>
    class UserFeedbackDlgUpdater : HwpUpdater, IOptionalVisibility
    {
        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            // The same two-option test as WebQnADlgUpdater and OfficeHoneyPotUpdater.
            if (widget.Engine.Framework.IsOption("TFOffice") || widget.Engine.Framework.IsOption("DisableOnlineService"))
                return false;

            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (false == IsVisible(widget))
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }
    }

    /// <summary>
    /// 나라별로 다른 TF 버전의 기능 제외
    /// </summary>
    class LanguageDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            // The separator is looked up through the parent and follows the item's state, so it
            // doesn't show on its own; a missing separator is skipped.
            IView Split = widget.Parent.Find("IDC_LanguageDlgSeparator", false) as IView;

            // The item is shown and enabled only when TFOffice is set; otherwise both the item and
            // its separator are collapsed and the item is disabled.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Visibility.Visible;
                widget.IsEnabled = true;

                if (null != Split)
                    Split.Visibility = Visibility.Visible;
            }
            else
            {
                widget.Visibility = Visibility.Collapsed;
                widget.IsEnabled = false;

                if (null != Split)
                    Split.Visibility = Visibility.Collapsed;
            }
        }
    }

    /// <summary>
    /// 없는 파일 삭제
    /// </summary>
    class DeleteNonFileUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (null == widget && widget is MenuItemBase)
                return;

            // With a shared recent list, GetRecentFileListInfos(null) counts every entry;
            // otherwise the count is filtered by this application's AppName.
            bool IsSharedRecentFileList = widget.Engine.FrameSite.UseOtherAppRecentFileList;
            int iCount = (IsSharedRecentFileList) ? 
                widget.Engine.RecentManager.GetRecentFileListInfos(null).Count : 
                widget.Engine.RecentManager.GetRecentFileListInfos(widget.Engine.PathManager.AppName).Count;

            // Enabled only when at least one entry exists; an empty list gives 0 and disables the
            // item.
            widget.IsEnabled = (0 < iCount) ? true : false;
        }
    }

    /// <summary>
    /// 문서 닫기
    /// </summary>
    class CloseDocumentUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            // The base check must pass first, and the item is disabled while the current frame is
            // OLE in-place.
            if (!base.OnIsEnabled())
                return false;

            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }

    /// <summary>
    /// 나가기
    /// </summary>
    class ExitUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            // Same rule as CloseDocumentUpdater: the base check, then no OLE in-place frame.
            if (!base.OnIsEnabled())
                return false;

            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }

    /// <summary>
    /// XML문서 낭독하기/추출하기
    /// </summary>
    class XmlDocButtonUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            // Same base check and OLE in-place rule as the close and exit items.
            if (!base.OnIsEnabled())
                return false;

            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }

    /// <summary>
    /// 데이지 내보내기
    /// </summary>
    class DaisyDocButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            // This is the same action id that SendButtonUpdater sets.
            ActionId = 0x00008808;
        }
        protected override bool OnIsEnabled()
        {
            if (!base.OnIsEnabled())
                return false;
            
            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }

    /// <summary>
    /// 온라인 서비스를 사용하지 않는 경우 자동 비활성화돼는 UI 상태 관리
    /// </summary>
    class DisableOnlineSeviceUpdater : HwpUpdater, IOptionalVisibility
    {
        /// <summary>
        /// base.OnVisible isn't called, so visibility depends only on IsVisible, meaning on
        /// DisableOnlineService.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            if (IsVisible(widget))
                widget.Visibility = Visibility.Visible;
            else
                widget.Visibility = Visibility.Collapsed;
        }

        public override void Update(Widget widget, int flag)
        {
            bool disable = false;
            // When PID_DisabledDocSendingItem reads true, the widget is disabled and base.Update
            // is skipped, so no other update step runs for it.
            HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetProperty((uint)Hnc.Hwp.Defines.PropID.PID_DisabledDocSendingItem, ref disable);

            if (true == disable)
            {
                widget.IsEnabled = false;
                return;
            }

            // Only when the property is false does the normal update, including OnIsEnabled,
            // decide the state.
            base.Update(widget, flag);
        }

        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            if (widget.Engine.Framework.IsOption("DisableOnlineService"))
                return false;

            return true;
        }

        #endregion
    }

    /// <summary>
    /// 보내기 버튼. 온라인 서비스를 사용하지 않는 경우 UI 숨김, 비활성화, 토글버튼인 경우 메뉴 리스트에서 서브 메뉴 아이템 활성화/비활성화돼도록 서비스 상황 처리 프록시
    /// 7.0에서 추가.
    /// </summary>
    class SendButtonUpdater : DisableOnlineSeviceUpdater
    {
        protected override void OnInitActionId()
        {
            // Visibility and the host property check come from DisableOnlineSeviceUpdater; this
            // class adds the action id and the OLE in-place check.
            ActionId = 0x00008808;
        }
        protected override bool OnIsEnabled()
        {
            if (!base.OnIsEnabled())
                return false;
            
            return !HwpApp.FrameManager.CurrentFrame.IsOleInPlace;
        }
    }

    /// <summary>
    /// 메일로 보내기
    /// </summary>
    class SendMailTextDlgUpdater : DisableOnlineSeviceUpdater
    {
    }

    /// <summary>
    /// 파일 첨부라 보내기
    /// </summary>
    class SendMailFileDlgUpdater : DisableOnlineSeviceUpdater
    {
    }

    /// <summary>
    /// 웹하드/웹폴더로 보내기
    /// </summary>
    class SendBrowserDlgUpdater : DisableOnlineSeviceUpdater
    {
    }

    /// <summary>
    /// 웹 서버로 보내기
    /// </summary>
    class SendWebServerDlgUpdater : DisableOnlineSeviceUpdater
    {
    }

    /// <summary>
    /// 속닥!톡아페 보내기
    /// </summary>
    class SendToTalkafeUpdater : HwpUpdater, IOptionalVisibility
    {
        #region IOptionalVisibility 멤버

        public bool IsVisible(Widget widget)
        {
            // The && is evaluated before the ||, so the item is hidden when TFOffice and LightSize
            // are both set, or when DisableOnlineService is set alone. For example, TFOffice
            // without LightSize still shows it.
            if (widget.Engine.Framework.IsOption("TFOffice") && widget.Engine.Framework.IsOption("LightSize") || 
                (widget.Engine.Framework.IsOption("DisableOnlineService")))
            {
                return false;
            }
            return true;
        }

        #endregion

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (false == IsVisible(widget))
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }
    }

    class ShowLauncherUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Enabled only when a current frame exists, it has a Launcher, and HwpApp's current
            // frame isn't OLE in-place; any missing frame or launcher falls through to disabled.
            if (null != widget.Engine.FrameSite.CurrentFrame)
            {
                if (null != widget.Engine.FrameSite.CurrentFrame.Launcher)
                {
                    if (!HwpApp.FrameManager.CurrentFrame.IsOleInPlace)
                        widget.IsEnabled = true;
                    else
                        widget.IsEnabled = false;
                    return;
                }
            }

            widget.IsEnabled = false;
        }
    }

    /// <summary>
    /// RecentFileList 콘텐츠 자동 업데이트 Updater
    /// 8.5에서 추가.
    /// </summary>
    class RecentFileListUpdater : HwpUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // The list is reloaded on every update unless the frame is OLE in-place, in which case
            // its content is left as it is.
            if(!HwpApp.FrameManager.CurrentFrame.IsOleInPlace)
            {
                RecentFileList wigRecentFileList = widget as RecentFileList;
                wigRecentFileList.Load();
            }
        }
    }

    /// <summary>
    /// 암호화해서 저장, 인감증명서로 보내기용 인증서 선택 콤보
    /// </summary>
    class FileSaveAsCertEncDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // The separator is toggled together with the item, and a missing separator is skipped.
            IView wSep = widget.Parent.Find("IDC_FileSaveAsCertEncDlgSeparator", false);

            // Hidden under TFOffice, the opposite of LanguageDlgUpdater, which shows its item only
            // under TFOffice.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Visibility.Collapsed;
                if (null != wSep)
                {
                    wSep.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                widget.Visibility = Visibility.Visible;
                if (null != wSep)
                {
                    wSep.Visibility = Visibility.Visible;
                }
            }
        }
    }

    /// <summary>
    /// 전자서명해서 저장, 인감증명서로 보내기용 인증서 선택 콤보
    /// </summary>
    class FileSaveAsCertSigDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // The same TFOffice rule as FileSaveAsCertEncDlgUpdater, without a separator.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Visibility.Visible;
            }
        }
    }

    class CertSigValidateDlgUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // The same TFOffice-only hiding as the two certificate save items.
            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Visibility.Visible;
            }
        }
    }
}
