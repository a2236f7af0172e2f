/*
 * Widget that stands in the control tree for a second native document view, whose window lives in
 * an HwpDistanceViewHost. The host is created the first time GetNativeImpl is called and gets the
 * frame at that point. Scroll calls, UpdateLayout and ViewProxy are forwarded to the host. Redraws
 * are not driven by Update: the host checks the IsNeedUpdate flag on every WPF rendering pass and
 * clears it. Dispose tears down the host and drops the frame reference.
 */
using System;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls;

using HwpEngineWrapper;

namespace Hwp
{
    public sealed class DistanceView : Widget
    {
        private HwpDistanceViewHost hwndHost;

        private bool disposed = false;

        public DistanceView(HwpFrame frame, IHwpViewSiteCli viewSiteCli, bool isMasterPage = false)
            : base(HwpApp.ControlEngine)
        {
            Width = -2;
            Height = -2;

            this.ViewSiteCli = viewSiteCli;
            this.IsMasterPage = isMasterPage;
            this.IsNeedUpdate = false;
            this.Frame = frame;
        }

        private HwpFrame Frame
        {
            get;
            set;
        }

        public IHwpViewSiteCli ViewSiteCli
        {
            get;
            set;
        }

        public bool IsMasterPage
        {
            get;
            set;
        }

        public bool IsNeedUpdate
        {
            get;
            set;
        }

        /// <summary>
        /// Reads the host without a null check, so GetNativeImpl must have run first; the two
        /// scroll methods and UpdateLayout have the same requirement.
        /// </summary>
        public HwpViewProxy ViewProxy
        {
            get { return hwndHost.ViewProxy; }
        }

        public void OnVScroll(int command, int pos)
        {
            hwndHost.OnVScroll(command, pos);
        }

        public void OnHScroll(int command, int pos)
        {
            hwndHost.OnHScroll(command, pos);
        }

        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                DestoryDistanceViewHost();
                Frame = null;
            }
            base.Dispose(disposing);
            this.disposed = true;
        }

        /// <summary>
        /// Returns itself only for the exact id IDC_DistanceView and otherwise null; descendant is
        /// never consulted.
        /// </summary>
        public override IView Find(string id, bool descendant)
        {
            if (id == "IDC_DistanceView")
            {
                return this;
            }

            return null;
        }

        public override void Update(int flag)
        {
        }




        public override System.Windows.FrameworkElement GetNativeImpl() 
		{
			if (null == hwndHost)
			{
				hwndHost = new HwpDistanceViewHost(this);
				hwndHost.Frame = Frame;
			}

			return hwndHost;

		}

        private void DestoryDistanceViewHost()
        {
			if (null != hwndHost)
			{
				hwndHost.Dispose();
                hwndHost = null;
			}
        }

		public void SetParent(IntPtr hwnd)
		{
			if(null != hwndHost)
			{
				hwndHost.SetParentHandle(hwnd);
			}
		}

        public void UpdateLayout()
        {
            hwndHost.UpdateLayout();
        }

        /// <summary>
        /// Null-safe like SetParent: before GetNativeImpl has created the host it returns
        /// IntPtr.Zero.
        /// </summary>
        public IntPtr GetViewHandle()
        {
            if (null != hwndHost)
            {
                return hwndHost.Handle;
            }

            return IntPtr.Zero;
        }
    }
}
