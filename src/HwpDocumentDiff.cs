/*
 * Drives three native document views through WPF scroll bars: origin (left view), target (right
 * view) and merged. The native views report their ranges through SetScrollInfo, which updates the
 * matching bar and caches the raw values. The bar event handlers send commands back to the native
 * views. When IsSyncScrolling is on, origin and target scrolling is mirrored, and vertical thumb
 * drags are rescaled by page size using those cached values. Per-bar TickCounters thin out
 * thumb-drag events. The other layout-manager members return fixed answers or delegate to the
 * owned HwpCompManager, which Dispose releases.
 */
using Hwp.Dlg;
using HwpAppModule;
using HwpEngineWrapper;
using System;
using System.Windows.Controls;

namespace Hwp
{
	/// <summary>
	/// A cyclic counter: Tick returns 0, 1, up to Max, then starts again at 0. With Max 1 the calls
	/// return 0, 1, 0, 1, so a caller that acts only on 0 handles every second call.
	/// </summary>
	internal class TickCounter
	{
		private int Cur;
		private int Max = 1;

		public TickCounter(int max)
		{
			Max = max;
		}

		public int Tick()
		{
			if (Cur > Max)
				Cur = 0;
			return Cur++;
		}
	}

	public class HwpDocumentDiff : Hnc.Controls.Views.DocumentDiff, IHwpFrameLayoutManager
	{
		private int docCount = 1;
		private ScrollInfo curOriginVertScrollInfo = null;
		private ScrollInfo curOriginHorzScrollInfo = null;
		private ScrollInfo curTargetVertScrollInfo = null;
		private ScrollInfo curTargetHorzScrollInfo = null;
		private ScrollInfo curMergedVertScrollInfo = null;
		private ScrollInfo curMergedHorzScrollInfo = null;

		/// <summary>
		/// One counter per bar. A ThumbTrack event is processed only when its counter returns 0, so
		/// with Max 1 every second drag event is dropped. Other scroll event types never tick the
		/// counter.
		/// </summary>
		private TickCounter OriginVertScrollTickCounter = new TickCounter(1);
		private TickCounter OriginHorzScrollTickCounter = new TickCounter(1);
		private TickCounter TargetVertScrollTickCounter = new TickCounter(1);
		private TickCounter TargetHorzScrollTickCounter = new TickCounter(1);
		private TickCounter MergedVertScrollTickCounter = new TickCounter(1);
		private TickCounter MergedHorzScrollTickCounter = new TickCounter(1);

		private HwpCompManager compManager;
		private HwpAppCompView activeView;

		private bool disposed;

		/// <summary>
		/// Starts in split view mode with synchronized scrolling on and one document counted, and
		/// wires all six scroll bar events.
		/// </summary>
		public HwpDocumentDiff(HwpCompManager compManager)
			: base(HwpApp.ControlEngine)
		{
			ViewMode = HwpDef.ViewAreaMode.ModeSplit;
			this.compManager = compManager;
			OriginDocHorizScrolling += OnOriginDocHorizScrolling;
			OriginDocVertScrolling += OnOriginDocVertScrolling;
			TargetDocHorizScrolling += OnTargetDocHorizScrolling;
			TargetDocVertScrolling += OnTargetDocVertScrolling;
			MergedDocHorizScrolling += OnMergedDocHorizScrolling;
			MergedDocVertScrolling += OnMergedDocVertScrolling;
			IsSyncScrolling = true;
			docCount = 1;
		}

		/// <summary>
		/// This object owns compManager and disposes it during managed disposal, before base
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if (disposing)
				compManager.Dispose();

			base.Dispose(disposing);
			disposed = true;
		}

		/// <summary>
		/// The merged view scrolls on its own and is never mirrored to the other views.
		/// </summary>
		private void OnMergedDocVertScrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			if (e.ScrollEventType == System.Windows.Controls.Primitives.ScrollEventType.ThumbTrack)
				if (MergedVertScrollTickCounter.Tick() != 0)
					return;

			var command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			var pos = (int)e.NewValue;

			compManager.OnGetMergeView().OnVScroll(command, pos);

