/*
 * These are gallery actors that turn a pick in a gallery or picker into an engine action. The
 * shape actors look up an action id in the gallery manager by group and item. They read the
 * sub-item value whenever the command type is not Default. EnableDrawModeActor forces draw mode,
 * then runs the action with or without a linked parameter set, and records the pick as recent. The
 * equation actors supply script text through OnGetParameterSet. The table actor builds a table
 * from the row and column counts its picker sends, and the text-art actor adds nothing to its
 * base.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Threading;

using Hnc.Office;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Controls.Manager;
using Logger = Hnc.Util.Logger;

using Hnc.Office.Controls.Widgets;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;


using EqMacro;

namespace Hwp.Actor
{
	class InsertShapeListActor : HwpSelectEditableGallaryActor
	{
		// 도형/글상자 Actor
		public CommandType commandType = CommandType.Default;

		/// <summary>
		/// A null argument set fails at once; otherwise the run's command type is stored before the
		/// base run takes over.
		/// </summary>
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
			{
				return false;
			}

			commandType = args.CommandType;

			return base.OnRun(args);
		}

		protected override int OnGetActionId(int groupIndex, int itemIndex)
		{
			int groupCount = HwpGallaryManager.Instance.GetGroupCount(ActionId);
			int actionId = -1;

			if (groupIndex < 0 || groupIndex > groupCount)
				return -1;

			// The choice between item value and sub-item value depends only on commandType.
			if (IsMultiInsertMode(groupIndex, itemIndex) == false)
			{
				actionId = HwpGallaryManager.Instance.GetItemValue(ActionId, groupIndex, itemIndex);
			}
			else
			{
				// 수직,수평 글상자, 수직,수평 캡션 글상자, 글상자/양식보기, Connector, 그리기개체/마우스를 이용한 도형삽입
				actionId = HwpGallaryManager.Instance.GetSubItemValue(ActionId, groupIndex, itemIndex);
			}

			return actionId;
		}

		/// <summary>
		/// The group and item indexes are not consulted; only the stored command type decides.
		/// </summary>
		private bool IsMultiInsertMode(int groupIndex, int itemIndex)
		{
			if (commandType == CommandType.Default)
			{
				return false;
			}

			return true;
		}
	}

	class EnableDrawModeActor : InsertShapeListActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
			{
				return false;
			}

			// This is forced before OnGetActionId runs below, so the action id here always comes
			// from the sub-item value.
			commandType = CommandType.HWPDrawMode;
			HwpFrame currentFrame = HwpFrameManager.Instance.Current;
			if (currentFrame == null)
			{
				return false;
			}

			// The second added-data slot must hold an object that is both a Widget and an
			// IMultiSelectEditable, or the run fails.
			Widget widget = args.AddedDatas[1] as Widget;
			if (widget == null)
			{
				return false;
			}

			IMultiSelectEditable multiSelect = args.AddedDatas[1] as IMultiSelectEditable;
			if (multiSelect == null)
			{
				return false;
			}

			int groupIndex = OnGetGroupIndex(multiSelect);
			int itemIndex = multiSelect.ExecuteIndex;
			if (groupIndex == -1 || itemIndex == -1)
			{
				return false;
			}

			int linkedActionSetID = HwpGallaryManager.Instance.GetLinkedActionSetId(ActionId);
			int actionId = OnGetActionId(groupIndex, itemIndex);
			HncParameterSet set = null;
			HncAction action = null;

			// Zero means the gallery entry has no action to run.
			if (actionId == 0)
			{
				return false;
			}

			// With a linked parameter set, the action is created and filled with its defaults,
			// then adjusted by OnGetParameterSet for this group and item, then executed, and both
			// objects are disposed. Without one, the action runs directly by id.
			if (linkedActionSetID != 0)
			{
				action = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(actionId);
				if (action == null)
				{
					return false;
				}

				set = new HncParameterSet(linkedActionSetID);
				if (set != null)
				{
					bool ret = action.GetDefault(set);
					if (ret)
					{
						OnGetParameterSet(ref set, groupIndex, itemIndex);
						if (ret)
						{
							action.Execute(set);
						}
					}

					set.Dispose();
				}

				action.Dispose();
			}
			else
			{
				HwpActionManager.GetInstance().DoAction(actionId);
			}

			OnSetRecentIndex(multiSelect.Id, groupIndex, itemIndex);
			// The pick is recorded under the gallery's id before the selection is reset to -1.
			multiSelect.SelectedIndex = -1;

			return true;
		}
	}
	
	class InsertEquationListActor : HwpSelectEditableGallaryActor
	{
		// 각 카테고리에 해당하는 String Resource를 헬퍼 String 배열로 표출
		private string[] eqScriptResource = new string[]{ "IDS_EQUATION_BASICS_SCRIPT_",
			"IDS_EQUATION_EXPONENTS_SCRIPT_",
			"IDS_EQUATION_GEOMETRIC_SCRIPT_",
			"IDS_EQUATION_MISC_SCRIPT_" };
		
		protected override bool OnGetParameterSet(ref HncParameterSet set, int groupIndex, int itemIndex)
		{
			// Only the groups that have a script-resource prefix in the array above are accepted.
			if (groupIndex < 0 || groupIndex >= eqScriptResource.Length)
			{
				return false;
			}
			
			if (itemIndex < 0)
			{
				return false;
			}
			
			// 계열별 String Resource를 갖고 와서 수식 스크립트로 설정
			string sqtName = eqScriptResource[groupIndex] +  itemIndex.ToString("D2");
			string str = HwpApp.StringManager.GetString(sqtName);
			
			// The script text goes into the same parameter item that InsertEquationMacroListActor
			// fills.
			set.SetString(17508, str);
			
			return true;
		}
	}
	
	class InsertEquationMacroListActor : HwpSelectEditableGallaryActor
	{
		protected override bool OnGetParameterSet(ref HncParameterSet set, int groupIndex, int itemIndex)
		{
			// Macros are accepted only from gallery group 4, and the item index selects a stored
			// macro script by position.
			if (groupIndex != 4)
			{
				return false;
			}
			
			if (itemIndex < 0)
			{
				return false;
			}
			
			string script = EqMacroManager.Instance.GetScriptAt(itemIndex);
			if (script == null)
			{
				// With no script at that position, the set is left untouched and failure is
				// reported.
				return false;
			}
			
			set.SetString(17508, script);
			
			return true;
		}
	}
	
	class InsertTextArtListActor : HwpSelectEditableGallaryActor
	{
	}
	
	class InsertTableRowColActor : HwpFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			// 표만들기 UI에서 주어진 행열 만큼 표 생성
			RowCol rowCol = args.Sender as RowCol;
			// Only a RowCol sender carries the counts, and any other sender does nothing.
			if (rowCol == null)
				return false;

			HwpUIHelper uiHelper = HwpFrameManager.Instance.Current.GetUIHelper();

			// The counts pass unchanged to the current frame's UI helper, and its result becomes
			// the run's result.
			return uiHelper.TableCreateRowCol(rowCol.RowCount, rowCol.ColCount);
		}
	}
}
