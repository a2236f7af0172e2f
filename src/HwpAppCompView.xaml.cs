/*
 * A WPF Grid that hosts one document editing view together with a horizontal ruler, a vertical
 * ruler and a ruler tab button, each wrapped in a host object built from the frame's window. The
 * constructor creates these hosts, places them in the named XAML content slots, applies the
 * frame's current ruler visibility, and re-raises the view host's Loaded event as LoadedViewHost.
 * Scrolling, memo list switching, focus, context menu and zoom queries are handed to the view host
 * or its native view. Scroll-bar state is routed through the frame's layout manager, with this
 * object passed as the view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using HwpAppModule;
using HwpEngineWrapper;
using Hwp.Dlg;
using Hnc.Controls.Views;

namespace Hwp
{
    /// <summary>
    /// HwpAppCompView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class HwpAppCompView : Grid, IHwpViewSiteCli, IHwpAppView
    {
		#region Private Property
		private HwpCompViewHost viewHost;
		private HwpRulerHost horzRulerHost;
		private HwpRulerHost vertRulerHost;
		private HwpRulerTabButtonHost tabButtonHost;
		private HwpFrame Frame { get; set; }
		private HwpAppDocProxy AppDocProxy { get; set; }
		private int type;
		#endregion

		public HwpFrameCompViewCli AppCompViewCli
		{
			get
			{
				return viewHost.AppCompViewCli;
			}
		}

		public event EventHandler LoadedViewHost;

		public HwpAppCompView(HwpFrame frame, HwpAppDocProxy doc, int type)
		{            
			InitializeComponent();
			Frame = frame;
			AppDocProxy = doc;
			PreviewMouseLeftButtonDown += new MouseButtonEventHandler(OnPreviewMouseLeftButtonDown);
			this.type = type;
			// The tab button host is created first because the horizontal ruler host takes it as
			// an argument; the vertical ruler host gets null instead.
			this.tabButtonHost = new HwpRulerTabButtonHost(Frame.FrameWindow);
			this.horzRulerHost = new HwpRulerHost(Frame.FrameWindow, false, this.tabButtonHost);
			this.vertRulerHost = new HwpRulerHost(Frame.FrameWindow, true, null);
			this.viewHost = new HwpCompViewHost(this, frame, doc, type);
			this.EditView.Content = this.viewHost;
			this.HorzRuler.Content = this.horzRulerHost;
			this.VertRuler.Content = this.vertRulerHost;
			this.RulerTabButton.Content = this.tabButtonHost;
			
			// init ruler
			SetVisibleRuler(HwpDef.Orientation.Horz, frame.IsVisibleRuler(HwpDef.Orientation.Horz));
			SetVisibleRuler(HwpDef.Orientation.Vert, frame.IsVisibleRuler(HwpDef.Orientation.Vert));
			viewHost.Loaded += new RoutedEventHandler(viewHost_Loaded);
		}

		#region Private Method
		private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
		}

		private void viewHost_Loaded(object sender, RoutedEventArgs e)
		{
			// Copying the delegate to a local keeps a handler that is removed between the null
			// check and the call from causing a null invocation.
			EventHandler handler = LoadedViewHost;
			if (handler != null)
			{
				handler(this, e);
			}
		}
		#endregion

		#region Public Method
		public HwpRulerCli GetHorzRuler()
		{
			// Returns null rather than throwing when the ruler host is absent, so callers must
			// check the result.
			if (this.horzRulerHost == null)
			{
				return null;
			}

			return this.horzRulerHost.RulerCli;
		}

		public HwpRulerCli GetVertRuler()
		{
			if (this.vertRulerHost == null)
			{
				return null;
			}

			return this.vertRulerHost.RulerCli;
		}

		#region Implement IHwpView
		/// <summary>
		/// Releases the view host first and then the two ruler hosts and the tab button host; there
		/// are no null checks, so every host must still exist.
		/// </summary>
		public void Dispose()
		{
			this.viewHost.Dispose();
			this.horzRulerHost.Dispose();
			this.vertRulerHost.Dispose();
			this.tabButtonHost.Dispose();
		}

		/// <summary>
		/// Get Document Pointer
		/// </summary>
		/// <returns>HwpAppDocProxy</returns>
		public HwpAppDocProxy GetDocument()
		{
			return AppDocProxy;
		}

		/// <summary>
		/// Get Frame
		/// </summary>
		/// <returns>HwpFrame</returns>
		public HwpFrame GetFrame()
		{
			return this.Frame;
		}

		/// <summary>
		/// Get Native Object
		/// </summary>
		/// <returns>HwpFrameCompViewCli</returns>
		public HwpFrameCompViewCli GetNative()
		{
			return this.viewHost.GetNativeView();
		}

		public void OnIdle()
		{
			// Idle processing only asks the native view to refresh its ruler information.
			GetNative().UpdateRulerInfo();
		}

		public void OnHScroll(int command, int pos)
		{
			viewHost.OnHScroll(command, pos);
		}

		public void OnVScroll(int command, int pos)
		{
			viewHost.OnVScroll(command, pos);
		}

		/// <param name="newAppCompView">HwpAppCompView</param>
		public void ChangeMemoListView(HwpAppCompView newAppCompView)
		{
			viewHost.ChangeMemoListView(newAppCompView);
		}

		/// <summary>
		/// Hiding a ruler collapses it and also sets the first grid row or column to zero size, so
		/// the editing view takes the freed space. Showing it restores that size from the ruler's
		/// own Height or Width. The horizontal ruler and the tab button share row 0 and always
		/// toggle together.
		/// </summary>
		public void SetVisibleRuler(HwpDef.Orientation orientation, bool visible)
		{
			if (HwpDef.Orientation.Horz == orientation)
			{
				if (!visible)
				{
					HorzRuler.Visibility = Visibility.Collapsed;
					RulerTabButton.Visibility = Visibility.Collapsed;
					RowDefinitions[0].Height = new GridLength(0);
				}
				else
				{
					HorzRuler.Visibility = Visibility.Visible;
					RulerTabButton.Visibility = Visibility.Visible;
					RowDefinitions[0].Height = new GridLength(HorzRuler.Height);
				}
			}
			else
			{
				if (!visible)
				{
					VertRuler.Visibility = Visibility.Collapsed;
					ColumnDefinitions[0].Width = new GridLength(0);
				}
				else
				{
					VertRuler.Visibility = Visibility.Visible;
					ColumnDefinitions[0].Width = new GridLength(VertRuler.Width);
				}
			}
		}
		#endregion
		#region Implement IHwpViewSiteCli
		public void GetScrollInfo(int bar, ScrollInfo scInfo)
		{
			// Passes this object as the IHwpAppView so the layout manager can tell which view the
			// scroll bar belongs to.
			Frame.LayoutManager.GetScrollInfo(this as IHwpAppView, bar, scInfo);
		}

		public void SetScrollInfo(int bar, ScrollInfo scInfo)
		{
			Frame.LayoutManager.SetScrollInfo(this as IHwpAppView, bar, scInfo);
		}

		public bool ProcessShortCut(int key)
		{
			// No shortcut keys are handled here, so every key is reported as unprocessed.
			return false;
		}
		#endregion
		/// <summary>
		/// The explicit interface member returns the same native object as the public GetNative,
		/// typed as IHwpAppViewCli.
		/// </summary>
		IHwpAppViewCli IHwpAppView.GetNative()
		{
			return GetNative();
		}

		Cursor IHwpAppView.Cursor
		{
			get
			{
				return this.Cursor;
			}
			set
			{
				this.Cursor = value;
			}
		}

		public bool IsRulerVisible(HwpDef.Orientation orient)
		{
			if (orient == HwpDef.Orientation.Horz)
			{
				// IsVisible also reports false when an ancestor is hidden, so it can differ from
				// the state that SetVisibleRuler last set.
				return this.HorzRuler.IsVisible;
			}

			return this.VertRuler.IsVisible;
		}

		public void FocusViewHost()
		{
			if (this.viewHost != null)
				this.viewHost.Focus();
		}

		public uint GetZoomType()
		{
			// Returns 0 when the view host, its native view or the inner view is missing.
			if (IsValid())
			{
				return this.viewHost.GetNativeView().GetHwpView().GetZoomType();
			}
			return 0;
        }

		public bool IsValid()
		{
			if (this.viewHost != null && this.viewHost.GetNativeView() != null && this.viewHost.GetNativeView().GetHwpView() != null)
			{
				return true;
			}
			return false;
        }

        /// <summary>
        /// Returns the value given to the constructor, which is also passed on to the view host.
        /// </summary>
        public int Type
		{
			get
			{
				return type;
			}
		}

		public void OpenContextMenu()
		{
			if (this.viewHost != null)
			{
				this.viewHost.OpenContextMenu();
			}
		}
		#endregion

    }
}
