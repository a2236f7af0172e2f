/*
 * Actors behind the translation workspace panel and its lists. The language combo actors push the
 * document and target language pair into the active document's translate manager and then reset
 * the panel, and the translate actor blocks its command when an existing login session is invalid.
 * The apply, copy and list actors map a list entry to the manager's item id through the
 * TranslateData stored in the entry's Tag. Applying a single item removes it from the manager once
 * it succeeds, while apply-all clears every item. The logout actor ends the session after
 * confirmation and then calls UpdateRemain(false) on the panel.
 */
using System.Collections.Generic;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using System.Windows.Forms;

namespace Hwp.Actor
{
	//--------------------------------------------------------------------
	// 문서 언어 변경
	//--------------------------------------------------------------------
    class TranslateWSDocumentLaguageActor : HwpFrameActor
    {
		/// <summary>
		/// Static, so the last applied document language is shared by every instance of this actor;
		/// it starts null, so the first selection with a non-null code is always processed.
		/// </summary>
		static private string oldDocLang;
		protected override bool OnRun(RunEventArgs args)
        {
			TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();
			if (ws != null)
			{
				Combo docCombo = args.Sender as Combo;
				if (docCombo != null)
				{
					HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
					HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

					HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();
					if(translateManager != null)
					{
						Hnc.Controls.Data reqLang = docCombo.GetSelectedItem();
						string reqLangCode = reqLang.Tag as string;
						// Choosing the same language again skips the manager, but the panel is
						// still reset below.
						if(oldDocLang != reqLangCode)
						{
							List<string> docLangs = new List<string>();
							// Fills docLangs with the target codes the manager offers for the
							// chosen document language.
							translateManager.GetTranslateLanguageCodes(reqLangCode, ref docLangs);
							// The first code returned becomes the target language; an empty list
							// sets none.
							if (docLangs.Count > 0)
								translateManager.SetTranslateLang(reqLang.Tag as string, docLangs[0], true);
							// Recorded even when no target code came back, so picking the same
							// language again changes nothing.
							oldDocLang = reqLangCode;
						}
					}
				
					// Resets the panel whether or not the language changed or a manager was found.
					ws.Reset();
				}
			}

			return true;
		}
    }

    //--------------------------------------------------------------------
    // 번역 언어 변경
    //--------------------------------------------------------------------
    class TranslateWSTranslateLaguageActor : HwpFrameActor
    {
		override protected bool OnRun(RunEventArgs args)
		{
			TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();
			if (ws != null)
			{
				// The document language comes from the panel's combo, while the target language
				// comes from the combo that raised the command.
				Combo docCombo = ws.Find("IDC_DOCUMENT_LANGUAGE", true) as Combo;
				Combo transCombo = args.Sender as Combo;
				if (docCombo != null && transCombo != null)
				{
					HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
					HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

					HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();
					if (translateManager != null)
					{
						Hnc.Controls.Data docLang = docCombo.GetSelectedItem();
						Hnc.Controls.Data transLang = transCombo.GetSelectedItem();
						// Both combos need a selection; otherwise only the reset below happens.
						if (docLang != null && transLang != null)
							translateManager.SetTranslateLang(docLang.Tag as string, transLang.Tag as string, true);
					}

					ws.Reset();
				}
			}

			return true;
		}
    }

    //--------------------------------------------------------------------
    // 번역을 실행한다.
    //--------------------------------------------------------------------
    class TranslateWSTranslateActor : HwpActor
    {
		/// <summary>
		/// Runs before the command: when the action for ActionId is disabled, the actor switches to
		/// action 53596. If the user is logged in but the session is invalid, the panel shows its
		/// last error and the command is blocked with false; a user who is not logged in skips this
		/// check and gets the base result.
		/// </summary>
		override protected bool OnInit(HwpCommand command)
		{                   
			bool nRet = base.OnInit(command);
			if (nRet == true)
			{
				if (HwpActionManager.GetInstance().IsEnabledAction(ActionId) == false)
				{
					ActionId = 53596;
				}
			}

			// The session check runs even when base initialisation failed; the result is still
			// false in that case.
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
			HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();
			if (translateManager != null && translateManager.IsLogined())
			{
				if (translateManager.CheckValidSession() == false)
				{
					TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();
					ws.LastError();
					return false;
				}
			}
			return nRet;
		}
	}

