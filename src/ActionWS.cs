/*
 * Shows the action history as a clickable list and keeps it in step with the history engine.
 * OnInitialized resolves the frame and finds the list and four buttons. It wires their Commanding
 * handlers and only then registers the workspace as a site of HwpActionHistoryCli. Button handlers
 * push sort settings, clear requests or an action to execute into the engine. The engine calls
 * Update(ActionHistoryUpdateInfo) back, and that call re-checks the sort buttons and rebuilds or
 * extends the list. Dispose unregisters the site.
 */
using System;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;

namespace Hwp
{
	/// <summary>
	/// 실행 기록 워크스페이스 클래스입니다.
	/// </summary>
	public class ActionWS : WorkspaceItem, IHwpActionHistorySiteCli
	{

		#region Private-Member

		/// <summary>
		/// Resolved in OnInitialized and cleared in Dispose. EnableCtrls and list_Commanding
		/// dereference it, so they rely on initialization having run.
		/// </summary>
		private HwpFrame Frame { get; set; }

		private List list;
		private Button sortByTime;
		private Button sortByFrequency;
		private Button reverseSort;
		private Button clearActionList;
		private bool disposed;

		#endregion

		#region Constructor/Destructor

		/// <summary>
		/// 기본 생성자입니다.
		/// </summary>
		public ActionWS()
			: base(HwpApp.ControlEngine)
		{
			// Starts as an empty object so the first history callback can read its flag without a
			// null check.
			UpdateInfo = new ActionHistoryUpdateInfo();
			// Named controls can only be found once the workspace is initialized, so all lookups
			// and wiring wait for this event.
			Initialized += new EventHandler(OnInitialized);
		}

		private void OnInitialized(object sender, EventArgs e)
		{
			// 프레임 설정과 버튼에 핸들을 연결한다.
			Frame = HwpFrameManager.Instance.Get(WorkspaceManager.frameWindow);

			list = Find("IDC_ActionList", true) as List;
			sortByTime = Find("IDC_SortByTime", true) as Button;
			sortByFrequency = Find("IDC_SortByFrequency", true) as Button;
			reverseSort = Find("IDC_ReverseSort", true) as Button;
			clearActionList = Find("IDC_ClearActionList", true) as Button;

			// Text the list shows while it holds no items.
			list.SetNoList(HwpApp.StringManager.GetString("IDS_NOLIST_WS_ACTION"));
			list.Commanding += new EventHandler(list_Commanding);
			sortByTime.Commanding += new EventHandler(sortByTime_Commanding);
			sortByFrequency.Commanding += new EventHandler(sortByFrequency_Commanding);
			reverseSort.Commanding += new EventHandler(reverseSort_Commanding);
			clearActionList.Commanding += new EventHandler(clearActionList_Commanding);
			// Registered last, so history callbacks only arrive after every control field and
			// handler is in place.
			HwpActionHistoryCli.Instance.AddSite(this);
		}

		#endregion

		#region Operation Methods

		/// <summary>
		/// 컨트롤을 활성화, 비활성화 시킵니다.
		/// </summary>
		private void EnableCtrls()
		{
			// Read-only documents disable the list and all buttons; writable ones enable them
			// again.
			HwpAppModule.HwpAppDocProxy hwpDoc = Frame.GetActiveDocument();
			bool isReadOnly = HwpFrameUtil.IsReadOnly(hwpDoc);

			if (list != null)
			{
				list.IsEnabled = !isReadOnly;
			}
			if (sortByTime != null)
			{
				sortByTime.IsEnabled = !isReadOnly;
			}
			if (sortByFrequency != null)
			{
				sortByFrequency.IsEnabled = !isReadOnly;
			}
			if (reverseSort != null)
			{
				reverseSort.IsEnabled = !isReadOnly;
			}
			if (clearActionList != null)
			{
				clearActionList.IsEnabled = !isReadOnly;
			}
		}

