/*
 * Actors that turn frame UI events into document-engine actions: opening a recent file, pruning
 * the recent-file list, creating documents with a compatibility target, sending a temporary copy
 * to an external messenger, and applying undo, style, numbering, bullet and color picks. Many
 * actors follow one pattern: create an HncAction, fill its parameter set with GetDefault, adjust
 * items, execute, then dispose both. Gallery actors share HwpSelectEditableGallaryActor, whose
 * OnRun resolves group and item indices through overridable hooks and then records the pick in a
 * recent-numbering list. Color actors share HwpFrameColorPickerActor, which applies the picked
 * color and stores it among the recent colors.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hnc.Office.Util;
using Hnc.Office.Dlg;

using System.Text.RegularExpressions;
using System.Data;

using Hnc.Controls.Views;
using System.Reflection;

using HncParameterSetModule;

using System.Threading.Tasks;

using System.Media;


using Hwp.Dlg;


using HncOfficeModule;


using HwpAppModule;
using Hnc.Util;

namespace Hwp.Actor
{
	/// <summary>
	/// Opens the entry picked in a RecentFileList sender; web-drive entries need a live session and
	/// an existence check before they open, while local entries open directly.
	/// </summary>
	class RecentFileListActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			// The DRM check comes first, so a denied action returns false before the list is read.
			if (!HwpDRMManagerCli.Instance.CheckActionExecute(this.ActionId))
				return false;

			RecentFileList recentFileList = args.Sender as RecentFileList;
			if (recentFileList != null)
			{
				// Web-drive entries take this branch, which may prompt a sign-in; local entries
				// take the else branch below.
				if (recentFileList.SelectedData.IsNetffice == true)
				{
					bool nDriveFileExist = false;
					NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();

					// The proxy must be usable and its protocol module must initialise; if either
					// fails, the run ends with false and no message.
					if (netfficeUtil.IsUsable() == false)
						return false;

					if (netfficeUtil.InitProtocolModule() == false)
						return false;

					// With an existing session the file is checked at once; otherwise the login
					// dialog must succeed first.
					if (netfficeUtil.FindSessionByNetfficeDriveUrl())
					{
						nDriveFileExist = PathUtil.NetfficeFileExist(recentFileList.CurrentWebFilePath, netfficeUtil);
					}
					else
					{
						if (NetfficeLoginWebViewDlg.IsUsable() == false)
							return false;

						var netfficeLoginWebViewDlg = new NetfficeLoginWebViewDlg(HwpApp.ControlEngine);

						// A closed or cancelled dialog gives null or false, and
						// GetValueOrDefault(false) turns both into the false path.
						if (netfficeLoginWebViewDlg.ShowDialog().GetValueOrDefault(false) == true)
						{
							// Configs are downloaded only when a config archive exists for this
							// version name.
							if (netfficeUtil.IsConfigExist("HncSpaceConfig", String.Format(@"Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)))
								HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);

							nDriveFileExist = PathUtil.NetfficeFileExist(recentFileList.CurrentWebFilePath, netfficeUtil);
							// After sign-in the recent-files menu is refreshed at low priority, so
							// its entries can reflect the new session.
							HwpFrameManager.Instance.Current.Update(ModifyFlag.MenuRecentFiles, FrameWindow.UpdatePriority.Low);
						}
						else
						{
							return false;
						}
					}

					if (nDriveFileExist)
					{
						// grfMode is read from the engine site property and passed unchanged as
						// the open mode; it stays 0 if GetProperty does not write it.
						uint grfMode = 0;
						HwpEngineSiteCli helper = HwpEngineSiteCli.GetInstance();
						helper.GetProperty((uint)HwpEngineSiteCli.FamilyEngine.Site, ref grfMode);

						HwpFrameManager.Instance.Current.OpenDocument(recentFileList.CurrentWebFilePath, grfMode);
					}
					else
					{
						// A missing web file shows a formatted warning with its path instead of
						// opening, and the run still returns true below.
						string str = HwpApp.ControlEngine.StringManager.GetFormatString("IDS_FileNotExist");
						string warnMsg = string.Format(str, recentFileList.CurrentWebFilePath);
						HwpApp.ControlEngine.Framework.WarningMessage(warnMsg);
					}
				}
				else
				{
					uint grfMode = 0;
					HwpEngineSiteCli helper = HwpEngineSiteCli.GetInstance();
					helper.GetProperty((uint)HwpEngineSiteCli.FamilyEngine.Site, ref grfMode);

					// Local entries open by the FileInfo full name; no existence check is made
					// here.
					HwpFrameManager.Instance.Current.OpenDocument(recentFileList.CurrentFileInfo.FullName, grfMode);
				}
				// Invoking an empty delegate at ContextIdle blocks until the dispatcher has
				// processed pending work above that priority, so the UI settles after the open
				// before true is returned.
				System.Windows.Application.Current.Dispatcher.Invoke(new Action(delegate { }), System.Windows.Threading.DispatcherPriority.ContextIdle);
				return true;
			}
			// A sender that is not a RecentFileList yields false.
			return false;
		}
	}

	/// <summary>
	/// Rebuilds the recent-file list, keeping entries that still exist or cannot be checked in
	/// time, and deleting the shortcut files of local entries confirmed missing.
	/// </summary>
	class DeleteNonFileActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			List<RecentFileData> recentList = args.Engine.RecentManager.GetRecentFileListInfos();
			// Entries are re-added one by one, last-returned first; the final order depends on
			// where AddRecentFileList puts each new entry.
			recentList.Reverse();

			// The list is emptied up front, so any entry not re-added in the loop is dropped.
			args.Engine.RecentManager.ClearRecentFileList();

			bool UseOtherAppRecentFileList = args.Engine.FrameSite.UseOtherAppRecentFileList;
			bool hasNetworkError = false;
			foreach (RecentFileData rfd in recentList)
			{
				// When other applications' entries are not shared, entries from another app are
				// kept as they are, without any check.
				if (UseOtherAppRecentFileList == false && rfd.AppName != args.Engine.PathManager.AppName)
				{
					args.Engine.RecentManager.AddRecentFileList(rfd);
					continue;
				}

				// Web paths containing the drive marker are checked remotely; such an entry is
				// kept only if the proxy is usable, initialises, reports a valid session (1) and
				// FileExists returns 1, so any failure drops it.
				if (Hnc.Util.PathUtil.IsWebPath(rfd.PathName) && rfd.PathName.Contains("netffice"))
				{
					NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
					if (netfficeUtil.IsUsable() && netfficeUtil.InitProtocolModule() && netfficeUtil.IsSessionValid() == 1)
					{
						int nDriveRootItemLen = netfficeUtil.GetNetfficeDriveRootItem().GetUrlPath().Length;
						// Example: with the root URL length L and a path of root +
						// "/driveA/doc/a.hwp", Remove(0, L) gives "/driveA/doc/a.hwp", so
						// Split('/')[1] is "driveA"; removing L + 6 + 1 characters then leaves
						// "/doc/a.hwp" as filePath.
						string driveId = rfd.PathName.Remove(0, nDriveRootItemLen).Split('/')[1];
						string filePath = rfd.PathName.Remove(0, nDriveRootItemLen + driveId.Length + 1);
						if (netfficeUtil.FileExists(driveId, filePath) == 1)
						{
							args.Engine.RecentManager.AddRecentFileList(rfd);
						}
					}
				}
				else
				{
					// Local paths get a time-limited check; null means the check did not finish in
					// time.
					bool? isFileExist = FileExists(rfd.PathName);
					if (isFileExist == true || isFileExist == null)
					{
						// Timed-out entries are kept, and a single network error message is shown
						// after the loop, however many entries timed out.
						if (isFileExist == null)
							hasNetworkError = true;
						args.Engine.RecentManager.AddRecentFileList(rfd);
					}
					else
					{
						// The shortcut name appends .lnk to the full file name, so a.hwp maps to
						// a.hwp.lnk inside the app's recent directory.
						string lnkFilePath = args.Engine.PathManager.AppDataRecentDir + Path.GetFileName(rfd.PathName) + ".lnk";
						if (System.IO.File.Exists(lnkFilePath))
						{
							System.IO.File.Delete(lnkFilePath);
						}
					}
				}
			}

			if (hasNetworkError)
				MessageBox.Show(args.Engine, args.Engine.StringManager.GetString("IDS_NetworkFileError", false));

			recentList.Clear();
			recentList = null;
			return true;
		}

		/// <summary>
		/// Runs File.Exists on a task and waits at most 100 ms; it returns the result if the task
		/// finished, or null otherwise, and the task keeps running in the background.
		/// </summary>
		private bool? FileExists(string path)
		{
			Func<bool> IsFileExist = delegate { return System.IO.File.Exists(path); };
			Task<bool> t = new Task<bool>(IsFileExist);
			t.Start();
			if (t.Wait(100)) // 0.1s
				return t.Result;

			return null;
		}
	}

	/// <summary>
	/// Creates a new frame and sets its active document's compatibility target to 0; the two actors
	/// below differ only in storing 1 or 2.
	/// </summary>
	class CompatibleDoc : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame frame = HwpFrameManager.Instance.CreateFrame(true, true);

			HncParameterSet targetSet = new HncParameterSet(HwpEngineWrapper.HwpActionID.CompatibleDocumentTargetProgram_h);
			targetSet.SetUInt(HwpDef.HI_Target, 6, 0);
			frame.GetActiveDocument().SetCompatibleDocumentTargetProgram(targetSet);

			return true;
		}
	}

	/// <summary>
	/// Same as CompatibleDoc, but stores 1 as the target.
	/// </summary>
	class CompatibleDoc07Actor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame frame = HwpFrameManager.Instance.CreateFrame(true, true);

			HncParameterSet targetSet = new HncParameterSet(HwpEngineWrapper.HwpActionID.CompatibleDocumentTargetProgram_h);
			targetSet.SetUInt(HwpDef.HI_Target, 6, 1);
			frame.GetActiveDocument().SetCompatibleDocumentTargetProgram(targetSet);

			return true;
		}
	}

	class CompatibleDocWordActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			// When IsInstalledHword reports true, the work goes to the UseDramezaWordFile action
			// with the caller's set, and its result is returned; otherwise a new frame gets target
			// 2.
			if (HwpNativeUtilFuncCaller.IsInstalledHword())
			{
				HncAction action = HwpActionManager.GetInstance().CreateAction(HwpActionID.UseDramezaWordFile_Hwp_h);
				bool result = action.Execute(set);
				action.Dispose();

				return result;
			}
			else
			{
				HwpFrame frame = HwpFrameManager.Instance.CreateFrame(true, true);

				HncParameterSet targetSet = new HncParameterSet(HwpEngineWrapper.HwpActionID.CompatibleDocumentTargetProgram_h);
				targetSet.SetUInt(HwpDef.HI_Target, 6, 2);
				frame.GetActiveDocument().SetCompatibleDocumentTargetProgram(targetSet);

				return true;
			}
		}
	}

	/// <summary>
	/// Opens a new frame and loads the HI_FilePath file with the Show and Asltd flags, then records
	/// the same path as the frame's diff temp file; without that item, the empty frame stays open
	/// and true is returned.
	/// </summary>
	class FileVersionOpenActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			HwpFrame frame = HwpFrameManager.Instance.CreateFrame(true, true);

			if (set.ItemExist(HwpDef.HI_FilePath))
			{
				string sFilePath = set.GetString(HwpDef.HI_FilePath);

				uint unMode = (uint)FileOpenMode.Show | (uint)FileOpenMode.Asltd;
				frame.GetActiveDocument().OpenDocument(sFilePath, unMode);
				frame.SetDiffTempFilePath(sFilePath);
			}

			return true;
		}
	}

	/// <summary>
	/// Sends a temporary copy of the current document when the registry marks the messenger as
	/// installed; otherwise it offers to install it.
	/// </summary>
	class SendToTalkafeActor : HwpActionImplFrameActor
	{
		public override bool OnExecute(HncParameterSet set)
		{
			bool isInstalled = false;
			Registry reg = TalkafeUtil.GetTalkafeRegistry();
			if (reg.IsValid() && reg.GetValue(TalkafeUtil.TalkafeInstalled) != null)
			{
				// Installed means the registry value parses to 1; int.Parse throws if the value is
				// not an integer.
				isInstalled = (int.Parse(reg.GetValue(TalkafeUtil.TalkafeInstalled).ToString()) == 1);
			}

			if (isInstalled)
			{
				string tempDocPath = MakeTempDoc();
				TalkafeUtil.SendToTalkafe(HwpApp.ControlEngine, tempDocPath);
			}
			else
			{
				// Installation starts only if the user answers Yes in the Yes/No warning.
				int result = HwpApp.Framework.WarningMessageUsingKey("IDS_TalkafeInstallMsg", "IDS_NeedInstall",
					(int)System.Windows.MessageBoxButton.YesNo);

				if (result == (int)System.Windows.MessageBoxResult.Yes)
				{
					TalkafeUtil.InstallTalkafe(HwpApp.ControlEngine);
				}
			}

			return true;
		}

		/// <summary>
		/// Saves the active document into a HwpTalkafeTemp folder under the temp path and returns
		/// that path, or null when no frame is current.
		/// </summary>
		String MakeTempDoc()
		{
			string tempDocPath = "";
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return null;

			string filePath = frame.GetActiveDocument().GetPathName();
			string fileName;

			// A document without a path name falls back to its title as the file name.
			if (filePath != null && filePath != "")
			{
				fileName = Path.GetFileName(filePath);
			}
			else
			{
				fileName = frame.GetActiveDocument().GetTitle();
			}

			// A name without an extension gets .hwp; for example, the title Report becomes
			// Report.hwp.
			if (!Path.HasExtension(fileName))
			{
				string hwpExt = "hwp";
				fileName = Path.ChangeExtension(fileName, hwpExt);
			}

			// Path.GetTempPath ends with a separator, so the folder name follows it directly,
			// while a backslash is added before the file name below.
			String tempPath = String.Format(@"{0}HwpTalkafeTemp", Path.GetTempPath());
			if (!Directory.Exists(tempPath))
			{
				Directory.CreateDirectory(tempPath);
			}

			tempDocPath = String.Format(@"{0}\{1}", tempPath, fileName);

			if (File.Exists(tempDocPath))
			{
				// An existing file is not overwritten; AddNumDuplicatedName supplies a different
				// name instead.
				tempDocPath = PathUtil.AddNumDuplicatedName(tempDocPath);
			}
			// The copy is written through the FileOtherSave action; if the action cannot be
			// created, the path is still returned but no file is written.
			HncAction action = HwpActionManager.GetInstance().CreateAction(HwpActionID.FileOtherSave_h);
			if (action != null)
			{
				HncParameterSet set = new HncParameterSet(HwpDef.SID_FileOtherSave);
				set.SetString(28673, tempDocPath);
				action.Execute(set);
				set.Dispose();
				action.Dispose();
			}

			return tempDocPath;
		}
	}

	/// <summary>
	/// Adds no behaviour to HwpFrameActor.
	/// </summary>
	class FontNameComboActor : HwpFrameActor
	{
	}

	#region UndoRedo
	/// <summary>
	/// Applies the undo entry at the sender's selected index through the frame's UI helper; missing
	/// args, no current frame or a sender that is not UndoRedo returns false.
	/// </summary>
	class UndoListActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			UndoRedo undoRedo = args.Sender as UndoRedo;
			if (undoRedo == null)
				return false;

			int index = undoRedo.SelectedIndex;
			return frame.GetUIHelper().ApplyItem(this.ActionId, 0, index);
		}
	}

	/// <summary>
	/// Same as UndoListActor, applied to the redo list.
	/// </summary>
	class RedoListActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			UndoRedo undoRedo = args.Sender as UndoRedo;
			if (undoRedo == null)
				return false;

			int index = undoRedo.SelectedIndex;
			return frame.GetUIHelper().ApplyItem(this.ActionId, 0, index);
		}
	}
	#endregion UndoRedo

	/// <summary>
	/// Applies the style at the selected index of any ISelectEditable sender, with the same null
	/// checks as the undo and redo actors.
	/// </summary>
	class FormatStyleListActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			ISelectEditable selectEdit = args.Sender as ISelectEditable;
			if (selectEdit == null)
				return false;

			int index = selectEdit.SelectedIndex;
			return frame.GetUIHelper().ApplyItem(this.ActionId, 0, index);
		}
	}

	/// <summary>
	/// Runs the action by id; on success it seeds an empty multi-level recent list with group 0,
	/// item 0, and on failure it leaves the list alone and returns false.
	/// </summary>
	class ToggleOutlineNumberActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			int ret = HwpActionManager.GetInstance().DoAction(this.ActionId);

			if (ret == (int)HwpDef.HwpActionResult.Success) // 성공했다면 최근에 사용했던 모양을 추가해 놓는다.
			{
				HwpFrame frame = HwpFrameManager.Instance.Current;
				if (frame != null)
				{
					var numbering = HwpApp.RecentManager.GetNumbering(DlgDef.IDC_MultiLevel);
					if (numbering.Count <= 0) // 리스트가 비어있으면 기본값으로 추가해 놓는다. (setId, item idx는 ui 구성에 종속적인 하드코딩값 사용. 기본값이니 리스트의 중간 위치 정도 사용 요함)
					{
						HwpApp.RecentManager.AddNumbering(DlgDef.IDC_MultiLevel, 0, 0, HwpDef.MaxRecentNumberingCount);
					}
				}

				return true;
			}

			return false;
		}
	}

	/// <summary>
	/// Toggles paragraph numbering: a current shape of 2 is set to 0; otherwise the first recent
	/// numbering entry is loaded into the set, or, when the list is empty, group 0 item 1 is
	/// recorded and the shape is set to 2.
	/// </summary>
	class ParaNumberUIActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool bRet = false;
			HncAction action = HwpActionManager.GetInstance().CreateAction(HwpActionID.ParaNumberBullet_Hwp_h);
			if (action != null)
			{
				int setId = action.GetSetId();
				HncParameterSet set = new HncParameterSet(setId);
				if (set != null)
				{
					set.SetUInt(HwpDef.HI_Version, 6, 1);  // 5.0
					// GetDefault fills the set from the current state; if it fails, nothing
					// executes and bRet stays false.
					bool bResult = action.GetDefault(set);
					if (bResult)
					{
						if (set.ItemExist(HwpDef.HI_ParaShape) && set.GetUInt(HwpDef.HI_ParaShape) == 2)  // 라벨
						{
							set.SetUInt(HwpDef.HI_ParaShape, 6, 0);
						}
						else // 라벨 아님
						{
							HwpFrame frame = HwpFrameManager.Instance.Current;
							if (frame != null)
							{
								var numbering = HwpApp.RecentManager.GetNumbering(DlgDef.IDC_ParaNumber);
								if (numbering.Count > 0)
								{
									frame.GetUIHelper().GetItemSet(HwpActionID.ParaNumberList, numbering[0].GroupIndexToInt(), numbering[0].ItemIndexToInt(), set);
								}
								else // 리스트가 비어있으면 기본값으로 추가해 놓는다. (setId, item idx는 ui 구성에 종속적인 하드코딩값 사용. 기본값이니 리스트의 중간 위치 정도 사용 요함)
								{
									HwpApp.RecentManager.AddNumbering(DlgDef.IDC_ParaNumber, 0, 1, HwpDef.MaxRecentNumberingCount);
									set.SetUInt(HwpDef.HI_ParaShape, 6, 2); // number
								}
							}
						}

						bRet = action.Execute(set);
					}
					set.Dispose();
				}
				action.Dispose();
			}

			// The history entry is added even when no action was created or executed.
			HwpEngineWrapper.HwpActionHistoryCli.Instance.AddAction(HwpEngineWrapper.HwpActionID.PopupDocInfo_h);

			return bRet;
		}
	}

	/// <summary>
	/// Bullet toggle: shape 3 with a ParaHead of 0 is switched to shape 0; any other state gets the
	/// first recent bullet, or the DefaultBulletIndex pair, which is also recorded when the list is
	/// empty.
	/// </summary>
	class BulletUIActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool bRet = false;
			HncAction action = HwpActionManager.GetInstance().CreateAction(HwpActionID.ParaNumberBullet_Hwp_h);
			if (action != null)
			{
				int setId = action.GetSetId();
				HncParameterSet set = new HncParameterSet(setId);
				if (set != null)
				{
					set.SetUInt(HwpDef.HI_Version, 6, 1);  // 5.0
					bool bResult = action.GetDefault(set);
					if (bResult)
					{
						bool bApply = true;
						if (set.ItemExist(HwpDef.HI_ParaShape) && set.GetUInt(HwpDef.HI_ParaShape) == 3) // 글머리표
						{
							HncParameterSet bullet = set.GetItemSet((uint)HwpEngineWrapper.ParaNumBullet.HncNumberBullet);
							// Only a bullet whose ParaHead is 0 is turned off; any other current
							// bullet is replaced by the chosen one.
							if (bullet.GetUInt(HwpDef.HI_ParaHead) == 0)  // 없음인 경우
							{
								set.SetUInt(HwpDef.HI_ParaShape, 6, 0); // none
								bApply = false;
							}
						}
						if (bApply)
						{
							HwpFrame frame = HwpFrameManager.Instance.Current;
							if (frame != null)
							{
								var numbering = HwpApp.RecentManager.GetNumbering(DlgDef.IDC_Bullet);
								int groupIndex = (int)HwpDef.DefaultBulletIndex.Group;
								int itemIndex = (int)HwpDef.DefaultBulletIndex.Item;
								if (numbering.Count > 0)
								{
									groupIndex = numbering[0].GroupIndexToInt();
									itemIndex = numbering[0].ItemIndexToInt();
								}
								else // 리스트가 비어있으면 기본값으로 추가해 놓는다. (setId, item idx는 ui 구성에 종속적인 하드코딩값 사용. 기본값이니 리스트의 중간 위치 정도 사용 요함)
								{
									HwpApp.RecentManager.AddNumbering(DlgDef.IDC_Bullet, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
								}
								// The chosen group and item are loaded into the set in both cases,
								// so the applied bullet matches the recent entry.
								frame.GetUIHelper().GetItemSet(HwpActionID.BulletList, groupIndex, itemIndex, set);
							}
						}

						bRet = action.Execute(set);
					}
					set.Dispose();
				}
				action.Dispose();
			}

			HwpEngineWrapper.HwpActionHistoryCli.Instance.AddAction(HwpEngineWrapper.HwpActionID.PopupDocInfo_h);

			return bRet;
		}
	}

	/// <summary>
	/// Mirrors BulletUIActor with the ParaHead test reversed: shape 3 with a non-zero ParaHead is
	/// turned off, and any other state gets the image bullet from the recent or default indices.
	/// </summary>
	class ImageBulletUIActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool bRet = false;
			HncAction action = HwpActionManager.GetInstance().CreateAction(HwpActionID.ParaNumberBullet_Hwp_h);
			if (action != null)
			{
				int setId = action.GetSetId();
				HncParameterSet set = new HncParameterSet(setId);
				if (set != null)
				{
					set.SetUInt(HwpDef.HI_Version, 6, 1);  // 5.0
					bool bResult = action.GetDefault(set);
					if (bResult)
					{
						bool bApply = true;
						if (set.ItemExist(HwpDef.HI_ParaShape) && set.GetUInt(HwpDef.HI_ParaShape) == 3) // 글머리표
						{
							HncParameterSet bullet = set.GetItemSet((uint)HwpEngineWrapper.ParaNumBullet.HncNumberBullet);
							if (bullet.GetUInt(HwpDef.HI_ParaHead) != 0)  // 사용자 정의 이미지인경우 이면
							{
								set.SetUInt(HwpDef.HI_ParaShape, 6, 0); // none
								bApply = false;
							}
						}
						if (bApply)
						{
							HwpFrame frame = HwpFrameManager.Instance.Current;
							if (frame != null)
							{
								var numbering = HwpApp.RecentManager.GetNumbering(DlgDef.IDC_ImageBullet);
								int groupIndex = (int)HwpDef.DefaultBulletIndex.Group;
								int itemIndex = (int)HwpDef.DefaultBulletIndex.Item;
								if (numbering.Count > 0)
								{
									groupIndex = numbering[0].GroupIndexToInt();
									itemIndex = numbering[0].ItemIndexToInt();
								}
								else // 리스트가 비어있으면 기본값으로 추가해 놓는다. (setId, item idx는 ui 구성에 종속적인 하드코딩값 사용. 기본값이니 리스트의 중간 위치 정도 사용 요함)
								{
									HwpApp.RecentManager.AddNumbering(DlgDef.IDC_ImageBullet, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
								}
								frame.GetUIHelper().GetItemSet(HwpActionID.ImageBulletList, groupIndex, itemIndex, set);
							}
						}

						bRet = action.Execute(set);
					}
					set.Dispose();
				}
				action.Dispose();
			}

			HwpEngineWrapper.HwpActionHistoryCli.Instance.AddAction(HwpEngineWrapper.HwpActionID.PopupDocInfo_h);

			return bRet;
		}
	}

	#region SelectEditableGallaryActor

	/// <summary>
	/// Template for gallery picks: subclasses override the index, action-id, parameter-set and
	/// recent-recording hooks, while OnRun fixes the order in which they run.
	/// </summary>
	abstract class HwpSelectEditableGallaryActor : HwpFrameActor
	{
		protected HwpAppModule.ParameterType ParameterType { get; set; }

		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			ISelectEditable selectEdit = args.Sender as ISelectEditable;
			if (selectEdit == null)
				return false;

			int groupIndex = OnGetGroupIndex(selectEdit);
			int itemIndex = OnGetItemIndex(selectEdit);
			// A value of -1 from either hook means nothing usable is selected.
			if (groupIndex == -1 || itemIndex == -1)
				return false;

			// A linked set id of 0 means the linked action runs by id alone, without a parameter
			// set.
			int actionSetId = HwpGallaryManager.Instance.GetLinkedActionSetId(this.ActionId);
			int actionId = OnGetActionId(groupIndex, itemIndex);
			int option = HwpGallaryManager.Instance.GetOption(this.ActionId);

			// 파라미터 세트 얻기
			HncParameterSet set = null;
			HncAction action = null;
			// 1. execute하기
			if (actionId == 0)
				return false;

			if (actionSetId != 0)  // actionSetId가 0이 아닌 경우에는 파라미터 세트를 이용하여 action을 실행하는 경우 ~~
			{
				action = HwpActionManager.GetInstance().CreateAction(actionId);
				if (action == null)
					return false;

				set = new HncParameterSet(actionSetId);
				if (set != null)
				{
					bool result = action.GetDefault(set);
					if (result)
					{
						// The hook overwrites the defaults with the gallery item's values before
						// the optional dialog sees them.
						OnGetParameterSet(ref set, groupIndex, itemIndex);
						if ((option & (int)HwpDef.GallaryFlag.PopupDlg) != 0)
						{
							// With the PopupDlg flag, a dialog result of 2 cancels execution, and
							// any other result proceeds.
							result = (action.PopupDlg(set) != 2);
						}

						if (result)
						{
							// The Execute result is not used; once the early checks pass, OnRun
							// returns true even if GetDefault or Execute fails.
							action.Execute(set);
						}
					}
					set.Dispose();
				}
				action.Dispose();
			}
			else
			{
				frame.DoAction(actionId);
			}

			// preview동작 중이면 적용상태를 바꾼다.
			if (frame.FrameMode == HwpDef.FrameModeFlag.Preview)
			{
				frame.FrameProxy.DoPreviewAction(HwpActionID.SetSelPreview_h);
			}

			OnSetRecentIndex(selectEdit.Id, groupIndex, itemIndex);
			// The selection is cleared only after the index hooks have read SelectedIndex;
			// clearing it earlier would make them see -1.
			selectEdit.SelectedIndex = -1;

			return true;
		}

		/// <summary>
		/// The default group comes from the gallery manager, keyed by this action and the control
		/// id.
		/// </summary>
		protected virtual int OnGetGroupIndex(ISelectEditable selectEditable)
		{
			return HwpGallaryManager.Instance.GetGroupIndex(this.ActionId, selectEditable.Id);
		}

		protected virtual bool OnGetParameterSet(ref HncParameterSet set, int groupIndex, int itemIndex)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			return frame.GetUIHelper().GetItemSet(this.ActionId, groupIndex, itemIndex, set);
		}

		protected virtual int OnGetActionId(int groupIndex, int itemIndex)
		{
			return HwpGallaryManager.Instance.GetLinkedActionId(this.ActionId);
		}

		/// <summary>
		/// The default item is the raw selected index.
		/// </summary>
		protected virtual int OnGetItemIndex(ISelectEditable selectEditable)
		{
			return selectEditable.SelectedIndex;
		}

		/// <summary>
		/// By default no recent list is updated.
		/// </summary>
		protected virtual void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
		}
	}
	#endregion SelectEditableGallaryActor


	#region ParaNumber

	/// <summary>
	/// Records the pick under the control's id, except item 0.
	/// </summary>
	class ParaNumberListActor : HwpSelectEditableGallaryActor
	{
		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			if (itemIndex == 0) // 없음이면 리스트에 추가하지 않는다.
				return;

			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}

	class RecentParaNumberListActor : HwpSelectEditableGallaryActor
	{
		/// <summary>
		/// In a recent-items gallery the selection is a position in the recent list, so it is
		/// mapped to the stored item index; selecting position 1, for example, yields
		/// numbering[1]'s item index, while the group still comes from the base hook.
		/// </summary>
		protected override int OnGetItemIndex(ISelectEditable selectEditable)
		{
			int index = selectEditable.SelectedIndex;
			List<HwpDlgRecentManager.NumberingItem> numbering = HwpApp.RecentManager.GetNumbering(selectEditable.Id);
			return numbering[index].ItemIndexToInt();
		}

		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			if (itemIndex == 0) // 없음이면 리스트에 추가하지 않는다.
				return;

			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}
	#endregion ParaNumber

	#region Bullet
	/// <summary>
	/// Records under IDC_Bullet whatever the control id is, skipping item 0.
	/// </summary>
	class BulletListActor : HwpSelectEditableGallaryActor
	{
		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			if (itemIndex == 0) // 없음이면 리스트에 추가하지 않는다.
				return;

			HwpApp.RecentManager.AddNumbering(DlgDef.IDC_Bullet, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}

	/// <summary>
	/// Records every pick under IDC_Bullet, item 0 included.
	/// </summary>
	class CheckBulletListActor : HwpSelectEditableGallaryActor
	{
		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			HwpApp.RecentManager.AddNumbering(DlgDef.IDC_Bullet, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}

	class RecentBulletListActor : HwpSelectEditableGallaryActor
	{
		protected override int OnGetItemIndex(ISelectEditable selectEditable)
		{
			int index = selectEditable.SelectedIndex;
			List<HwpDlgRecentManager.NumberingItem> numbering = HwpApp.RecentManager.GetNumbering(selectEditable.Id);
			return numbering[index].ItemIndexToInt();
		}

		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}

		/// <summary>
		/// Group and item both come from the same recent entry, so the pair stays matched.
		/// </summary>
		protected override int OnGetGroupIndex(ISelectEditable selectEditable)
		{
			int index = selectEditable.SelectedIndex;
			List<HwpDlgRecentManager.NumberingItem> numbering = HwpApp.RecentManager.GetNumbering(selectEditable.Id);
			return numbering[index].GroupIndexToInt();
		}
	}
	#endregion Bullet

	#region ImageBullet
	class ImageBulletListActor : HwpSelectEditableGallaryActor
	{
		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			if (itemIndex == 0) // 없음이면 리스트에 추가하지 않는다.
				return;

			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}

	class RecentImageBulletListActor : HwpSelectEditableGallaryActor
	{
		protected override int OnGetItemIndex(ISelectEditable selectEditable)
		{
			int index = selectEditable.SelectedIndex;
			List<HwpDlgRecentManager.NumberingItem> numbering = HwpApp.RecentManager.GetNumbering(selectEditable.Id);
			return numbering[index].ItemIndexToInt();
		}

		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			if (itemIndex == 0) // 없음이면 리스트에 추가하지 않는다.
				return;

			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}
	#endregion ImageBullet

	#region MultiLevel
	/// <summary>
	/// Multi-level picks are recorded with no item-0 exclusion.
	/// </summary>
	class MultiLevelListActor : HwpSelectEditableGallaryActor
	{
		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}
	class RecentMultiLevelListActor : HwpSelectEditableGallaryActor
	{
		protected override int OnGetItemIndex(ISelectEditable selectEditable)
		{
			int index = selectEditable.SelectedIndex;
			List<HwpDlgRecentManager.NumberingItem> numbering = HwpApp.RecentManager.GetNumbering(selectEditable.Id);
			return numbering[index].ItemIndexToInt();
		}

		protected override void OnSetRecentIndex(string id, int groupIndex, int itemIndex)
		{
			HwpApp.RecentManager.AddNumbering(id, groupIndex, itemIndex, HwpDef.MaxRecentNumberingCount);
		}
	}
	#endregion

	/// <summary>
	/// Applies the color change with null in place of a color value.
	/// </summary>
	class TextMarkerColorNoneActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpFrameWidgetEventHandleHelper.OnColorChange(frame.FrameProxy, null, this.ActionId);

			return true;
		}
	}

	/// <summary>
	/// Applies the picker's current color for this action id, then adds it to the recent colors.
	/// </summary>
	class HwpFrameColorPickerActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			ColorPicker colorPicker = args.Sender as ColorPicker;
			if (colorPicker == null)
				return false;

			HwpFrameWidgetEventHandleHelper.OnColorChange(frame.FrameProxy, colorPicker.CurrentColor.Argb, this.ActionId);

			string id = colorPicker.Id;
			// The recent color is keyed by the picker's Id, falling back to its command name when
			// the Id is null or empty.
			if (String.IsNullOrEmpty(id))
				id = colorPicker.CommandRef.Name;
			HwpApp.RecentManager.AddColor(HwpApp.PathManager.AppName, colorPicker.CurrentColor, ControlDef.MaxRecentColor, id);

			return true;
		}
	}

	/// <summary>
	/// These pickers differ only by type; each inherits the apply-and-record behaviour unchanged.
	/// </summary>
	class TextFillColorListActor : HwpFrameColorPickerActor { }
	class OutlineColorListActor : HwpFrameColorPickerActor { }
	class FillColorListActor : HwpFrameColorPickerActor { }
	class TextMarkerColorListActor : HwpFrameColorPickerActor { }
	class UnderlineColorListActor : HwpFrameColorPickerActor { }
	class StrikeOutColorListActor : HwpFrameColorPickerActor { }

	/// <summary>
	/// Template for set-based actions: fill the default set, let OnModify adjust it, then execute
	/// only if OnPopupDlg approves.
	/// </summary>
	abstract class HwpModifySetActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;

			// 커맨드액션을 한다.
			HncAction action = null;
			HncParameterSet set = null;
			bool bResult = true;
			// An ActionId of -1 skips all of this and returns true.
			if (this.ActionId != -1)
			{
				action = HwpActionManager.GetInstance().CreateAction(this.ActionId);
				if (action == null)
					return false;

				set = new HncParameterSet(action.GetSetId());
				bResult = action.GetDefault(set);

				if (bResult)
				{
					this.OnModify(args, set);
					// A declined dialog leaves bResult true from GetDefault, so the run reports
					// true without executing.
					if (OnPopupDlg(action, set) == true)
					{
						bResult = action.Execute(set);
					}
				}

				action.Dispose();
				set.Dispose();
			}
			return bResult;
		}

		protected virtual void OnModify(RunEventArgs args, HncParameterSet set)
		{
		}

		protected virtual bool OnPopupDlg(HncAction action, HncParameterSet set)
		{
			// The default approves only when PopupDlg returns the Success code; an override can
			// skip the dialog by returning true.
			return (action.PopupDlg(set) == (int)HwpDef.HwpActionResult.Success);
		}
	}
}
