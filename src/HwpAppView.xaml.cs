/*
 * A WPF Grid that hosts the native editing view, the horizontal and vertical rulers and the ruler
 * tab button, and keeps the ruler row and column sized to the rulers' visibility. The constructor
 * stores the frame and document first, because InitViewHost reads both to build the hosts. If
 * isInitViewHost is false, the caller must call InitViewHost before using members that need the
 * host. Scroll info and shortcut keys are passed up to the frame's layout manager and frame
 * window, and Dispose releases every host and clears the frame and document.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Hwp.Dlg;
using HwpAppModule;
using HwpEngineWrapper;

namespace Hwp
{
	public partial class HwpAppView : Grid, IHwpViewSiteCli, IHwpAppView
	{
		#region IHwpAppView implementation
		/// <summary>
		/// Returns the same proxy as the public GetNative, so it is null before InitViewHost and
		/// after Dispose.
		/// </summary>
		HwpAppModule.IHwpAppViewCli IHwpAppView.GetNative()
		{
			return GetNative();
		}

		/// <summary>
		/// Any orientation other than RULER_HORZ is treated as vertical; the result is the WPF
		/// IsVisible of the ruler's content control.
		/// </summary>
		public bool IsRulerVisible(HwpDef.Orientation orient)
		{
			if (orient == HwpDef.Orientation.RULER_HORZ)
			{
				return HorzRuler.IsVisible;
			}
			else
			{
				return VertRuler.IsVisible;
			}
		}

		System.Windows.Input.Cursor IHwpAppView.Cursor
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
		#endregion
		#region + TrackViewState

		private HwpViewHost viewHost;

		private HwpRulerHost horzRulerHost;
		private HwpRulerHost vertRulerHost;
		private HwpRulerTabButtonHost tabButtonHost;

		/// <summary>
		/// Backing delegate for LoadedViewHost, raised from viewHost_Loaded, so subscribers hear
		/// nothing until InitViewHost has hooked the host's Loaded event.
		/// </summary>
		private EventHandler m_LoadedViewHost;

		public event EventHandler LoadedViewHost
		{
			add { m_LoadedViewHost += value; }
			remove { m_LoadedViewHost -= value; }
		}

		/// <summary>
		/// Returns 0 whenever IsValid fails, so callers cannot tell a missing view from a zoom type
		/// of 0.
		/// </summary>
		public uint GetZoomType()
		{
			if (IsValid())
			{
				return GetNative().GetHwpView().GetZoomType();
			}

			return 0;
		}
		#endregion

		#region + Ruler Control
		private HwpFrame Frame { get; set; }
		private HwpAppModule.HwpAppDocProxy AppDocProxy { get; set; }
		/// <summary>
		/// Reads viewHost directly, so it needs InitViewHost to have run and Dispose not to have
		/// run.
		/// </summary>
		public HwpAppModule.HwpAppViewProxy AppViewProxy { get { return viewHost.AppViewProxy; } }

		public bool IsFocuscedEdittingView
		{
			get { return viewHost != null && viewHost.IsFocuedNativeView; }
		}

		/// <summary>
		/// Null before InitViewHost and after Dispose, since both ruler getters check their host
		/// first.
		/// </summary>
		public HwpAppModule.HwpRulerCli GetHorzRuler()
		{
            if (horzRulerHost == null)
            {
                return null;
            }
            return horzRulerHost.RulerCli;
		}

		public HwpAppModule.HwpRulerCli GetVertRuler()
		{
            if (vertRulerHost == null)
            {
                return null;
            }
            return vertRulerHost.RulerCli;
		}

		#endregion
		#region + ScrollBar

		public HwpEngineWrapper.ScrollInfo HorzScrollInfo { get; set; }
		public HwpEngineWrapper.ScrollInfo VertScrollInfo { get; set; }
		
		#endregion

		/// <summary>
		/// Frame and AppDocProxy must be set before InitViewHost, which reads Frame.FrameWindow and
		/// passes AppDocProxy to the view host.
		/// </summary>
		public HwpAppView(HwpFrame frame, HwpAppModule.HwpAppDocProxy doc, Boolean isInitViewHost = true)
		{
			InitializeComponent();

			Frame = frame;
			AppDocProxy = doc;

			this.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
			if (isInitViewHost)
			{
				InitViewHost();
			}

			HorzScrollInfo = new HwpEngineWrapper.ScrollInfo();
			VertScrollInfo = new ScrollInfo();
		}

		public void InitViewHost()
		{
			// The tab button host is created first because the horizontal ruler host takes it; the
			// vertical ruler host gets true and no tab button.
			tabButtonHost = new HwpRulerTabButtonHost(Frame.FrameWindow);
			horzRulerHost = new HwpRulerHost(Frame.FrameWindow, false, tabButtonHost);
			vertRulerHost = new HwpRulerHost(Frame.FrameWindow, true, null);

			viewHost = new HwpViewHost(this, Frame, AppDocProxy);

			EditView.Content = viewHost;
			HorzRuler.Content = horzRulerHost;
			VertRuler.Content = vertRulerHost;
			RulerTabButton.Content = tabButtonHost;

			// Runs after viewHost is assigned, so SetVisibleRuler can check the native view's
			// memo-list flag while copying the frame's ruler settings.
			SetVisibleRuler( HwpDef.Orientation.RULER_HORZ, Frame.IsVisibleRuler(HwpDef.Orientation.RULER_HORZ) );
			SetVisibleRuler( HwpDef.Orientation.RULER_VERT, Frame.IsVisibleRuler(HwpDef.Orientation.RULER_VERT) );


			viewHost.Loaded += new RoutedEventHandler(viewHost_Loaded);

		}

		/// <summary>
		/// Delegate removal matches by target and method, so this new delegate removes the handler
		/// added in InitViewHost.
		/// </summary>
		private void UnregisterEvent()
		{
			if (viewHost != null)
			{
				viewHost.Loaded -= new RoutedEventHandler(viewHost_Loaded);
			}
		}

		private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// 이전에 포커스가 도큐먼트 바에 있으면 에디팅 뷰로 이동하도록 수정
			viewHost.Focus();
		}

		void viewHost_Loaded(object sender, RoutedEventArgs e)
		{
			if (m_LoadedViewHost != null)
			{
				m_LoadedViewHost(this, e);
			}
		}			

		/// <summary>
		/// The Loaded handler is detached before the host is disposed; each host is nulled after
		/// disposal, so a second Dispose skips it.
		/// </summary>
		public void Dispose()
		{
			UnregisterEvent();
			
			if (viewHost != null)
			{
				viewHost.Dispose();
				viewHost = null;
			}

			if (horzRulerHost != null)
			{
				horzRulerHost.Dispose();
				horzRulerHost = null;
			}

			if (vertRulerHost != null)
			{
				vertRulerHost.Dispose();
				vertRulerHost = null;
			}

			if (tabButtonHost != null)
			{
				tabButtonHost.Dispose();
				tabButtonHost = null;
			}

			Frame = null;
			AppDocProxy = null;
		}

		public HwpAppModule.HwpAppDocProxy GetDocument()
		{
			return AppDocProxy;
		}

		public HwpFrame GetFrame()
		{
			return this.Frame;
		}

		/// <summary>
		/// Null when no host exists; otherwise the native view proxy owned by the host.
		/// </summary>
		public HwpAppModule.HwpAppViewProxy GetNative()
		{
			if (this.viewHost == null)
			{
				return null;
			}

			return ((HwpViewHost)this.viewHost).GetNativeView();
		}

		/// <summary>
		/// Scroll commands are dropped without error when no host exists; OnVScroll below follows
		/// the same pattern.
		/// </summary>
		public void OnHScroll(int command, int pos)
		{
			if (viewHost != null)
			{
				viewHost.OnHScroll(command, pos);
			}
		}

		public void OnVScroll(int command, int pos)
		{
			if (viewHost != null)
			{
				viewHost.OnVScroll(command, pos);
			}
		}

		public void OpenContextMenu()
		{
			if (viewHost != null)
			{
				viewHost.OpenContextMenu();
			}
		}

		public void RefreshScrollBar()
		{
			if (viewHost != null)
			{
				viewHost.RefreshScrollBar();
			}
		}

		/// <summary>
		/// After the host switches to the memo list view, both rulers are hidden; SetVisibleRuler
		/// still applies a hide in that mode.
		/// </summary>
		public void ChangeMemoListView(Hwp.HwpAppView newView)
		{
			viewHost.ChangeMemoListView(newView);
			this.SetVisibleRuler(HwpDef.Orientation.RULER_HORZ, false  );
			this.SetVisibleRuler(HwpDef.Orientation.RULER_VERT, false  );
		}

		/// <summary>
		/// Only removes the host from the EditView slot; the host is neither disposed nor released
		/// from viewHost.
		/// </summary>
		public void DetachViewHost()
		{
			this.EditView.Content = null;
		}

		/// <summary>
		/// True only when both the native proxy and its HwpView exist; returns false before
		/// InitViewHost.
		/// </summary>
		public bool IsValid()
		{
			if(GetNative() != null
				&& GetNative().GetHwpView() != null)
			{
				return true;
			}
			return false;
		}
		public void FocusViewHost()
		{
			if (viewHost != null)
			{
				viewHost.Focus();
			}
		}

		/// <summary>
		/// Returns IntPtr.Zero when the native view has no HwpView; viewHost itself must already
		/// exist.
		/// </summary>
		public IntPtr GetWindowHandle()
		{
			HwpEngineWrapper.HwpViewProxy hwpView = viewHost.GetNativeView().GetHwpView();

			if (hwpView == null)
				return IntPtr.Zero;
			
			return hwpView.GetWindowHandle();
		}

		/// <summary>
		/// The notification goes to the shared smart-tag manager only when the host, native view
		/// and HwpView all exist; the enum is passed as its UInt32 value.
		/// </summary>
		public void NotifySmartTag(HwpDef.HwpSmartTagNotify nNotifyType)
		{
			if (viewHost != null && viewHost.GetNativeView() != null && viewHost.GetNativeView().GetHwpView() != null)
			{
				HwpEngineWrapper.HwpViewProxy hwpView = viewHost.GetNativeView().GetHwpView();
				HwpEngineWrapper.HwpSmartTagManagerCli.Instance.Notify(hwpView, (UInt32)nNotifyType);
			}
		}

		public bool IsEqual(IntPtr pNativeAppView)
		{
			return viewHost.GetNativeView().IsEqual(pNativeAppView);
		}


		/// <summary>
		/// When the native view carries the HAVF_NEXT_LIST flag, a request to show is ignored,
		/// while a request to hide still runs. Hiding collapses the ruler and sets the grid's row 0
		/// height or column 0 width to 0. Showing restores that size to the ruler's Height or
		/// Width. The host's Visible flag is then set either way.
		/// </summary>
		public void SetVisibleRuler(HwpDef.Orientation orientation, Boolean visible)
		{
			if (viewHost != null)
			{
				// 메모보기일
				if ((viewHost.GetNativeView().GetViewFlag() & (uint) HwpDef.HwpAppViewFlag.HAVF_NEXT_LIST) != 0)
				{
					if (visible)  /// 메모보기이면 항상 눈금자를 숨긴다.
					{
						return;
					}
				}
			}

			if (orientation == HwpDef.Orientation.RULER_HORZ)
			{
				if (!visible)
				{
					if (HorzRuler != null && RulerTabButton != null)
					{
						HorzRuler.Visibility = Visibility.Collapsed;
						RulerTabButton.Visibility = Visibility.Collapsed;
						RowDefinitions[0].Height = new GridLength(0);						
					}
				}
				else
				{
					if (HorzRuler != null && RulerTabButton != null )
					{
						HorzRuler.Visibility = Visibility.Visible;
						RulerTabButton.Visibility = Visibility.Visible;
						RowDefinitions[0].Height = new GridLength(HorzRuler.Height);						
					}					
				}

				if (horzRulerHost != null)
				{
					horzRulerHost.Visible = visible;

				}
			}
			else
			{
				if (!visible)
				{
					if (VertRuler != null)
					{
						VertRuler.Visibility = Visibility.Collapsed;
						ColumnDefinitions[0].Width = new GridLength(0);

					}
				}
				else
				{
					if (VertRuler != null)
					{
						VertRuler.Visibility = Visibility.Visible;
						ColumnDefinitions[0].Width = new GridLength(VertRuler.Width);
					}					
				}

				if (vertRulerHost != null)
				{
					vertRulerHost.Visible = visible;
				}
			}
		}


		#region IHwpViewSiteCli 멤버

		/// <summary>
		/// Both scroll-info calls pass this view to the layout manager, which keeps the values per
		/// view; they require Frame, which Dispose clears.
		/// </summary>
		public void GetScrollInfo(int bar, HwpEngineWrapper.ScrollInfo scInfo)
		{
			Frame.LayoutManager.GetScrollInfo(this, bar, scInfo);
		}

		public void SetScrollInfo(int bar, HwpEngineWrapper.ScrollInfo scInfo)
		{
			Frame.LayoutManager.SetScrollInfo(this, bar, scInfo);
		}

		/// <summary>
		/// 해당 프레임에 Shortcut을 날린다.
		/// 코어쪽에서 사용자 단축키를 처리하기전에 Engine단축키를 처리하므로, 코어쪽에서 사용하는 단축키는 Engine쪽에서 처리하지 않도록 한다.
		/// </summary>
		public bool ProcessShortCut(int key)
		{
			// Converts the Win32 virtual-key code to a WPF Key and returns false when the view has
			// no presentation source, since KeyEventArgs needs one.
			Key vKey = KeyInterop.KeyFromVirtualKey(key);
			
			if (PresentationSource.FromVisual(this) == null)
			{
				return false;
			}
			
			KeyEventArgs e = new KeyEventArgs(  Keyboard.PrimaryDevice, 
				PresentationSource.FromVisual(this)
				, 0, vKey);
			// The context ID comes from the layout manager's active view, not necessarily this
			// one. It picks the mode: 9 is Drawing, 7 is Table, 3 to 6 or 45 is Text, 15 is
			// Mathml, and any other value keeps Global. For example, 5 selects Text.
			int contextId = Frame.LayoutManager.ActiveView.GetNative().GetContextID(-1, -1);
			Hnc.Controls.ShortCutMode shortcutMode = Hnc.Controls.ShortCutMode.Global;

			if (contextId == 9)
				shortcutMode = Hnc.Controls.ShortCutMode.Drawing;
			else if (contextId == 7)
				shortcutMode = Hnc.Controls.ShortCutMode.Table;
			else if (contextId == 3 || contextId == 4 || contextId == 5
				|| contextId == 6 || contextId == 45)
				shortcutMode = Hnc.Controls.ShortCutMode.Text;
			else if (contextId == 15)
				shortcutMode = Hnc.Controls.ShortCutMode.Mathml;

			// Reports handled only when the frame window returns a non-null result for the key.
			return Frame.FrameWindow.ProcessShortCut(e, shortcutMode, true) != null;
		}
		#endregion

		#region IHwpAppViewCli 멤버
		/// <summary>
		/// Forwards to the native proxy, so the host must exist.
		/// </summary>
		public bool IsMasterPageView()
		{
			return GetNative().IsMasterPageView();
		}
		#endregion

		/// <summary>
		/// On each idle pass the native view refreshes its ruler information; this also needs the
		/// host.
		/// </summary>
		public void OnIdle()
		{
			GetNative().UpdateRulerInfo();
		}
	}
}
