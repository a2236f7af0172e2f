/*
 * Hosts a DistanceView in a grid with its own vertical and horizontal scroll bars, and acts as the
 * view's scroll site. Scroll bar moves are converted to engine command types and sent to the view.
 * The view pushes ranges back through SetScrollInfo, which updates the native bars and stores the
 * values for GetScrollInfo. The view is recreated when the parent changes or an update reports a
 * changed page frame.
 */
using System;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Updater;

namespace Hwp
{
	public class MasterPageWS : WorkspaceItem, IHwpViewSiteCli
	{
		Grid grid;
		DistanceView distanceView;

		// Scroll Bar
		ScrollBar vertScrollbar;
		ScrollBar horzScrollbar;

		private bool disposed = false;
		ScrollInfo curVertScrollInfo;
		ScrollInfo curHorzScrollInfo;

		HwpFrame Frame { get; set; }

		public MasterPageWS() : base(HwpApp.ControlEngine)
		{
			Initialized += OnInitialized;
			ParentChanged += OnParentChanged;
			
		}
		/// <summary>
		/// Replaces the view with a new one in cell 0,0 and lays it out at once.
		/// </summary>
		void ChangeDistanceView()
		{
			grid.Remove(distanceView);
			distanceView = new DistanceView(Frame, this, true);
			grid.Add(distanceView, 0,0,1,1, (int)(Hnc.Controls.GridFlags.FIX_SIZE));
			distanceView.UpdateLayout();
		}

		public IntPtr GetViewHandle()
		{
			if (distanceView != null)
				return distanceView.GetViewHandle();
			return IntPtr.Zero;
		}

		void OnParentChanged(object sender, EventArgs e)
		{
			ChangeDistanceView();
		}
		
		/// <summary>
		/// Detaches the scroll bars loaded from layout and re-adds them with the view: the view at
		/// row 0 column 0, the vertical bar at row 0 column 1 and the horizontal bar at row 1
		/// column 0.
		/// </summary>
		void OnInitialized(object sender, EventArgs e)
		{
			Frame = HwpFrameManager.Instance.Get(WorkspaceManager.frameWindow);

			grid = Find("IDC_MainGrid", true) as Grid;
			distanceView = new DistanceView(Frame, this, true);

			vertScrollbar = Find("IDC_VertScrollbar", true) as ScrollBar;
			horzScrollbar = Find("IDC_HorzScrollbar", true) as ScrollBar;

			distanceView.ViewSiteCli = this;
			vertScrollbar.Scroll += OnVScroll;
			horzScrollbar.Scroll += OnHScroll;

			grid.Detach(vertScrollbar);
			grid.Detach(horzScrollbar);

			grid.Add(distanceView, 0, 0, 1, 1, (int)(Hnc.Controls.GridFlags.FIX_SIZE));
			grid.Add(vertScrollbar, 0, 1, 1, 1, (int)(Hnc.Controls.GridFlags.FIX_SIZE));
			grid.Add(horzScrollbar, 1, 0, 1, 1, (int)(Hnc.Controls.GridFlags.FIX_SIZE));
		}

		void OnVScroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			int barType = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			int value = (int)e.NewValue;
			distanceView.OnVScroll(barType, value); 
			// Marking the event handled stops it at this handler.
			e.Handled = true;
		}

		void OnHScroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
		{
			int barType = HwpFrameUtil.ConvertScrollCommandType(e.ScrollEventType);
			int value = (int)e.NewValue;
			distanceView.OnHScroll(barType, value); 
			e.Handled = true;
		}

		public override void Update(int flag)
		{
            if(Visibility != Hnc.Controls.AttrType.Visibility.Visible)
                return;

			// 표시되는 페이지의 범위가 바뀌면 초기화한다
			if (Updater.UpdateFlag.IsEqual(flag, (int)UpdateFlag.PageFrameModify))
			{
				ChangeDistanceView();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if (disposing)
			{
				if (distanceView != null)
				{
					distanceView.Dispose();
				}

				this.Frame = null;
			}

			base.Dispose(disposing);
			this.disposed = true;
		}

        /// <summary>
        /// Returns the values last stored by SetScrollInfo; any bar type other than vertical reads
        /// the horizontal values.
        /// </summary>
        public void GetScrollInfo(int barType, ScrollInfo scrollInfo)
        {
            ScrollInfo info;
            if (barType == (int)ScrollMask.SCROLL_VERT)
                info = curVertScrollInfo;
            else
                info = curHorzScrollInfo;

            scrollInfo.nMin = info.nMin;
            scrollInfo.nMax = info.nMax;
            scrollInfo.nPage = info.nPage;
            scrollInfo.nPos = info.nPos;
        }

		public void SetScrollInfo(int barType, ScrollInfo scrollInfo)
		{
			System.Windows.Controls.Primitives.ScrollBar sbar;
			if (barType == (int)ScrollMask.SCROLL_VERT)
				sbar = this.vertScrollbar.GetNativeImpl() as System.Windows.Controls.Primitives.ScrollBar;
			else
				sbar = this.horzScrollbar.GetNativeImpl() as System.Windows.Controls.Primitives.ScrollBar;

			sbar.Minimum = scrollInfo.nMin;
			// Maximum is the highest thumb position, so the page is subtracted: nMin 0, nMax 1000
			// and nPage 200 give 0 to 800 with a 200-unit viewport. A negative page keeps the
			// current viewport.
			sbar.Maximum = scrollInfo.nMax - scrollInfo.nPage;
			sbar.ViewportSize = (scrollInfo.nPage >= 0) ? scrollInfo.nPage : sbar.ViewportSize;
			sbar.Value = scrollInfo.nPos;

			if (barType == (int)ScrollMask.SCROLL_VERT)
				curVertScrollInfo = scrollInfo;
			else
				curHorzScrollInfo = scrollInfo;
		}

        /// <summary>
        /// Declines every shortcut, so none is consumed here.
        /// </summary>
        public bool ProcessShortCut(int key)
        {
            return false;
        }
    }
}