		/// <summary>
		/// Runs the clicked entry again. Tag holds the action id stored by InsertItem. A marker is
		/// taken from the active view, passed to Execute, then disposed.
		/// </summary>
		private void list_Commanding(object sender, EventArgs e)
		{
			if (list.SelectedIndex >= 0)
			{
				int id = (int)list.SelectedItem.Tag;

				HwpAppModule.IHwpAppViewCli hwpView = Frame.LayoutManager.ActiveView.GetNative();

				HwpMarker marker = hwpView.GetMarker();

				HwpActionHistoryCli.Instance.Execute(id, marker);

				marker.Dispose();
			}
		}

		private void clearActionList_Commanding(object sender, EventArgs e)
		{
			string title = HwpApp.StringManager.GetString("IDS_VIEW_ACTIONHISTORY");
			// An empty list shows an information message instead of asking for confirmation.
			if (list.ItemsCount > 0)
			{
				int nResult = HwpApp.Framework.WarningMessageUsingKey("IDS_ACTHIS_DELETE_ALL_QUESTION", "IDS_VIEW_ACTIONHISTORY");
				// Only an explicit Yes clears the engine's history.
				if (nResult == Consts.IDYES)
				{
					HwpActionHistoryCli.Instance.RemoveAllActions();
				}
			}
			else
			{
				HwpApp.Framework.InfoMessageUsingKey("IDS_WSINFOMSG_ACTION_DELETE", "IDS_VIEW_ACTIONHISTORY");
			}
		}

		private void reverseSort_Commanding(object sender, EventArgs e)
		{
			if (list.ItemsCount > 0)
			{
				// The button's checked state is sent as is; a null state counts as false.
				if (reverseSort.IsChecked == true)
				{
					HwpActionHistoryCli.Instance.SetSortReverse(true);
				}
				else
				{
					HwpActionHistoryCli.Instance.SetSortReverse(false);
				}
			}
			else
			{
				HwpApp.Framework.InfoMessageUsingKey("IDS_WSINFOMSG_ACTION_REVERSE", "IDS_VIEW_ACTIONHISTORY");
			}
		}

		private void sortByFrequency_Commanding(object sender, EventArgs e)
		{
			if (list.ItemsCount > 0)
			{
				// The sort type goes to the engine, and the button is checked explicitly.
				HwpActionHistoryCli.Instance.SetSortType((int)SortType.TYPE_COUNT);
				sortByFrequency.IsChecked = true;
			}
			else
			{
				// With nothing to sort, no engine call is made, but the buttons are still forced
				// to frequency checked and time unchecked.
				HwpApp.Framework.InfoMessageUsingKey("IDS_WSINFOMSG_ACTION_COUNT", "IDS_VIEW_ACTIONHISTORY");

				if (sortByFrequency.IsChecked == false)
				{
					sortByFrequency.IsChecked = !sortByFrequency.IsChecked;
				}

				sortByTime.IsChecked = !sortByFrequency.IsChecked;
			}
		}

		private void sortByTime_Commanding(object sender, EventArgs e)
		{
			if (list.ItemsCount > 0)
			{
				HwpActionHistoryCli.Instance.SetSortType((int)SortType.TYPE_DATE);
				sortByTime.IsChecked = true;
			}
			else
			{
				HwpApp.Framework.InfoMessageUsingKey("IDS_WSINFOMSG_ACTION_TIME", "IDS_VIEW_ACTIONHISTORY");
				// Mirror of the frequency case: time ends checked and frequency unchecked.
				if (sortByTime.IsChecked == false)
				{
					sortByTime.IsChecked = !sortByTime.IsChecked;
				}
				sortByFrequency.IsChecked = !sortByTime.IsChecked;
			}
		}

		#endregion

		#region IHwpActionHistorySite - States/Methods/Events

		/// <summary>
		/// Flag bit 1 makes the controls re-evaluate read-only state.
		/// </summary>
		public override void Update(int flag)
		{
			base.Update(flag);

			if (Updater.UpdateFlag.IsContain(flag, 1))
			{
				EnableCtrls();
			}
		}

		/// <summary>
		/// Guarded by disposed, so repeat calls do nothing. The site is removed only on explicit
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (true == disposed)
			{
				return;
			}

			if (true == disposing)
			{
				HwpActionHistoryCli.Instance.RemoveSite(this);
				Frame = null;
			}

			base.Dispose(disposing);

