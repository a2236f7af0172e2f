/*
 * Actors for the style workspace panel that act on the style selected in its list. The up and down
 * actors call the active document's style manager Order twice with the same indexes, first with
 * true and then, only if that succeeds, with false, returning the second result; per the step
 * comments the first call reorders the style and the second refreshes the view's list. The delete
 * and edit actors change no style themselves: they only write the selected index, or the selected
 * style's name, into the parameter set they are handed.
 */
using System.Collections.Generic;
using System.Linq;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using HwpEngineWrapper;
using HncParameterSetModule;

namespace Hwp.Actor
{
    //------------------------------------------------------------------------
    // 현재 Documnet의 Style Workspace의 List에서 선택한 Item을 위로 이동
    //------------------------------------------------------------------------
	class StyleWSListUpActor : HwpFrameActor
	{
		/// <summary>
		/// Frame, style manager, panel and list are looked up afresh on every run, so the actor
		/// follows the current document; a missing manager, panel or list returns false.
		/// </summary>
		override protected bool OnRun(RunEventArgs args)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpStyleManagerCli manager = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
			if (manager != null)
			{
				// 1> 대상 리스트를 수집한다.
				WorkspaceManager workspaceManager = frame.FrameWindow.WorkspaceManager;
				WorkspaceItem workspace = workspaceManager.Find("IDC_WS_Style", false) as WorkspaceItem;
				if (workspace != null)
				{
					List list = workspace.Find("IDC_StyleList", true) as List;
					if (list != null)
					{
						// 2> 스타일을 순서 변경(위로) 한다.
						int selectedIndex = list.SelectedIndex;
						// Moving up passes selectedIndex - 1 as the target: a style at index 3 is
						// passed with target 2.
						if (manager.Order(true, selectedIndex, selectedIndex - 1))
						{
							// 3> 뷰도 리스트를 갱신한다.
							bool ret = manager.Order(false, selectedIndex, selectedIndex - 1);
							// The result of the list refresh, not of the reorder, decides the
							// return value.
							return ret;
						}
					}
				}
			}
			return false;
		}
	}

    //------------------------------------------------------------------------
    // 현재 Documnet의 Style Workspace의 List에서 선택한 Item을 아래로 이동
    //------------------------------------------------------------------------
	class StyleWSListDownActor : HwpFrameActor
	{
		override protected bool OnRun(RunEventArgs args)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpStyleManagerCli manager = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
			if (manager != null)
			{
				// 1> 대상 리스트를 수집한다.
				WorkspaceManager workspaceManager = frame.FrameWindow.WorkspaceManager;
				WorkspaceItem workspace = workspaceManager.Find("IDC_WS_Style", false) as WorkspaceItem;
				if (workspace != null)
				{
					List list = workspace.Find("IDC_StyleList", true) as List;
					if (list != null)
					{
						// 2> 스타일을 순서 변경(아래로) 한다.
						int selectedIndex = list.SelectedIndex;
						// Moving down passes selectedIndex + 2, not + 1: for a style at index 3
						// the target is 5. Both calls use the same pair so the style order and the
						// list stay in step.
						if (manager.Order(true, selectedIndex, selectedIndex+2))
						{
							// 3> 뷰도 리스트를 갱신한다.
							bool ret = manager.Order(false, selectedIndex, selectedIndex + 2);
							return ret;
						}
					}
				}
			}
			return false;
		}
	}

    //------------------------------------------------------------------------
    // 현재 Documnet의 Style Workspace의 List에서 선택한 Item을 삭제
    //------------------------------------------------------------------------
	class StyleWSDeleteActor : HwpModifySetActor
	{
		/// <summary>
		/// Fills the delete action's parameter set with the list's selected index; when the
		/// manager, panel or list is missing the set is left untouched.
		/// </summary>
		override protected void OnModify(RunEventArgs args, HncParameterSet set)
		{
			if (set == null) return;
			HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpStyleManagerCli manager = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
			if (manager != null)
			{
				// 1> 대상 리스트를 수집한다.
				WorkspaceManager workspaceManager = frame.FrameWindow.WorkspaceManager;
				WorkspaceItem workspace = workspaceManager.Find("IDC_WS_Style", false) as WorkspaceItem;
				if (workspace != null)
				{
					List list = workspace.Find("IDC_StyleList", true) as List;
					if (list != null)
					{
						int selectedIndex = list.SelectedIndex;
						// Writes the selected index under item 28672 with the extra argument 5,
						// exactly as the list reports it.
						set.SetInt(28672, 5, selectedIndex);
					}
				}
			}
		}
	}

    //------------------------------------------------------------------------
    // 현재 Documnet의 Style Workspace의 List에서 선택한 Item을 편집
    //------------------------------------------------------------------------
	class StyleWSEditActor : HwpModifySetActor
	{
		/// <summary>
		/// Seeds the edit action's parameter set with the selected style's name; the set is left
		/// unchanged when nothing is selected (index below 0) or the manager returns no name.
		/// </summary>
		override protected void OnModify(RunEventArgs args, HncParameterSet set)
		{
			if (set == null) return;
			HwpFrame frame = HwpFrameManager.Instance.Current;
			HwpStyleManagerCli manager = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
			if (manager != null)
			{
				// 1> 대상 리스트를 수집한다.
				WorkspaceManager workspaceManager = frame.FrameWindow.WorkspaceManager;
				WorkspaceItem workspace = workspaceManager.Find("IDC_WS_Style", false) as WorkspaceItem;
				if (workspace != null)
				{
					List list = workspace.Find("IDC_StyleList", true) as List;
					if (list != null)
					{
						int selectedIndex = list.SelectedIndex;
						if(selectedIndex >= 0)
						{
							string styleName = manager.GetStyleName(selectedIndex);
							if(styleName != null)
							{
								// The manager turns the list index into the style name, which is
								// stored under item 16385.
								set.SetString(16385, styleName);
							}
						}
					}
				}
			}
		}
	}
}
