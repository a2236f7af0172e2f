/*
 * Runs the actors behind a set of frame commands: screenshot insertion and its options, picture
 * OCR, gallery lists for revisions and charts, recent-symbol and table autofill insertion, header
 * and footer page types, split views, rulers, bars and workspace panes. Most actors take the
 * current frame from HwpFrameManager.Instance.Current and either change it directly or create an
 * HncAction from HwpActionManager. For an HncAction they fill an HncParameterSet, execute it and
 * dispose what they created. The two screenshot actors share InsertImage. That helper reads the
 * "ScreenShotOptions" toggles AsChar and CreateDrag, which two toggle actors flip so that turning
 * one on clears the other.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hnc.Office.Dlg;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Util;

namespace Hwp.Actor
{
	/// <summary>
	/// Inserts the image of the entry selected in the List control that sent the command, using the
	/// shared InsertImage helper.
	/// </summary>
	class InsertScreenShotListActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			List list = args.Sender as List;
			if (list == null)
				return false;

			// A SelectedIndex of -1 means nothing is selected, so the command stops with false
			// before GetItemAt is reached.
			int it = list.SelectedIndex;
			if (it == -1)
				return false;

			var listItem = list.GetItemAt(it);
	        Image image = listItem.Image;
			if (image == null)
				return false;

            // Passes set ID 518, the same value InsertScreenShotActor uses, so both screenshot
            // paths build an identical parameter set.
            return InsertImage(image, ActionId, 518);
        }

        /// <summary>
        /// Saves the image to a temporary PNG, runs the action on that file and deletes the file
        /// afterwards. It returns false when the image is null, the save fails or the action cannot
        /// be created. Otherwise it returns the action's Execute result.
        /// </summary>
        static public bool InsertImage(Image image, int actionId, int setId)
        {
            if (image == null)
                return false;

	        // The temporary name comes from PathUtil with a png extension; the file only lives for
	        // the duration of this call.
	        string fileName = PathUtil.GetTempGuidFileName("png");
            bool ret = false;
	        if (image.SavePng(fileName))
	        {
                // 삽입
		        HncAction act = HwpActionManager.GetInstance().CreateAction(actionId);
                if (act == null)
                    ret = false;
                else
                {
                    // ParameterSet
                    // - Ret
                    int nAllCurSel = 0, nCreateDrag = 0;

                    // The outer set uses the caller's set ID, and a nested set with ID 615 is
                    // attached to it under item 615; the file name and flags go into the nested
                    // set.
                    HncParameterSet set = new HncParameterSet((int)setId);
                    HncParameterSet set2 = new HncParameterSet(615);
                    set.SetItemSet(615, set2);

                    // Each toggle option becomes 1 when on and 0 when off, because the nested set
                    // stores them as uint items.
                    nAllCurSel = (HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "AsChar") == true) ? 1 : 0;
                    nCreateDrag = (HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "CreateDrag") == true) ? 1 : 0;

                    // Defaults are loaded before the nested items are written, so the file name
                    // and the three flags below take precedence over any default the action puts
                    // there.
                    act.GetDefault(set);

                    set2.SetString(16414, fileName);
                    // This item is set to 1 on every call, unlike the two flags that follow, which
                    // depend on the toggle options.
                    set2.SetUInt(16415, 6U, 1U);
                    set2.SetUInt(16436, 6U, nAllCurSel);
                    set2.SetUInt(16434, 6U, nCreateDrag);

                    // The action's result is kept in ret; the action and both sets are disposed
                    // whether it succeeded or not.
                    ret = act.Execute(set);

                    act.Dispose();
                    set2.Dispose(); set2 = null;
                    set.Dispose(); set = null;
                }
	        }
	        else
	            return false;

	        // Reached after the action ran and also when it could not be created, so the temporary
	        // file is removed in both cases.
	        Hnc.Util.PathUtil.Remove(fileName);

            return ret;
        }
	}

	/// <summary>
	/// Flips the AsChar screenshot option. Turning it on also switches CreateDrag off, so
	/// AsChar=false, CreateDrag=true becomes AsChar=true, CreateDrag=false. Turning it off leaves
	/// CreateDrag as it was.
	/// </summary>
	class InsertScreenShotAsCharActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool mode = HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "AsChar");
			HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "AsChar", !mode);
             if (!mode)
                 HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "CreateDrag", false);
            return true;
		}
	}

	/// <summary>
	/// Mirror of the AsChar actor. It flips CreateDrag, and turning CreateDrag on switches AsChar
	/// off; turning it off leaves AsChar untouched.
	/// </summary>
	class InsertScreenShotCreateOnDragActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
            bool dragging = HwpApp.RecentManager.GetToggleOption("ScreenShotOptions", "CreateDrag");
            HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "CreateDrag", !dragging);
             if (!dragging)
                 HwpApp.RecentManager.SetToggleOption("ScreenShotOptions", "AsChar", false);
            return true;
		}
	}

	/// <summary>
	/// Captures an image of the current frame window and inserts it through
	/// InsertScreenShotListActor.InsertImage with this actor's ActionId.
	/// </summary>
	class InsertScreenShotActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

			// The as-cast yields null when the native implementation is not a FrameWindowImpl, and
			// that null is then passed on as the Window argument.
			Hnc.Controls.Image image = Hnc.Controls.Native.CaptureWindowImpl.GetImage((Window)(hwpFrame.FrameWindow.GetNativeImpl() as Hnc.Controls.Native.FrameWindowImpl), hwpFrame.FrameWindow.Engine);
            if (image != null)
            {
                bool ret = InsertScreenShotListActor.InsertImage(image, ActionId, 518);

                // The image can be disposed right after insertion because InsertImage has already
                // written it to its own temporary file.
                image.Dispose();

                return ret;
            }

            return false;
		}
	}

	/// <summary>
	/// Opens the OCR settings flow before the action runs. It returns 1 to go on and 0 when
	/// ExcuteHocr reports false.
	/// </summary>
	class ImportCharactersFromPictureDlgActor : HwpActionImplFrameActor
	{
	    public override int OnPopupDialog(ref HncParameterSet set)
	    {
	        // LanguageCode는 OcrConversionSettingsDlg로부터 전달받는다.
	        // 그래서 API 인자로 CurrentLanguageCode는 전달하지 않는다.
            if (!OcrManager.Instance.ExcuteHocr(HwpApp.ControlEngine, OcrConversionSettingsDlg.Type.JustLanguageCode, "ImportCharactersFromPictureDlg"))
                return 0; // 사용자가 Cancel을 누른 경우.
            
            return 1;
	    }
	}

	/// <summary>
	/// Runs OCR on the picture at the current position. It takes a GDI bitmap handle from the
	/// engine, hands it to OcrManager, then releases the handle.
	/// </summary>
	class ImportCharactersFromPictureActor : HwpFrameActor
	{
        /// <summary>
        /// Binding to the gdi32 DeleteObject function, used to release the bitmap handle obtained
        /// from GetCurrentPictureBitmap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);

		protected override bool OnRun(RunEventArgs args)
		{
            // The command and its name must be present before any engine call is made.
            if (args == null || args.Command == null || args.Command.Name == null)
                return false;

            HwpMarker marker = HwpFrameManager.Instance.Current.ActiveView.GetNative().GetMarker();
            IntPtr currentBitmap = HwpEngineUtil.GetCurrentPictureBitmap(marker); // bitmap hand를 받아온다.

		    bool success = false;
            success = OcrManager.Instance.ImportTextFromBitmap(HwpApp.ControlEngine, currentBitmap);

		    // The handle is released only after ImportTextFromBitmap has returned, and it is
		    // released whether or not the import succeeded.
		    DeleteObject(currentBitmap);

            return success;
		}
	}

	/// <summary>
	/// Maps a revision gallery item to an action ID through a fixed table. The group index is
	/// ignored and no parameter set is supplied.
	/// </summary>
	class RevisionListActor : HwpSelectEditableActor
	{
	    /// <summary>
	    /// The position in this table is the item index. Its 21 entries make 0 to 20 the valid
	    /// range.
	    /// </summary>
	    static int[] actionIdList = new int[]
	    {
	        34913, 34927, 34926, 34914, 34915, 34916, 34928,
	        34919, 34917, 34918, 34921, 34920, 34922, 34923,
	        34924, 34925, 34929, 34934, 34930, 34932, 34931
	    };

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        { 
            // For example, itemIndex 0 gives 34913, 20 gives 34931, and 21 or -1 gives -1.
            if (itemIndex < 0 || itemIndex >= actionIdList.Length)
                return -1;

            return actionIdList[itemIndex];
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            return null;
        }
    }

    /// <summary>
    /// Inserts a symbol by running this actor's action with the symbol string in item 28672. The
    /// first recent symbol is used, or the symbol dialog is shown when there is none.
    /// </summary>
    class InsertRecentSymbolActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

			//
			// 1. recent 심볼 가져오기
			List<String> recentSymbols = ((Hnc.Controls.Manager.RecentManager)HwpApp.RecentManager).GetRecentSymbols(HwpApp.PathManager.AppName);
			
			//
			// 2. Widget에서 누른 결과 : 심볼을 준다.
			HncParameterSet set = new HncParameterSet(0U);

			//
			// 3. 최근 심볼이 없는 경우 : 대화 상자를 통해서 결과를 얻어온다.
			if (recentSymbols == null || recentSymbols.Count < 1)
			{
                // The dialog receives a fresh set. Its item 0 is read back after OK, and if item 0
                // is absent nothing is inserted.
                InsertSymbolDlg dlg = new InsertSymbolDlg(HwpApp.ControlEngine);
                dlg.Set = new HncParameterSet(0U);

                // ShowDialog returns a nullable bool, so comparing with true treats both false and
                // null as a cancel.
                if (dlg.ShowDialog() == true)
                {
                    if (dlg.Set.ItemExist(0))
                        set.SetString(28672, dlg.Set.GetString(0));
                    else
                        return false;
                }
                else
                    return false;
			}
			else // 4. 최근 것을 설정
				set.SetString(28672, recentSymbols[0]);

			HncAction act = HwpActionManager.GetInstance().CreateAction(ActionId);
			if (act == null)
			    return false;

			// A failed execution returns false straight away; only a successful run reaches the
			// disposal of the set below.
			bool ret = act.Execute(set);
			if (!ret)
			{
				act.Dispose();
				return false;
			}

			act.Dispose();
            set.Dispose(); set = null;

			return true;
		}
    }

    class InsertRecentSymbolListActor : HwpFrameActor
    {
    }

    /// <summary>
    /// Chart gallery: turns a group control ID into a group index and builds a set carrying both
    /// the group and item indexes.
    /// </summary>
    class InsertChartListActor : HwpSelectEditableActor
    {
		protected override int OnGetGroupIndex(string id)
		{
			// For example "IDC_PieChart" gives 3 and "IDC_EtcChart" gives 5; any ID not listed
			// gives -1.
			if (id == "IDC_HorizBarChart")
				return 0;
			else if (id == "IDC_VertBarChart")
				return 1;
			else if (id == "IDC_LineChart")
				return 2;
			else if (id == "IDC_PieChart")
				return 3;
			else if (id == "IDC_ScatterChart")
				return 4;
			else if (id == "IDC_EtcChart")
				return 5;
			else
				return -1;
		}

		/// <summary>
		/// A negative itemIndex yields null. Otherwise set 634 stores groupIndex in 28672 and
		/// itemIndex in 28673, so group 1, item 2 store 1 and 2.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			if (itemIndex < 0)
				return null;

			// 차트 모양
			HncParameterSet set = new HncParameterSet(634);

			// groupIndex is not range-checked here, and the unchecked cast would store -1 as
			// 4294967295.
			set.SetUInt(28672, 9, (uint)groupIndex);
			set.SetUInt(28673, 9, (uint)itemIndex);

			return set;
		}
    }

    /// <summary>
    /// Runs action 35490 with set 12376. The row count is taken from the Id of the button that sent
    /// the command.
    /// </summary>
    class TableUserAutoFillActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HncAction act = HwpActionManager.GetInstance().CreateAction(35490);
			if (act == null)
				return false;

            //
            // 1. 행 수
            //		(1) 행 수 : every nRow
            System.Collections.Generic.List<KeyValuePair<string, bool>> orderlist = new List<KeyValuePair<string, bool>>();
            Button btn = args.Sender as Button;
            orderlist.IndexOf(new KeyValuePair<string, bool>(btn.Caption, true));

            // 1.1. ParameterSet
            HncParameterSet set = new HncParameterSet(12376);

            // This item is set to 1 on every run; only 28673 varies with the button.
            set.SetUInt(28672, 6U, 1U);
            int range;
            // TryParse leaves range at 0 when the Id is not a whole number, so an Id of "4" stores
            // 4 and an Id of "x" stores 0.
            int.TryParse(btn.Id, out range);
            set.SetUInt(28673, 9U, (uint)range);

            bool ret = act.Execute(set);

            act.Dispose();
            set.Dispose(); set = null;

			return ret;
        }
    }

    class HyperlinkModifyActor : HwpActor
    {
    }

    class HyperlinkDeleteActor : HwpActor
    {
    }

	/// <summary>
	/// Inserts text into a memo, endnote or footnote. The "Position" argument chooses the action,
	/// the action runs without parameters, and the "Text" argument is then typed at the marker.
	/// </summary>
	class InsertSmartSearchedTextActor : HwpActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwpMarker marker = HwpFrameManager.Instance.Current.ActiveView.GetNative().GetMarker();
			string text = "";
			bool ret = false;

			if (marker == null)
				return false;

			if (args.ArgDic == null)
				return false;

			//
			// 메모, 각주, 미주
			if (args.ArgDic.ContainsKey("Position"))
			{
				// ActionId is overwritten on this actor. When there is no Position key, the
				// ActionId it already holds is used as it stands.
				string position = args.ArgDic["Position"];

				switch (position)
				{
					case "Memo":
						ActionId = 34896;
						break;
					case "EndNotes":
						ActionId = 35841;
						break;
					case "FootNotes":
						ActionId = 35840;
						break;
					default:
                        // An unknown Position is reported through the "FailExecuteCommand" command
                        // with "InsertText_01", and no action runs.
                        HwpApp.Framework.ExecuteCommand("FailExecuteCommand", "InsertText_01");
						return false;
				}
			}

			//
			// 삽입할 내용
			if (args.ArgDic.ContainsKey("Text"))
				text = args.ArgDic["Text"];

			// A disabled action stops the command before any action object is created.
			if (!HwpActionManager.GetInstance().IsEnabledAction(ActionId))
				return false;

			HncAction act = HwpActionManager.GetInstance().CreateAction(ActionId);
			if (act == null)
				return false;

			// The text is inserted only when the action succeeds, so ret stays false otherwise.
			// When no Text key is given, an empty string is inserted.
			if (act.Execute(null))
				ret = marker.InsertText(text);

			act.Dispose();

			return ret;
		}
	}

    class PageMarginListActor : HwpSelectEditableGallaryActor
    {
    }

    class FooterNomalListActor : HwpSelectEditableGallaryActor
    {
    }

    /// <summary>
    /// Footer actors pass false as the first argument, while the header and page-number actors
    /// below pass true; only the page-type value differs within each group.
    /// </summary>
    class FooterPageBothActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(false, 0 /* 양쪽 */);

			return true;
        }
    }

    class FooterPageOddActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(false, 2 /* 홀수 */);

			return true;
        }
    }

    class FooterPageEvenActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(false, 1 /* 짝수 */);

			return true;
        }
    }

    class HeaderNormalListActor : HwpSelectEditableGallaryActor
    {
    }

    class HeaderPageBothActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(true, 0 /* 양쪽 */);

            return true;
        }
    }

    class HeaderPageOddActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(true, 2 /* 홀수 */);

            return true;
        }
    }

    class HeaderPageEvenActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(true, 1 /* 짝수 */);

            return true;
        }
    }

    class HeaderMarginPageNumListActor : HwpSelectEditableGallaryActor
    {
    }

    /// <summary>
    /// Makes the same call as HeaderPageBothActor, with true and 0; the odd and even page-number
    /// actors likewise match their header counterparts.
    /// </summary>
    class PageNumPageBothActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(true, 0 /* 양쪽 */);

            return true;
        }
    }

    class PageNumPageOddActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(true, 2 /* 홀수 */);

            return true;
        }
    }

    class PageNumPageEvenActor : HwpFrameActor
    {
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			if (hwpFrame == null)
				return false;

            HwpUIHelper uiHelper = hwpFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            uiHelper.SetHeaderFooterType(true, 1 /* 짝수 */);

            return true;
        }
    }

    class BackgroundFillColorListActor : HwpFrameColorPickerActor
    {
    }

    /// <summary>
    /// Clears the background fill by passing a null color, with ID 34309, to the frame's
    /// color-change handler.
    /// </summary>
    class BackgroundFillEmptyActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            HwpAppModule.HwpFrameWidgetEventHandleHelper.OnColorChange(hwpFrame.FrameProxy, null, 34309);
            return true;
        }
    }    

    /// <summary>
    /// Runs the "CancelFullScreen" command through the actor manager, so that command's own actor
    /// does the work, and returns its result.
    /// </summary>
    class FullScreenEndActor : HwpActionImplFrameActor
    {
        // 서식윈도우와 연동되도록 수정 : 전체화면 상태로 문서 열기에서 이동 되었다.
        public override bool OnExecute(HncParameterSet set)
        {
            Hnc.Controls.Command cmd = HwpApp.Instance.FrameEngine.CommandManager.GetCommand("CancelFullScreen");
            return HwpApp.ControlEngine.ActorManager.Run(cmd, null);
        }
    }

    class PreviewActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Loads the defaults of action 33024 into the caller's set. Item 16385 is forced to 6 only
        /// when it reads 0; any other value from the action is kept.
        /// </summary>
        public override bool OnGetDefault(ref HncParameterSet set)
        {
            HncAction act = HwpActionManager.GetInstance().CreateAction(33024);
            if (act == null)
                return false;

            act.GetDefault(set);

            // 확대 보기 기본 값을 HWP처럼 6으로 설정한다.
            if (set.GetUInt(16385) == 0)
                set.SetUInt(16385, 6U, 6U);

            act.Dispose();
            return true;
        }

		/// <summary>
		/// Builds a new set with the same set ID, fills it through set.Clone, and starts preview
		/// mode with that new set instead of the caller's one.
		/// </summary>
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
            HncParameterSet newSet = new HncParameterSet(set.GetSetID());
            set.Clone(newSet);
            return frame.StartPreviewFrameMode(newSet, false, null);
		}
	}

	/// <summary>
	/// Merges columns and then rows, leaving the current frame with a single unsplit view.
	/// </summary>
	class SplitScreenNoneActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

			hwpFrame.LayoutManager.MergeColumn();
			hwpFrame.LayoutManager.MergeRow();

			return true;
		}
	}

	/// <summary>
	/// Merges any column split and any memo split first, so that SplitRow starts from a view split
	/// at most by rows.
	/// </summary>
	class SplitScreenHorizActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

			hwpFrame.LayoutManager.MergeColumn();
			if (hwpFrame.LayoutManager.SplitState == Dlg.HwpDef.SplitViewState.MEMO)
				hwpFrame.LayoutManager.MergeMemo();
			hwpFrame.LayoutManager.SplitRow();

			return true;
		}
	}

	/// <summary>
	/// Merges rows and then splits columns; unlike the horizontal actor, it does not check for a
	/// memo split.
	/// </summary>
	class SplitScreenVertActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

			hwpFrame.LayoutManager.MergeRow();
			hwpFrame.LayoutManager.SplitColumn();

			return true;
		}
	}

	/// <summary>
	/// Does nothing when the view is already split both ways. From MEMO, for example, it calls
	/// MergeMemo, MergeColumn, SplitRow and SplitColumn in that order.
	/// </summary>
	class SplitScreenAllActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

			if (hwpFrame.LayoutManager.SplitState != Dlg.HwpDef.SplitViewState.HORIZ_VERT)
			{
				if (hwpFrame.LayoutManager.SplitState == Dlg.HwpDef.SplitViewState.MEMO)
					hwpFrame.LayoutManager.MergeMemo();
				else
					hwpFrame.LayoutManager.MergeRow();

				hwpFrame.LayoutManager.MergeColumn();
				hwpFrame.LayoutManager.SplitRow();
				hwpFrame.LayoutManager.SplitColumn();
			}

			return true;
		}
	}

	/// <summary>
	/// Toggles the memo split of the active document tab by running action 54151 to enter it or
	/// 54152 to leave it. Without a DocTab nothing happens, and true is still returned.
	/// </summary>
	class WindowSplitMemoActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            HwpDocumentTab docTab = hwpFrame.LayoutManager.DocTab;
            if (docTab != null)
            {
                var splitMode = docTab.ActiveTabItem.SplitState;
                if (splitMode != Dlg.HwpDef.SplitViewState.MEMO)
                    HwpActionManager.GetInstance().DoAction(54151);
                else
                    HwpActionManager.GetInstance().DoAction(54152);
            }
			return true;
		}
	}

	/// <summary>
	/// Runs the "FullScreenKey" command through the actor manager; TitleBarFullScreenActor below
	/// does the same.
	/// </summary>
	class FullScreenActor : HwpActionImplFrameActor
	{
        // 서식윈도우와 연동되도록 수정 : 전체화면 상태는 서식윈도우를 닫지 않는다.
		public override bool OnExecute(HncParameterSet set)
		{
            Hnc.Controls.Command cmd = HwpApp.Instance.FrameEngine.CommandManager.GetCommand("FullScreenKey");
            return HwpApp.ControlEngine.ActorManager.Run(cmd, null);
		}
	}

    class TitleBarFullScreenActor : HwpActionImplFrameActor
    {
        // 서식윈도우와 연동되도록 수정 : 전체화면 상태로 문서 열기에서 이동 되었다.
        public override bool OnExecute(HncParameterSet set)
        {
            Hnc.Controls.Command cmd = HwpApp.Instance.FrameEngine.CommandManager.GetCommand("FullScreenKey");
            return HwpApp.ControlEngine.ActorManager.Run(cmd, null);
        }
    }

    /// <summary>
    /// Reads whether the horizontal ruler is visible and sets the opposite; VertRulerActor does the
    /// same for the vertical ruler.
    /// </summary>
    class HorizRulerActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            bool orien = hwpFrame.IsVisibleRuler(Dlg.HwpDef.Orientation.H_RULER);
            hwpFrame.ShowRuler(Dlg.HwpDef.Orientation.H_RULER, !orien);

            return true;
        }
    }

    class VertRulerActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            bool orien = hwpFrame.IsVisibleRuler(Dlg.HwpDef.Orientation.V_RULER);
            hwpFrame.ShowRuler(Dlg.HwpDef.Orientation.V_RULER, !orien);

            return true;
        }
    }

    /// <summary>
    /// Visible becomes Hidden, and any other state, Floating included, becomes Visible.
    /// </summary>
    class ToggleStatusBarActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
			Hnc.Controls.AttrType.Visibility toggle = HwpFrameManager.Instance.Current.StatusBarVisibility;
			HwpFrameManager.Instance.Current.StatusBarVisibility = (toggle == Hnc.Controls.AttrType.Visibility.Visible) ? Hnc.Controls.AttrType.Visibility.Hidden : Hnc.Controls.AttrType.Visibility.Visible;
			return true;
        }
    }

    /// <summary>
    /// Flips whether the document tab area is shown in the current frame.
    /// </summary>
    class DocTabActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            hwpFrame.IsDocTabArea = !hwpFrame.IsDocTabArea;
            return true;
        }
    }

    class HorizScrollBarActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            // 보기, 서식입력, 문서고치기, 문서보기 메뉴는 사용자 편에 따라 필요한 메뉴를 on/off 가능하도록 수정합니다.
            bool visible = !HwpFrameManager.Instance.Current.HorizScrollBarVisibility;
            HwpFrameManager.Instance.Current.HorizScrollBarVisibility = visible;
            return true;
        }
    }

    class VertScrollBarActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            // 보기, 서식입력, 문서고치기, 문서보기 메뉴는 사용자 편에 따라 필요한 메뉴를 on/off 가능하도록 수정합니다.
            bool visible = !HwpFrameManager.Instance.Current.VertScrollBarVisibility;
            HwpFrameManager.Instance.Current.VertScrollBarVisibility = visible;
            return true;
        }
    }

    /// <summary>
    /// Sets the style workspace pane to Visible each time it runs; it never hides the pane.
    /// </summary>
    class OpenFormatStyleWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            //OpenFormatStyleWSActor - 스타일 액션

            Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WS_Style") as Hnc.Controls.Views.WorkspaceItem;
            ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
            
            return true;
        }
    }

    /// <summary>
    /// Toggles the attribute pane: Visible becomes Floating, and any other state becomes Visible.
    /// OpenAttributeWSActor below only ever sets Visible.
    /// </summary>
    class ShowAttributeWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WS_Attribute") as Hnc.Controls.Views.WorkspaceItem;
            if (ws.VisibilityStatus == Hnc.Controls.AttrType.Visibility.Visible)
                ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Floating;
            else
                ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;

            return true;
        }
    }

    class OpenAttributeWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WS_Attribute") as Hnc.Controls.Views.WorkspaceItem;
            ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;

            return true;
        }
    }

    class OpenScriptWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WS_Script") as Hnc.Controls.Views.WorkspaceItem;
            ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;

			return true;
        }
    }

    /// <summary>
    /// Same toggle as ShowAttributeWSActor, applied to the script pane: Visible becomes Floating,
    /// and anything else becomes Visible.
    /// </summary>
    class ShowScriptWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WS_Script") as Hnc.Controls.Views.WorkspaceItem;
            if (ws.VisibilityStatus == Hnc.Controls.AttrType.Visibility.Visible)
                ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Floating;
            else
                ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;

            return true;
        }
    }

    class ShowClipBoardWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_ClipboardWorkspace") as Hnc.Controls.Views.WorkspaceItem;
            ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;

            return true;
        }
    }

	/// <summary>
	/// Shows the translation pane only after a web check passes. OnExecute returns true even when
	/// the check fails.
	/// </summary>
	class SelectTranslationLanguageActor : HwpActionImplFrameActor
	{
        /// <summary>
        /// The doesNotBreak state shows a network warning and returns false, NoState returns false
        /// without a message, and every other state returns true.
        /// </summary>
        bool CheckEnableWeb()
        {
            var netUtil = new HncOfficeModule.NetfficeUtilProxy();

            Hnc.Controls.EnableWebState enableWebState = Hnc.Controls.HelpUtil.CheckEnableWeb(HwpApp.ControlEngine, netUtil.GetNetfficeDriveUrl(), "IDS_InternetCheck", "IDS_AppName");
            if (enableWebState == Hnc.Controls.EnableWebState.doesNotBreak)
            {
                string network_message = HwpApp.ControlEngine.StringManager.GetString("IDS_TRANS_STATUS_NETWORK_CONNECTION_FAILED");
                HwpApp.ControlEngine.Framework.WarningMessage(network_message, HwpApp.ControlEngine.StringManager.AppName, 0);
                return false;
            }
            else if (enableWebState == Hnc.Controls.EnableWebState.NoState)
            {
                return false;
            }

            return true;
        }

		public override bool OnExecute(HncParameterSet set)
		{
            if (CheckEnableWeb() == true)
            {
                HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

                Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WS_Translate") as Hnc.Controls.Views.WorkspaceItem;
                ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
            }

			return true;
		}
	}

	class CommunicatorWorkspaceActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
			
			Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_Communicator") as Hnc.Controls.Views.WorkspaceItem;
			ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
			return true;
		}
	}

    class OpenDicWSActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;

            Hnc.Controls.Views.WorkspaceItem ws = hwpFrame.FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_Dic") as Hnc.Controls.Views.WorkspaceItem;
            ws.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;

            return true;
        }
    }

    /// <summary>
    /// Runs the actor registered as "ChartObjectPropertyDlg" by name and returns its result.
    /// </summary>
    class ShowChartPropertyWSActor : HwpActionImplFrameActor
    {
        // 액션만 여기로 옮기고, 구현은 Hwp.Dlg.ChartObjectPropertyDlg(한쇼 포팅됨)로 옮김.
		public override bool OnExecute(HncParameterSet set)
		{
            return HwpApp.ActorManager.Run("ChartObjectPropertyDlg", null);
        }
    }
}