			e.Handled = true;
		}

		private void OnMergedDocHorizScrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			if (e.ScrollEventType == System.Windows.Controls.Primitives.ScrollEventType.ThumbTrack)
				if (MergedHorzScrollTickCounter.Tick() != 0)
					return;

			var command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			var pos = (int)e.NewValue;

			compManager.OnGetMergeView().OnHScroll(command, pos);

			e.Handled = true;
		}

		/// <summary>
		/// Scrolls the right view first. When syncing, it then moves the left view to a matching
		/// position.
		/// </summary>
		private void OnTargetDocVertScrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			if (e.ScrollEventType == System.Windows.Controls.Primitives.ScrollEventType.ThumbTrack)
				if (TargetVertScrollTickCounter.Tick() != 0)
					return;

			var command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			var pos = (int)e.NewValue;

			compManager.OnGetRightView().OnVScroll(command, pos);

			if (IsSyncScrolling)
			{
				if (command == HwpFrameDefine.SCROLL_THUMBTRACK)
				{
					// This needs SetScrollInfo to have cached vertical info for both views and a
					// nonzero target.nPage before the first synced thumb drag.
					var target = curTargetVertScrollInfo;
					var origin = curOriginVertScrollInfo;

					// The drag distance is scaled by the ratio of page sizes. Example: target nPos
					// 100, dragged to 130, target nPage 60, origin nPage 40 gives diff 30 and
					// diff2 30*40/60 = 20, so origin moves to its nPos + 20.
					int diff = pos - target.nPos;
					int diff2 = (diff * origin.nPage) / target.nPage;

					// A forward drag that rounds to 0 (for example 1*40/60) still moves the other
					// view by 1. Backward moves truncate toward zero with no such minimum, so -1
					// gives 0.
					if ((0 < diff) && (diff2 == 0))
						diff2 = 1;

					pos = origin.nPos + diff2;
				}

				compManager.OnGetLeftView().OnVScroll(command, pos);

				if (command == HwpFrameDefine.SCROLL_THUMBTRACK)
					compManager.OnGetLeftView().RefreshScrollBar();
			}

			e.Handled = true;
		}

		private void OnTargetDocHorizScrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			if (e.ScrollEventType == System.Windows.Controls.Primitives.ScrollEventType.ThumbTrack)
				if (TargetHorzScrollTickCounter.Tick() != 0)
					return;

			var command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			var pos = (int)e.NewValue;

			compManager.OnGetRightView().OnHScroll(command, pos);

			// Horizontal sync sends the same position to the other view without scaling.
			if (IsSyncScrolling)
				compManager.OnGetLeftView().OnHScroll(command, pos);

			e.Handled = true;
		}

		private static int lastpos = 0;
		/// <summary>
		/// The same as OnTargetDocVertScrolling with the roles swapped: the left view is driven and
		/// the right view follows.
		/// </summary>
		private void OnOriginDocVertScrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			if (e.ScrollEventType == System.Windows.Controls.Primitives.ScrollEventType.ThumbTrack)
				if (OriginVertScrollTickCounter.Tick() != 0)
					return;

			var command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			var pos = (int)e.NewValue;

			compManager.OnGetLeftView().OnVScroll(command, pos);

			if (IsSyncScrolling)
			{
				if (command == HwpFrameDefine.SCROLL_THUMBTRACK)
				{
					var origin = curOriginVertScrollInfo;
					var target = curTargetVertScrollInfo;

					int diff = pos - origin.nPos;
					int diff2 = (diff * target.nPage) / origin.nPage;

					if ((0 < diff) && (diff2 == 0))
						diff2 = 1;

					pos = target.nPos + diff2;
				}

				compManager.OnGetRightView().OnVScroll(command, pos);

				if (command == HwpFrameDefine.SCROLL_THUMBTRACK)
					compManager.OnGetRightView().RefreshScrollBar();
			}

			lastpos = pos;
			e.Handled = true;
		}

		private void OnOriginDocHorizScrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			if (e.ScrollEventType == System.Windows.Controls.Primitives.ScrollEventType.ThumbTrack)
				if (OriginHorzScrollTickCounter.Tick() != 0)
					return;

			var command = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			var pos = (int)e.NewValue;

			compManager.OnGetLeftView().OnHScroll(command, pos);

			if (IsSyncScrolling)
				compManager.OnGetRightView().OnHScroll(command, pos);

			e.Handled = true;
		}

		/// <summary>
		/// Sends the same wheel message to both views and does nothing when sync is off.
		/// HwpCompViewHost calls this only for non-merged, non-Shift wheels.
		/// </summary>
		public void OnSyncMouseWheel(IntPtr wParam, IntPtr lParam)
		{
			if (IsSyncScrolling)
			{
				compManager.OnGetLeftView().OnMouseWheel(wParam, lParam);
				compManager.OnGetRightView().OnMouseWheel(wParam, lParam);
			}
		}

		public Hwp.Dlg.HwpDef.ViewAreaMode ViewMode
		{
			get;
			set;
		}

		/// <summary>
		/// This layout has no tabs or splits of its own, so these members return constants and the
		/// split and merge calls do nothing.
		/// </summary>
		public int SelectedIndex
		{
			get
			{
				return 0;
			}
			set
			{ }
		}

		public void SplitRow()
		{ }

		public void SplitColumn()
		{ }

		public void MergeRow()
		{ }

		public void MergeColumn()
		{ }

		public Hwp.Dlg.HwpDef.SplitViewState SplitState
		{
			get
			{ return Hwp.Dlg.HwpDef.SplitViewState.None; }
			set
			{ }
		}

		public IHwpAppView ActiveView
		{
			get { return activeView; }
			// A view that is not an HwpAppCompView leaves activeView null, but compManager still
			// receives the value as given.
			set
			{
				activeView = value as HwpAppCompView;
				compManager.FrameActiveView = value;
			}
		}

		/// <summary>
		/// Converts Win32-style scroll info to a WPF bar, where Maximum is the highest
		/// top-of-viewport value. Example: nMin 0, nMax 1000, nPage 200 gives Maximum 800,
		/// ViewportSize 200 and Value nPos.
		/// </summary>
		public void SetScrollInfo(IHwpAppView appView, int bar, ScrollInfo scInfo)
		{
			HwpAppCompView originView = appView as HwpAppCompView;
			if (null == originView)
				return;

			var scrollBarInfo = GetScrollBarInfo(originView.Type, bar);

			if (scrollBarInfo == null)
				return;

			scrollBarInfo.Minimum = scInfo.nMin;
			scrollBarInfo.Maximum = scInfo.nMax - scInfo.nPage;
			// A negative page keeps the bar's current viewport size.
			scrollBarInfo.ViewportSize = ((scInfo.nPage >= 0) ? scInfo.nPage : scrollBarInfo.ViewportSize);

			scrollBarInfo.Value = scInfo.nPos;

			// The modified info is written back through the property setter for that view and bar.
			SetScrollBarInfo(scrollBarInfo, originView.Type, bar);

			// The caller's object is cached for later thumb-drag rescaling. A view type that is
			// not origin, target or merge still updates the merged bar but caches nothing.
			if (HwpFrameDefine.BAR_VERT == bar)
			{
				if (HwpFrameDefine.DOC_ORIGIN == originView.Type)
					curOriginVertScrollInfo = scInfo;
				else if (HwpFrameDefine.DOC_TARGET == originView.Type)
					curTargetVertScrollInfo = scInfo;
				else if (HwpFrameDefine.DOC_MERGE == originView.Type)
					curMergedVertScrollInfo = scInfo;
			}
			else
			{
				if (HwpFrameDefine.DOC_ORIGIN == originView.Type)
					curOriginHorzScrollInfo = scInfo;
				else if (HwpFrameDefine.DOC_TARGET == originView.Type)
					curTargetHorzScrollInfo = scInfo;
				else if (HwpFrameDefine.DOC_MERGE == originView.Type)
					curMergedHorzScrollInfo = scInfo;
			}
		}

		/// <summary>
		/// Copies the cached fields into the caller's object. That object is left unchanged if the
		/// view is not an HwpAppCompView or nothing is cached yet.
		/// </summary>
		public void GetScrollInfo(IHwpAppView appView, int bar, ScrollInfo scInfo)
		{
			HwpAppCompView originView = appView as HwpAppCompView;
			if (null == originView)
				return;

			ScrollInfo info = null;

			if (HwpFrameDefine.BAR_VERT == bar)
			{
				if (HwpFrameDefine.DOC_ORIGIN == originView.Type)
					info = curOriginVertScrollInfo;
				else if (HwpFrameDefine.DOC_TARGET == originView.Type)
					info = curTargetVertScrollInfo;
				else if (HwpFrameDefine.DOC_MERGE == originView.Type)
					info = curMergedVertScrollInfo;
			}
			else
			{
				if (HwpFrameDefine.DOC_ORIGIN == originView.Type)
					info = curOriginHorzScrollInfo;
				else if (HwpFrameDefine.DOC_TARGET == originView.Type)
					info = curTargetHorzScrollInfo;
				else if (HwpFrameDefine.DOC_MERGE == originView.Type)
					info = curMergedHorzScrollInfo;
			}

			if (info == null)
				return;

			scInfo.nMin = info.nMin;
			scInfo.nMax = info.nMax;
			scInfo.nPage = info.nPage;
			scInfo.nPos = info.nPos;
		}

		/// <summary>
		/// Any type other than origin or target maps to the merged bars.
		/// </summary>
		private Hnc.Controls.Widgets.ScrollBarInfo GetScrollBarInfo(int type, int bar)
		{
			if (HwpFrameDefine.BAR_VERT == bar)
			{
				switch (type)
				{
					case HwpFrameDefine.DOC_ORIGIN:
						return OriginDocVertScrollBarInfo;
					case HwpFrameDefine.DOC_TARGET:
						return TargetDocVertScrollBarInfo;
					default:
						return MergedDocVertScrollBarInfo;
				}
			}
			else
			{
				switch (type)
				{
					case HwpFrameDefine.DOC_ORIGIN:
						return OriginDocHorizScrollBarInfo;
					case HwpFrameDefine.DOC_TARGET:
						return TargetDocHorizScrollBarInfo;
					default:
						return MergedDocHorizScrollBarInfo;
				}
			}
		}

		private void SetScrollBarInfo(Hnc.Controls.Widgets.ScrollBarInfo sb, int type, int bar)
		{
			if (HwpFrameDefine.BAR_VERT == bar)
			{
				switch (type)
				{
					case HwpFrameDefine.DOC_ORIGIN:
						OriginDocVertScrollBarInfo = sb;
						break;
					case HwpFrameDefine.DOC_TARGET:
						TargetDocVertScrollBarInfo = sb;
						break;
					default:
						MergedDocVertScrollBarInfo = sb;
						break;
				}
			}
			else
			{
				switch (type)
				{
					case HwpFrameDefine.DOC_ORIGIN:
						OriginDocHorizScrollBarInfo = sb;
						break;
					case HwpFrameDefine.DOC_TARGET:
						TargetDocHorizScrollBarInfo = sb;
						break;
					default:
						MergedDocHorizScrollBarInfo = sb;
						break;
				}
			}
		}

		/// <summary>
		/// Ignores every argument: it deletes compManager's temp file, sets DocCount to 0 and
		/// always returns true.
		/// </summary>
		public bool CloseActiveTab(bool updateTitle = true, bool askSave = true, bool closeFrame = false, HwpDocumentTabItem tabItem = null)
		{
			compManager.DeleteTempFile();
			docCount = 0;
			return true;
		}

		public HwpAppModule.HwpAppDocProxy GetActiveDocument()
		{
			if (ActiveView == null)
				return null;
			return ActiveView.GetDocument();
		}

		public void SetVisibleRuler(Hwp.Dlg.HwpDef.Orientation orientation, bool visible)
		{ }

		/// <summary>
		/// With no active view, the rulers are reported as visible.
		/// </summary>
		public bool IsVisibleRuler(Hwp.Dlg.HwpDef.Orientation orientation)
		{
			if (ActiveView == null)
				return true;
			return ActiveView.IsRulerVisible(orientation);
		}

		/// <summary>
		/// The flag is ignored; every update is delegated to compManager.
		/// </summary>
		public override void Update(int flag)
		{
			compManager.Update();
		}

		public void OnIdle()
		{
			if (activeView != null)
				activeView.OnIdle();
		}

		public void MergeMemo()
		{ }

		public void SplitMemo()
		{ }

		public HwpAppDocProxy ActiveAppDocProxy
		{
			get
			{
				if (activeView == null)
					return null;
				return activeView.GetDocument();
			}
		}

		public HwpDocumentTab DocTab
		{
			get { return null; }
		}

		public HwpDocumentDiff DocDiff
		{
			get { return this; }
		}

		/// <summary>
		/// This is 1 from construction until CloseActiveTab sets it to 0.
		/// </summary>
		public int DocCount
		{
			get { return docCount; }
		}
	}
}