    //--------------------------------------------------------------------
    // 번역을 중지 한다.
    //--------------------------------------------------------------------
    class TranslateWSStopActor : HwpFrameActor
    {
		override protected bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

			HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();

			// Cancel is sent only when the document has a translate manager; the actor returns
			// true either way.
			if (translateManager != null)
				translateManager.Cancel();

			return true;
		}
    }

    //--------------------------------------------------------------------
    // 한문단의 번역리스트에서 선택한 Item을 다른 리스트에 UnSelect
    //--------------------------------------------------------------------
    class TranslateWSListActor : HwpFrameActor
	{
        /// <summary>
        /// The chosen entry's item id is passed to the manager, then the panel clears the selection
        /// in its other lists.
        /// </summary>
        override protected bool OnRun(RunEventArgs args)
        {
			List list = args.Sender as List;
			if (list != null)
			{
				if (list.SelectedItem != null)
				{
					HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
					HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

					HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();
					// Entries whose Tag is not TranslateData are not forwarded to the manager, but
					// the other lists are still unselected.
					TranslateData td = list.SelectedItem.Tag as TranslateData;
					if (translateManager != null && td != null)
					{
						translateManager.SelectItem(td.itemId);
					}
				}

				// Runs even when the sending list has no selected item.
				TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();
				if (ws != null)
				{
					ws.UnSelectAllList(list);
				}
			}
			return true;
		}
	}

    //--------------------------------------------------------------------
    // 문단 변경을 포기하고 리셋 한다.
    //--------------------------------------------------------------------
	class TranslateResetActor : HwpFrameActor
    {
		override protected bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

			HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();
			TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();

			ws.Reset();

			return true;
		}
    }

    //--------------------------------------------------------------------
    // 번역언어 교환
    //--------------------------------------------------------------------
    class TranslateLanguageExchangeActor : HwpFrameActor
    {
		override protected bool OnRun(RunEventArgs args)
        {
			TranslateWS ws = TranslateWSUtil.GetTranslateWorspace();
			ws.ExchangeTranslateLanguage();

			return true;
        }
    }

    //--------------------------------------------------------------------
    // 문단 변경
    //--------------------------------------------------------------------
	class TranslateApplyActor : HwpFrameActor
    {
		override protected bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

			HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();

			int line = -1;
			bool bAll = false;
			if (translateManager != null)
			{
				// Pairs share a code: Apply and ApplyAll use 0, PrePara and PreParaAll 2, PostPara
				// and PostParaAll 4, while PreText uses 1 and PostText 3. An unknown name leaves
				// line at -1 and takes the single-item path.
				switch (args.Command.Name)
				{
					case "TranslateApplyAll":
						bAll = true;
						line = 0;
						break;

					case "TranslateApply":
						line = 0;
						break;

					case "TranslatePreText":
						line = 1;
						break;

					case "TranslatePostText":
						line = 3;
						break;

					case "TranslatePreParaAll":
						bAll = true;
						line = 2;
						break;

					case "TranslatePrePara":
						line = 2;
						break;

					case "TranslatePostParaAll":
						bAll = true;
						line = 4;
						break;

					case "TranslatePostPara":
						line = 4;
						break;
				}

				if (bAll)
				{
					// Passes -1 in place of an item id, then ClearItem empties the manager's
					// items.
					translateManager.Apply(-1, line);
					translateManager.ClearItem();
				}
				else
				{
					// Slot 1 of AddedDatas carries the list that raised the command; each missing
					// piece below ends the run with true rather than an error.
					if (args.AddedDatas[1] == null)
					{
						// Close
						return true;
					}


					List sender = args.AddedDatas[1] as List;
					if (sender == null)
						return true;

					// ExecuteIndex, not the selection, picks the entry the command was run on.
					Hnc.Controls.Data data = sender.GetItemAt(sender.ExecuteIndex);
					if (data == null)
						return true;

					TranslateData td = data.Tag as TranslateData;
					if (td == null)
						return true;

					// Only an applied item is removed, so a failed apply leaves the entry in place
					// to try again.
					if (translateManager.Apply(td.itemId, line))
					{
						translateManager.RemoveItem(td.itemId);
					}
				}
			}
			return true;
		}
    }
    
    //--------------------------------------------------------------------
    // 번역 원문 / 결과를 클립보드로 복사
    //--------------------------------------------------------------------
	class TranslateCopyActor : HwpFrameActor
    {
		/// <summary>
		/// Same entry lookup as the apply actor, but missing data returns false here; with no
		/// translate manager it still returns true.
		/// </summary>
		override protected bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

			HwpTranslateManagerCli translateManager = hwpDocProxy.GetTranslateManager();

			if (translateManager != null)
			{
				if (args.AddedDatas[1] == null)
				{
					// Close
					return false;
				}


				List sender = args.AddedDatas[1] as List;
				if (sender == null)
					return false;

				Hnc.Controls.Data data = sender.GetItemAt(sender.ExecuteIndex);
				if (data == null)
					return false;

				TranslateData td = data.Tag as TranslateData;
				if (td == null)
					return false;

				string str = "";
				// Fills str with the item's translated text; a failed lookup returns false.
				if(translateManager.GetTranslateText(td.itemId, ref str) == false)
				{
					return false;
				}

				// Clipboard.SetText throws on an empty string, so empty text is skipped while
				// still returning true.
				if (!string.IsNullOrEmpty(str))
				{
					Clipboard.SetText(str);
				}
			}
			return true;
		}
    }

    //--------------------------------------------------------------------
    // 로그아웃 한다.
    //--------------------------------------------------------------------
	class TranslateLogoutActor : HwpFrameActor
	{
		/// <summary>
		/// A No answer or no active login skips the logout steps but still updates the panel; only
		/// the two utility checks below return early with false.
		/// </summary>
		protected override bool OnRun(RunEventArgs args)
		{
			HncOfficeModule.HncTranslatorSessionUIProxy hncTranslatorSessionUIProxy = new HncOfficeModule.HncTranslatorSessionUIProxy();

			// Refreshes the session state first so IsLogined reflects the current login.
			hncTranslatorSessionUIProxy.UpdateSession();
			if (hncTranslatorSessionUIProxy.IsLogined())
			{
				// Only a reply of 1 proceeds to log out.
				int nRet = HwpApp.Framework.WarningMessage(HwpApp.StringManager.GetString("IDS_LogoutMsg", ContainerType.INFOMESSAGEBOX
				   , false), HwpApp.ControlEngine.StringManager.AppName, 1);

				if (nRet == 1)
				{
					// 1. load netffice.net.uitil.dll
					HncOfficeModule.NetfficeUtilProxy netfficeUtil = new HncOfficeModule.NetfficeUtilProxy();
					// If the utility is unusable or its protocol module fails to initialise, the
					// actor returns false before the panel update at the end.
					if (netfficeUtil.IsUsable() == false)
						return false;

					// 2. 통신 모듈 초기화
					if (netfficeUtil.InitProtocolModule() == false)
						return false;

					// Logout runs in this order: the config utility, then the utility proxy, then
					// the translator session.
					Hnc.Office.Util.HncSpaceConfigUtil.Logout(HwpApp.ControlEngine);

					// 로그아웃 하면 로컬 config 도 삭제
					netfficeUtil.NetfficeLogout();
					hncTranslatorSessionUIProxy.Logout();
				}
			}

			// update workspace
			TranslateWSUtil.GetTranslateWorspace().UpdateRemain(false);

			return true;
		}
	}    
}