			disposed = true;
		}

		/// <summary>
		/// Pending update state that carries over between history callbacks.
		/// </summary>
		private ActionHistoryUpdateInfo UpdateInfo { get; set; }

		/// <summary>
		/// A pending nonzero flag is widened to ALL, forcing a full rebuild. Otherwise the incoming
		/// object replaces the stored one.
		/// </summary>
		public void Update(ActionHistoryUpdateInfo updateInfo)
		{
			if (UpdateInfo.flag != 0)
			{
				UpdateInfo.flag |= (uint)Flags.ALL;
			}
			else
			{
				UpdateInfo = updateInfo;
			}

			// 실행 기록 정렬 방법을 바꾼 것은 UI에 반영한다.
			if ((UpdateInfo.flag & (uint)Flags.SORT_UPDATION) != 0)
			{
				// Sort state is read back from the engine, not from updateInfo. The SORT_UPDATION
				// bit is then cleared, so a sort-only update returns early below.
				if (HwpActionHistoryCli.Instance.IsSortReverse() == true)
				{
					reverseSort.IsChecked = true;
				}
				else
				{
					reverseSort.IsChecked = false;
				}
				if (HwpActionHistoryCli.Instance.GetSortType() == (int)SortType.TYPE_DATE)
				{
					sortByTime.IsChecked = true;
					sortByFrequency.IsChecked = false;
				}
				else
				{
					sortByTime.IsChecked = false;
					sortByFrequency.IsChecked = true;
				}
				UpdateInfo.flag &= ~(uint)(Flags.SORT_UPDATION);
			}

			if (UpdateInfo.flag == 0)
			{
				return;
			}

			// 실행 내역을 리스트박스에 추가/삭제 한다.
			if ((updateInfo.flag & (uint)Flags.ALL) != 0)
			{
				// Full rebuild. NextActionHistory returns an id and advances item, and the loop
				// stops when item becomes IntPtr.Zero. This branch tests the incoming updateInfo's
				// flag.
				list.RemoveAll();
				IntPtr item = HwpActionHistoryCli.Instance.EnumActionHistory();
				while (item != IntPtr.Zero)
				{
					int aid = HwpActionHistoryCli.Instance.NextActionHistory(ref item);
					InsertItem(aid);
				}
			}
			else if ((updateInfo.flag & (uint)Flags.ADDED) != 0)
			{
				// Only the single added id is inserted, using the same placement rules.
				InsertItem(updateInfo.added);
			}

			// Cleared so the next callback adopts its own update object.
			UpdateInfo.flag = 0;

			EnableCtrls();
		}

		/// <summary>
		/// Set through the site interface; not read in this class.
		/// </summary>
		public IntPtr NativeSite { get; set; }

		#endregion IHwpActionHistorySite - States/Methods/Events

		/// <summary>
		/// The caption is the action's tooltip when one exists, else the command caption. The image
		/// and the id in Tag come from the command manager.
		/// </summary>
		private void InsertItem(int aId)
		{
			string toolTip = "";

            Hnc.Controls.Data item;

            if (HwpActionManager.GetInstance().GetToolTipString(aId, ref toolTip, true, false) == true)
            {
                item = new Hnc.Controls.Data(toolTip);
            }
            else
            {
                item = new Hnc.Controls.Data(HwpCommandManager.GetCommandCaption(aId));
            }
			item.Image = HwpCommandManager.GetCommandSmallImage(aId);
			item.Tag = aId;

			// Placement depends on sort. Date order, not reversed: each item goes to index 0, so
			// enumerating ids A then B shows B above A. Date reversed: appended, A above B.
			// Frequency order is the other way round.
			if (HwpActionHistoryCli.Instance.GetSortType() == (int)SortType.TYPE_DATE)
			{
				if (HwpActionHistoryCli.Instance.IsSortReverse() == true)
				{
					list.AddItem(item);
				}
				else
				{
					list.InsertItem(0, item);
				}
			}
			else
			{
				if (HwpActionHistoryCli.Instance.IsSortReverse() == true)
				{
					list.InsertItem(0, item);
				}
				else
				{
					list.AddItem(item);
				}
			}
		}
	}
}
