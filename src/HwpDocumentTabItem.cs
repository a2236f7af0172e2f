/*
 * A document tab that owns up to four HwpAppView panes of one document (left or right, top or
 * bottom) and keeps them in a dictionary keyed by position alongside the base tab's own view
 * slots. Split and merge requests go to the shared document tab control. Its split-state callback
 * then creates or removes panes, records a SplitViewState, and passes each new pane's window
 * handle to the DRM manager. Setting ActiveView also informs the frame proxy, and focus, idle
 * work, ruler visibility and native-handle lookup are spread over the existing panes. Update sets
 * the caption colour and title from the document's modified state, and Dispose releases every pane
 * and removes the document from the frame's document manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using HwpEngineWrapper;

using Hnc.Controls;
using Hnc.Controls.Views;
using HwpAppModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp
{
	public class HwpDocumentTabItem : DocumentTabItem 
	{
		/// <summary>
		/// The tab starts unsplit, with a single pane at LeftBottom. The casts of the three skin
		/// entries throw if an entry is not a SolidColorBrush.
		/// </summary>
		public HwpDocumentTabItem(HwpFrame frame, HwpAppModule.HwpAppDocProxy doc)
			 : base(Hwp.HwpApp.ControlEngine)
		{
			this.frame = frame;
			AppDocProxy = doc;
			docTab = frame.LayoutManager.DocTab;
			views = new Dictionary<ViewPos, HwpAppView>();

			// The initial pane is built with false as the third argument, whereas every pane added
			// later by a split passes true.
			HwpAppView view = new HwpAppView(frame, doc, false);
			Caption = doc.GetTitle();
			SetView(ViewPos.LeftBottom, view);
			this.Closing += new RoutedEventHandler(OnClosing);
			SplitStateChanged += new Hnc.Controls.Native.BoolEventHandler(OnSplitStateChanged);
			modifiedCaptionColor = (SolidColorBrush)Engine.SkinManager.Dic["_DocumentTabItem.Text.Modified"];
			autoSavedCaptionColor = (SolidColorBrush)Engine.SkinManager.Dic["_DocumentTabItem.Text.Autosaved"];
			normalCaptionColor = (SolidColorBrush)Engine.SkinManager.Dic["_DocumentTabItem.Text.Normal"];
			CaptionColor = normalCaptionColor;
			
			// ActiveView is assigned last because its setter needs both frame and the view's
			// native object to be in place.
			ActiveView = view;

		}

		#region 리소스 정리
		private void UnregisterEvent() 
		{
			// Removal with a fresh delegate works because delegates compare equal when their
			// target and method match.
			this.Closing -= new RoutedEventHandler(OnClosing);
			SplitStateChanged -= new Hnc.Controls.Native.BoolEventHandler(OnSplitStateChanged);
		}
		#endregion

		#region Property
		/// <summary>
		/// Read and cleared by OnSplitStateChanged to choose the memo-list path for a row split or
		/// merge instead of the ordinary one.
		/// </summary>
		public bool MemoChanging
		{
			get;
			set;
		}

		public HwpAppModule.HwpAppDocProxy AppDocProxy
		{
			get;
			set;
		}

		public Dlg.HwpDef.SplitViewState SplitState
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// e true handles a row change and e false a column change. In each branch, the current
		/// IsRowSplitted or IsColumnSplitted value decides whether panes are removed (merge) or
		/// created (split).
		/// </summary>
		private void OnSplitStateChanged(object sender, bool e) 
		{
			if (true == e)
			{
				if (false == IsRowSplitted)
				{
					HwpDocumentTabItem item = sender as HwpDocumentTabItem;
					if (MemoChanging || item.SplitState == Dlg.HwpDef.SplitViewState.RIGHT_RIGHT_TOP)
					{// DocTab::Changing에서 LEFT_LEFT_TOP만 생성되고 DocTab::SplitRow에서 생성되는 RIGHT_RIGHT_TOP은 DocTab::SplitState에 의해 삭제하고 다시 생성됨.
						// The two panes are detached through base.RemoveView, which neither
						// disposes them nor touches the dictionary, and are then set back swapped.
						// The following RemoveView therefore disposes the former bottom pane, and
						// the former top pane remains alone at LeftBottom and receives focus.
						HwpAppView leftTopView = GetFrameView(ViewPos.LeftTop);
						HwpAppView leftBottomView = GetFrameView(ViewPos.LeftBottom);
						base.RemoveView(ViewPos.LeftTop);
						base.RemoveView(ViewPos.LeftBottom);
						SetView(ViewPos.LeftBottom, leftTopView);
						SetView(ViewPos.LeftTop, leftBottomView);
						RemoveView(ViewPos.LeftTop);
						leftTopView.FocusViewHost();
						SplitState = Dlg.HwpDef.SplitViewState.NONE;
						MemoChanging = false;
					}
					else
					{
						// LEFT_LEFT_TOP view는 SplitRow(sender로 들어오는 값)인지에 상관없이 보여지고 
						// LEFT_LEFT_TOP, LEFT_RIGHT_TOP가 보여지는 경우 Split에서 본 뷰를 제거하여 1:1형태가 되어야 함.
						RemoveView(ViewPos.LeftTop);
						SplitState = Dlg.HwpDef.SplitViewState.NONE;

						if (IsColumnSplitted)
						{
							RemoveView(ViewPos.RightTop);
							SplitState = Dlg.HwpDef.SplitViewState.LEFT_LEFT;
						}
					}
				}
				else // 다른 하나의 view가 보여지는 상태
				{
					if (MemoChanging)
					{
						// LEFT_LEFT_TOP view가 먼저 append되고 LEFT_RIGHT_TOP은 DocTab::Changing을 통해 나중에 append됨.
						HwpAppView leftTopView = new HwpAppView(frame, AppDocProxy, true);
						HwpAppView leftBottomView = GetFrameView(ViewPos.LeftBottom);
						SetView(ViewPos.LeftTop, leftTopView);
						leftBottomView.ChangeMemoListView(leftTopView);
						SplitState = Hwp.Dlg.HwpDef.SplitViewState.RIGHT_RIGHT_TOP;
						MemoChanging = false;
						HwpEngineWrapper.HwpDRMManagerCli.Instance.NotifyDocumentOpened(null, leftTopView.GetWindowHandle());
					}
					else
					{
						// LEFT_LEFT_BOTTOM view가 보여지는 경우 SplitRow(sender로 들어오는 값)인지에 상관없이 보여지는 LEFT_LEFT_TOP view와 같은 값을 가진 새로운 LEFT_LEFT_TOP view를 생성/추가
						// TwoWayAPI::GetNativeByID를 통해 SplitState property에서 LEFT_LEFT_TOP가 반환되는 상황초래.

						HwpAppView leftTopView = new HwpAppView(frame, AppDocProxy, true);
						SetView(ViewPos.LeftTop, leftTopView);
						SplitState = Hwp.Dlg.HwpDef.SplitViewState.LEFT_LEFT_TOP;
						HwpEngineWrapper.HwpDRMManagerCli.Instance.NotifyDocumentOpened(null, leftTopView.GetWindowHandle());

						// When columns are already split, a right top pane is added as well, so
						// all four slots are filled.
						if (IsColumnSplitted)
						{
							HwpAppView rightTopView = new HwpAppView(frame, AppDocProxy, true);
							SetView(ViewPos.RightTop, rightTopView);
							SplitState = Hwp.Dlg.HwpDef.SplitViewState.RIGHT_RIGHT_TOP_LEFT_RIGHT_BOTTOM;

							HwpEngineWrapper.HwpDRMManagerCli.Instance.NotifyDocumentOpened(null, rightTopView.GetWindowHandle());
						}
					}
				}
			}
			else
			{
				if (false == IsColumnSplitted)
				{
					// A column merge drops the right bottom pane, and also the right top pane when
					// rows are split, leaving LEFT_LEFT_TOP.
					RemoveView(ViewPos.RightBottom);
					SplitState = Hwp.Dlg.HwpDef.SplitViewState.NONE;
					if (IsRowSplitted)
					{
						RemoveView(ViewPos.RightTop);
						SplitState = Hwp.Dlg.HwpDef.SplitViewState.LEFT_LEFT_TOP;
					}
				}
				else
				{
					HwpAppView rightBottomView = new HwpAppView(frame, AppDocProxy, true);
					SetView(ViewPos.RightBottom, rightBottomView);
					SplitState = Hwp.Dlg.HwpDef.SplitViewState.LEFT_LEFT;
					HwpEngineWrapper.HwpDRMManagerCli.Instance.NotifyDocumentOpened(null, rightBottomView.GetWindowHandle());
					
					if (IsRowSplitted)
					{
						HwpAppView rightTopView = new HwpAppView(frame, AppDocProxy, true);
						SetView(ViewPos.RightTop, rightTopView);
						SplitState = Hwp.Dlg.HwpDef.SplitViewState.RIGHT_RIGHT_TOP_LEFT_RIGHT_BOTTOM;

						HwpEngineWrapper.HwpDRMManagerCli.Instance.NotifyDocumentOpened(null, rightTopView.GetWindowHandle());
					}
				}
			}
		}

		/// <summary>
		/// Every slot change is mirrored into the dictionary. An existing entry is overwritten
		/// without being disposed, and the cast throws for anything that is not an HwpAppView.
		/// </summary>
		public override void SetView(ViewPos viewPos, FrameworkElement view) 
		{
			base.SetView(viewPos, view);	
			views[viewPos] = (HwpAppView)view;
		}

		public HwpAppView GetFrameView(ViewPos viewPos)
		{
			HwpAppView view = null;
			// Yields null for an empty slot.
			views.TryGetValue(viewPos,out view);
			return view;
		}

		public override void RemoveView(ViewPos viewPos)
		{
			// The base slot is always cleared, but only a pane known to the dictionary is
			// disposed. The last entry in the dictionary's enumeration then becomes active; if
			// none remain, ActiveView is left unchanged.
			base.RemoveView(viewPos);
			HwpAppView view;
			if (views.TryGetValue(viewPos, out view))
			{
				view.Dispose();
				views.Remove(viewPos);
				if (views.Count > 0)
				{
					ActiveView = views.ElementAt(views.Count-1).Value;
				}
			}
		}

		public override void SetFocusedView()
		{
			// Only the tab that is currently active in the document tab moves focus.
			if (docTab.ActiveTabItem != this)
			{
				return;
			}

			if (ActiveView != null)
			{
				frame.SetActiveView(ActiveView);
				(ActiveView as HwpAppView).FocusViewHost();

				frame.Update(38);
			}
		}

		/// <summary>
		/// Ranks the panes LT, RT, LB, RB and moves to the next one, wrapping around. For example,
		/// with panes LT, LB and RB and RB active, RB has index 2 == Count-1, so LT becomes active.
		/// If ActiveView is not found, nothing changes, but focus is still reapplied.
		/// </summary>
		public void SetActiveNextPane()
		{ // 현재 활성화된 창에서 다음창(LT,RT,LB,RB)으로 포커스가 이동
			Dictionary<ViewPos, HwpAppView> orderedViews = views.OrderBy(x => ActiveViewOrder(x)).ToDictionary(x => x.Key, x => x.Value);

			for (int index = 0; index < orderedViews.Count; index++)
			{
				if (orderedViews.ElementAt(index).Value != null && orderedViews.ElementAt(index).Value == ActiveView)
				{
					if (index == views.Count-1)
					{
						ActiveView = orderedViews.ElementAt(0).Value;
						break;
					}
					else
					{
						ActiveView = orderedViews.ElementAt(index+1).Value;
						break;
					}
				}
			}
			SetFocusedView();
		}

		private void OnClosing(object sender, RoutedEventArgs e)
		{
			if (docTab != null)
			{
				// Closing is handed to the document tab for this item, and the event is marked
				// handled so it travels no further.
				docTab.CloseActiveTab(true, true, false, this);
			}
			e.Handled = true;
		}

        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated calls do nothing. The base Dispose runs even when disposing
            // is false.
            if (disposed)
            {
                return;
            }

			if (disposing)
			{
				foreach (var frameView in views)
				{
					frameView.Value.Dispose();
				}
				// The document is removed from the frame's manager after its panes are disposed,
				// and the references are dropped afterwards.
				frame.DocManager.RemoveDoc(AppDocProxy);
				views.Clear();
				UnregisterEvent();
				this.frame = null;
				this.AppDocProxy = null;
			}

            base.Dispose(disposing);
            this.disposed = true;
        }

		public IHwpAppView ActiveView
		{
			get
			{
				return activeView;
			}
			set
			{
				activeView = value;
				// value is dereferenced, so null cannot be assigned. The frame proxy is only
				// updated when the pane has a native object.
				IHwpAppViewCli cli = value.GetNative();
				if (cli != null)
				{
					this.frame.FrameProxy.SetActiveView(cli);
				}
			}
		}

		public bool IsLeftBottom(HwpAppView view)
		{
			// Compares references, so a null argument matches an empty slot.
			return view == GetFrameView(ViewPos.LeftBottom);
		}

		public bool IsLeftTop(HwpAppView view)
		{
			return view == GetFrameView(ViewPos.LeftTop);
		}

		public bool IsRightBottom(HwpAppView view)
		{
			return view == GetFrameView(ViewPos.RightBottom);
		}

		public bool IsRightTop(HwpAppView view)
		{
			return view == GetFrameView(ViewPos.RightTop);
		}

		public bool IsLeft(HwpAppView view)
		{
			return IsLeftBottom(view) || IsLeftTop(view);
		}

		public bool IsRight(HwpAppView view)
		{
			return IsRightBottom(view) || IsRightTop(view);
		}

		public bool IsTop(HwpAppView view)
		{
			return IsLeftTop(view) || IsRightTop(view);
		}

		public bool IsBottom(HwpAppView view)
		{
			return IsLeftBottom(view) || IsRightBottom(view);
		}

		public void SplitRow()
		{
			// Does nothing when rows are already split or there is no document tab; the new panes
			// are actually created later in OnSplitStateChanged.
			if (!IsRowSplitted && docTab != null)
			{
				docTab.SplitRow();
			}
		}

		public void SplitCol()
		{
			if (!IsColumnSplitted && docTab != null)
			{
				docTab.SplitColumn();
			}
		}

		public void MergeRow()
		{
			if (IsRowSplitted && docTab != null)
			{
				docTab.MergeRow();
			}
		}

		public void MergeCol()
		{
			if (IsColumnSplitted && docTab != null)
			{
				docTab.MergeColumn();
			}
		}

		public void SetVisibleRuler(Dlg.HwpDef.Orientation orientation, bool visible)
		{
			HwpAppView leftTopView = GetFrameView(ViewPos.LeftTop);
			HwpAppView leftBottomView = GetFrameView(ViewPos.LeftBottom);
			HwpAppView rightTopView = GetFrameView(ViewPos.RightTop);
			HwpAppView rightBottomView = GetFrameView(ViewPos.RightBottom);

			if (leftTopView != null)
			{
				leftTopView.SetVisibleRuler(orientation, visible);
			}

			if (leftBottomView != null)
			{
				leftBottomView.SetVisibleRuler(orientation, visible);
			}

			if (rightTopView != null)
			{
				rightTopView.SetVisibleRuler(orientation, visible);
			}

			if (rightBottomView != null)
			{
				rightBottomView.SetVisibleRuler(orientation, visible);
			}
		}

		/// <summary>
		/// flag is ignored. Hidden tabs are skipped. A modified value of 1 selects the modified
		/// colour, 2 or more the autosaved colour, and anything else the normal colour.
		/// </summary>
		public override void Update(int flag)
		{
			if (Visibility != AttrType.Visibility.VISIBLE)
			{
				return;
			}

			if (AppDocProxy.IsModified() == 1)
			{
				CaptionColor = modifiedCaptionColor;
			}
			else if (AppDocProxy.IsModified() >= 2)
			{
				CaptionColor = autoSavedCaptionColor;
			}
			else
			{
				CaptionColor = normalCaptionColor;
			}

			SetCaption(AppDocProxy.GetTitle());
		}

		public void OnIdle()
		{
			HwpAppView leftTopView = GetFrameView(ViewPos.LeftTop);
			HwpAppView leftBottomView = GetFrameView(ViewPos.LeftBottom);
			HwpAppView rightTopView = GetFrameView(ViewPos.RightTop);
			HwpAppView rightBottomView = GetFrameView(ViewPos.RightBottom);

			if (leftTopView != null)
			{
				leftTopView.OnIdle();
			}
			
			if (leftBottomView != null)
			{
				leftBottomView.OnIdle();
			}

			if (rightTopView != null)
			{
				rightTopView.OnIdle();
			}

			if (rightBottomView != null)
			{
				rightBottomView.OnIdle();
			}
		}

		private void SetCaption(string title)
		{
			// Drops the text after the last dot: "report.v2.hwp" becomes "report.v2", and a title
			// without a dot is kept whole. The constructor shows the full title until the first
			// Update.
			int lastIndex = title.LastIndexOf('.');
			if (-1 != lastIndex)
			{
				Caption = title.Substring(0, lastIndex);
			}
			else
			{
				Caption = title;
			}
		}

		/// <summary>
		/// Returns the pane whose native view matches the pointer, or null when none does.
		/// </summary>
		public HwpAppView IsContain(IntPtr pNativeAppView)
		{
			HwpAppView view = GetFrameView(ViewPos.LeftTop);
			// LeftTop > LeftBottom > RightTop > RightBottom 순으로 탐색
			if (view != null && view.IsEqual(pNativeAppView))
			{
				return view;
			}
			view = GetFrameView(ViewPos.LeftBottom);
			if (view != null && view.IsEqual(pNativeAppView))
			{
				return view;
			}
			view = GetFrameView(ViewPos.RightTop);
			if (view != null && view.IsEqual(pNativeAppView))
			{
				return view;
			}
			view = GetFrameView(ViewPos.RightBottom);
			if (view != null && view.IsEqual(pNativeAppView))
			{
				return view;
			}
			return null;
		}

		/// <summary>
		/// Ranks the top row before the bottom row and left before right; any other key ranks 3.
		/// </summary>
		private int ActiveViewOrder (KeyValuePair<ViewPos,HwpAppView> item)
		{
			// 1순위 LeftTop
			// 2순위 RightTop
			// 3순위 LeftBottom
			// 4순위 RightBottom
			if (item.Key == ViewPos.LeftTop)
			{
				return 0;
			}
			if (ViewPos.RightTop == item.Key)
			{
				return 1;
			}
			if (ViewPos.LeftBottom == item.Key)
			{
				return 2;
			}
			return 3;
		}

		#region Private Property
		private HwpFrame frame;
		/// <summary>
		/// Taken from the frame's layout manager at construction and shared by all tabs of that
		/// frame.
		/// </summary>
		private HwpDocumentTab docTab; 
		
		/// <summary>
		/// Mirrors the base class's view slots so panes can be found, disposed and ordered by
		/// position.
		/// </summary>
		private Dictionary<ViewPos, HwpAppView> views;
		private SolidColorBrush modifiedCaptionColor;
		private SolidColorBrush autoSavedCaptionColor;
		private SolidColorBrush normalCaptionColor;
		private bool disposed;

		private IHwpAppView activeView;


		#endregion
	}
}
