// Stand-in for the vendor's Hnc.Controls.Views namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Views
{
	public partial class Agent
	{
	}

	public partial class AppProxy
	{
		public virtual void Dispose()
		{
		}

		public virtual System.IntPtr GetCurrentFrameHandle()
		{
			return default;
		}

		public virtual bool Invoke(string method, ref global::HncParameterSetModule.HncParameterSet args, ref global::HncParameterSetModule.HncParameterSet result)
		{
			return default;
		}

		public virtual bool IsFrameHandle(System.IntPtr handle)
		{
			return default;
		}

		public virtual void SetAgent(global::Hnc.Controls.Views.Agent agent)
		{
		}
	}

	public partial class ChartDataDlg
	{
		public enum ChangeValueType
		{
		}
	}

	public partial class ContextMenu : global::Hnc.Controls.Views.View
	{
		public event global::System.Windows.RoutedEventHandler Closed;

		public virtual object CommandTarget { get; set; }

		public virtual bool IsOpen { get; set; }

		/// <summary>
		/// The widgets the menu was last opened with, the one it was opened on first: its items run
		/// with them as their added data.
		/// </summary>
		internal global::System.Collections.Generic.List<object> OpenedWith = new global::System.Collections.Generic.List<object>();

		public virtual global::System.Windows.Controls.Primitives.PlacementMode Placement { get; set; }

		public virtual global::System.Windows.UIElement PlacementTarget { get; set; }

		public virtual bool StaysOpen { get; set; }

		public virtual void CheckMenuItem(string arg1, bool arg2)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void EnableCommandItem(string arg1, bool clearCharStyle)
		{
		}

		public virtual void EnableMenuItem(string arg1, bool arg2)
		{
		}

		public virtual global::Hnc.Controls.Widgets.MenuItemBase FindMenuItem(string arg1)
		{
			return this.Find(arg1, true) as global::Hnc.Controls.Widgets.MenuItemBase;
		}

		public virtual void HideCommandItem(string arg1, bool arg2)
		{
		}

		public virtual void HideMenuItem(string arg1, bool arg2)
		{
		}
	}

	public partial class Dialog
	{
		/// <summary>
		/// The dialog is made with the controls the ux lists for its ux path.
		/// </summary>
		public Dialog(global::Hnc.Controls.Engine engine, string uxXmlPath)
		{
			this.Engine = engine;
			global::Hnc.Frame.Loader.UxXmlLoader.BuildListed("Dialog", uxXmlPath, engine, null, this.UxChildren);
		}

		/// <summary>
		/// The controls the ux builds into this dialog, which Find answers.
		/// </summary>
		internal readonly global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> UxChildren = new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget>();

		public virtual string Caption { get; set; }

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }

		public virtual global::Hnc.Controls.Views.IView Find(string id)
		{
			return global::Hnc.Controls.Widgets.Widget.FindIn(this.UxChildren, id, true);
		}

		protected virtual void OnInitDialog()
		{
		}

		protected virtual void OnOK()
		{
		}

		/// <summary>
		/// The dialog is set up as it opens; nothing is shown, so it is not confirmed.
		/// </summary>
		public virtual global::System.Nullable<bool> ShowDialog()
		{
			this.OnInitDialog();
			return default;
		}
	}

	public partial class DlgFactory
	{
		private readonly global::Hnc.Controls.Engine controlEngine;

		public DlgFactory(global::Hnc.Controls.Engine controlEngine)
		{
			this.controlEngine = controlEngine;
		}

		/// <summary>
		/// The engine's office framework makes the dialog of that name.
		/// </summary>
		public virtual global::Hnc.Office.Dlg.ParameterSetDlg Create(string dlgName)
		{
			global::Hnc.Controls.Views.HwpDlgOfficeFramework framework = this.controlEngine.Framework as global::Hnc.Controls.Views.HwpDlgOfficeFramework;
			return framework != null ? framework.CreateDlg(dlgName, null) : null;
		}
	}

	public partial class DocumentDiff
	{
		public DocumentDiff(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> MergedDocHorizScrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> MergedDocVertScrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> OriginDocHorizScrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> OriginDocVertScrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> TargetDocHorizScrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> TargetDocVertScrolling;

		public virtual bool IsMerged { get; set; }

		public virtual bool IsSyncScrolling { get; set; }

		public virtual bool IsVertical { get; set; }

		public virtual string MergedDocHeader { get; set; }

		public virtual global::Hnc.Controls.Widgets.ScrollBarInfo MergedDocHorizScrollBarInfo { get; set; }

		public virtual global::Hnc.Controls.Widgets.ScrollBarInfo MergedDocVertScrollBarInfo { get; set; }

		public virtual string OriginDocHeader { get; set; }

		public virtual global::Hnc.Controls.Widgets.ScrollBarInfo OriginDocHorizScrollBarInfo { get; set; }

		public virtual global::Hnc.Controls.Widgets.ScrollBarInfo OriginDocVertScrollBarInfo { get; set; }

		public virtual string TargetDocHeader { get; set; }

		public virtual global::Hnc.Controls.Widgets.ScrollBarInfo TargetDocHorizScrollBarInfo { get; set; }

		public virtual global::Hnc.Controls.Widgets.ScrollBarInfo TargetDocVertScrollBarInfo { get; set; }

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public virtual void FitSplitedSize()
		{
		}

		public virtual global::System.Windows.FrameworkElement GetNativeImpl()
		{
			return default;
		}

		public virtual void SetMergedDocView(global::System.Windows.Controls.Grid mergeView)
		{
		}

		public virtual void SetOriginDocView(global::System.Windows.Controls.Grid leftView)
		{
		}

		public virtual void SetTargetDocView(global::System.Windows.Controls.Grid rightView)
		{
		}

		public virtual void Update(int flag)
		{
		}
	}

	public partial class DocumentTab
	{
		private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Views.DocumentTabItem> items = new global::System.Collections.Generic.List<global::Hnc.Controls.Views.DocumentTabItem>();

		private int selectedIndex = -1;

		private global::System.Windows.FrameworkElement nativeImpl;

		public DocumentTab(global::Hnc.Controls.Engine controlEngine)
		{
			this.Engine = controlEngine;
		}

		public event System.EventHandler<global::System.Windows.RoutedEventArgs> Adding;

		public event System.EventHandler<global::System.Windows.RoutedEventArgs> BottomDocPageDown;

		public event System.EventHandler<global::System.Windows.RoutedEventArgs> BottomDocPageUp;

		public event System.EventHandler<int> DocumentMenu;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> HorzScrollbar1Scrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> HorzScrollbar2Scrolling;

		public event System.EventHandler<global::Hnc.Controls.Views.TabSelectionChangedEventArgs> SelectionChanged;

		public event System.EventHandler<global::System.Windows.RoutedEventArgs> TopDocPageDown;

		public event System.EventHandler<global::System.Windows.RoutedEventArgs> TopDocPageUp;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> VertScrollbar1Scrolling;

		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> VertScrollbar2Scrolling;

		public virtual bool EnableTabArea { get; set; }

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual bool HorizScrollBarVisibility { get; set; }

		public virtual global::Hnc.Controls.Views.ContextMenu MenuContextMenu1 { get; set; }

		public virtual global::Hnc.Controls.Views.ContextMenu MenuContextMenu2 { get; set; }

		/// <summary>
		/// Selecting a tab raises SelectionChanged with the tab now selected.
		/// </summary>
		public virtual int SelectedIndex
		{
			get { return this.selectedIndex; }
			set
			{
				this.selectedIndex = value;
				if (this.SelectionChanged != null)
				{
					this.SelectionChanged(this, new global::Hnc.Controls.Views.TabSelectionChangedEventArgs { SelectedTabItem = this.SelectedItem });
				}
			}
		}

		public virtual object SelectedItem
		{
			get { return this.selectedIndex >= 0 && this.selectedIndex < this.items.Count ? this.items[this.selectedIndex] : null; }
		}

		public virtual int TabCount
		{
			get { return this.items.Count; }
		}

		public virtual bool VertScrollBarVisibility { get; set; }

		public virtual global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }

		public virtual void Add(global::Hnc.Controls.Views.DocumentTabItem tabItem, bool select)
		{
			this.items.Add(tabItem);
			if (select)
			{
				this.SelectedIndex = this.items.Count - 1;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public virtual global::Hnc.Controls.Views.DocumentTabItem GetAt(int i)
		{
			return this.items[i];
		}

		public virtual global::System.Windows.Controls.Primitives.ScrollBar GetHorizScrollBar(int arg1)
		{
			return default;
		}

		/// <summary>
		/// The element the frame window shows for the tab strip; made once and kept.
		/// </summary>
		public virtual global::System.Windows.FrameworkElement GetNativeImpl()
		{
			return this.nativeImpl ?? (this.nativeImpl = new global::System.Windows.Controls.Grid());
		}

		public virtual global::System.Windows.Controls.Primitives.ScrollBar GetVertScrollBar(int arg1)
		{
			return default;
		}

		public virtual void MergeColumn()
		{
		}

		public virtual void MergeRow()
		{
		}

		/// <summary>
		/// When the selected tab is removed, the tab that takes its place is selected (the new last
		/// one when it was last).
		/// </summary>
		public virtual void Remove(global::Hnc.Controls.Views.DocumentTabItem tabItem)
		{
			int index = this.items.IndexOf(tabItem);
			if (index < 0)
			{
				return;
			}
			this.items.RemoveAt(index);
			if (index < this.selectedIndex)
			{
				this.selectedIndex--;
			}
			else if (index == this.selectedIndex)
			{
				this.SelectedIndex = global::System.Math.Min(index, this.items.Count - 1);
			}
		}

		public virtual void SelectItem(int index)
		{
			this.SelectedIndex = index;
		}

		public virtual void SetFocusedView()
		{
		}

		public virtual void SetScrollBarToolTip(string arg1)
		{
		}

		public virtual void SplitColumn(double arg1)
		{
		}

		public virtual void SplitRow(double arg1)
		{
		}

		public virtual void Update(int flag)
		{
		}

		public enum HorzBar
		{
			Horz1 = 0,
			Horz2 = 1,
		}

		public enum VertBar
		{
			Vert2 = 0,
			Vert1 = 1,
		}
	}

	public partial class DocumentTabItem
	{
		public DocumentTabItem(global::Hnc.Controls.Engine controlEngine)
		{
			this.Engine = controlEngine;
		}

		public event global::System.Windows.RoutedEventHandler Closing;

		public event global::Hnc.Controls.Native.BoolEventHandler SplitStateChanged;

		public virtual string Caption { get; set; }

		public virtual global::System.Windows.Media.SolidColorBrush CaptionColor { get; set; }

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual bool IsColumnSplitted { get; set; }

		public virtual bool IsRowSplitted { get; set; }

		public virtual global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public virtual void EnableNativeViews(bool arg1)
		{
		}

		public virtual void RemoveView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos)
		{
		}

		public virtual void SetFocusedView()
		{
		}

		public virtual void SetView(global::Hnc.Controls.Views.DocumentTabItem.ViewPos viewPos, global::System.Windows.FrameworkElement view)
		{
		}

		public virtual void Update(int flag)
		{
		}

		// Callers name each pane two ways (the scroll handlers Up/Down, the panes Top/Bottom); the
		// names of one pane share its value.
		public enum ViewPos
		{
			LeftBottom = 0,
			LeftTop = 1,
			RightTop = 2,
			RightBottom = 3,
			RightUp = RightTop,
			LeftUp = LeftTop,
			RightDown = RightBottom,
			LeftDown = LeftBottom,
		}
	}

	public partial class FrameWindow : global::Hnc.Controls.Views.View
	{
		public enum UpdatePriority
		{
			Low = 0,
			Normal = 1,
			High = 2,
			Max = 3,
			Immediately = 4,
			SYNC_NOW = 5,
			FRAME1 = 6,
			HIGH = High,
			Immediate = Immediately,
		}

		private readonly global::Hnc.Controls.Native.FrameWindowImpl impl = new global::Hnc.Controls.Native.FrameWindowImpl();
		private bool loaded;
		private bool closed;

		/// <summary>
		/// A frame window of the frame manager: its native window, status bar and menu bar as the ux
		/// lists them (the menu bar's children are its menu items), and task pane manager. The native
		/// window shows the menu bar's items and the status bar, nothing of the document.
		/// </summary>
		public FrameWindow(global::Hnc.Controls.Engine engine, string id)
		{
			this.Engine = engine;
			this.Id = id;
			this.Dispatcher = this.impl.Dispatcher;
			this.StatusBarPanel = new global::Hnc.Controls.Views.StatusBarPanel();
			global::Hnc.Frame.Loader.UxXmlLoader.Build("StatusBar", engine, this.StatusBarPanel);
			this.MenuBar = new global::Hnc.Controls.Views.MenuBar();
			global::Hnc.Frame.Loader.UxXmlLoader.Build("MenuBar", engine, this.MenuBar);
			this.MenuBar.Children = global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.Where(this.MenuBar.UxChildren, child => child is global::Hnc.Controls.Widgets.MenuItemBase));
			this.impl.Closing += this.OnNativeClosing;
			this.impl.SourceInitialized += this.OnNativeSourceInitialized;
			this.impl.Activated += this.OnNativeActivated;
		}

		/// <summary>
		/// Every message of the native window reaches WndProc.
		/// </summary>
		private void OnNativeSourceInitialized(object sender, System.EventArgs e)
		{
			global::System.Windows.Interop.HwndSource.FromHwnd(new global::System.Windows.Interop.WindowInteropHelper(this.impl).Handle).AddHook(this.OnNativeMessage);
		}

		private System.IntPtr OnNativeMessage(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
		{
			if (this.WndProc != null)
			{
				this.WndProc(this, new global::Hnc.Controls.Views.WindowMessageEventArgs { Msg = msg, WParam = wParam, LParam = lParam });
			}
			return System.IntPtr.Zero;
		}

		/// <summary>
		/// Raised after Closed, once the frame's own handlers have run.
		/// </summary>
		internal event System.EventHandler AfterClosed;

		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			return this.impl;
		}

		/// <summary>
		/// The user closes the native window: it closes the way Close does, after this message.
		/// </summary>
		private void OnNativeClosing(object sender, global::System.ComponentModel.CancelEventArgs e)
		{
			if (!this.closed)
			{
				e.Cancel = true;
				this.Dispatcher.BeginInvoke(new System.Action(this.Close));
			}
		}

		public event System.EventHandler Closed;

		public event System.EventHandler<global::System.ComponentModel.CancelEventArgs> Closing;

		public event System.EventHandler<global::System.Windows.RoutedEventArgs> DocumentClosing;

		public event global::System.Windows.DependencyPropertyChangedEventHandler LauncherVisibilityChanged;

		public event System.EventHandler Loaded;

		public event System.EventHandler<global::Hnc.Controls.Widgets.MenuTabClosingEventArgs> MenuTabClosed;

		public event System.EventHandler<global::Hnc.Controls.Views.WindowMessageEventArgs> WndProc;

		/// <summary>
		/// The title of the native window, shown or not.
		/// </summary>
		public virtual string AppTitle
		{
			get { return this.impl.Title; }
			set { this.impl.Title = value; }
		}

		public virtual global::System.Windows.Threading.Dispatcher Dispatcher { get; set; }

		public virtual global::System.Windows.Controls.Primitives.Popup FramePopup { get; set; }

		public virtual bool IsActive { get; set; }

		public virtual bool IsFullScreen { get; set; }

		public virtual bool IsMnemonicMode { get; set; }

		public virtual bool IsOleInPlace { get; set; }

		public virtual bool IsOleInPlaceServer { get; set; }

		public virtual string LastMenuTabId { get; set; }

		public virtual global::Hnc.Controls.Views.Launcher Launcher { get; set; }

		public virtual global::Hnc.Controls.Views.MenuBar MenuBar { get; set; }

		public virtual string SelectedMenuTabId { get; set; }

		public virtual global::Hnc.Controls.Views.StatusBarPanel StatusBarPanel { get; set; }

		public virtual global::Hnc.Controls.Views.TitleBar TitleBar { get; set; }

		public virtual bool ToolAreaExpanded { get; set; }

		public virtual global::Hnc.Controls.Widgets.Widget ToolBoxPanel { get; set; }

		private global::Hnc.Controls.Widgets.Widget currentToolBox;

		/// <summary>
		/// The tool box set, else the menu bar, which holds the tool box galleries the ux lists.
		/// </summary>
		public virtual global::Hnc.Controls.Widgets.Widget CurrentToolBox
		{
			get { return this.currentToolBox != null ? this.currentToolBox : this.MenuBar; }
			set { this.currentToolBox = value; }
		}

		public virtual global::System.Windows.FrameworkElement View { get; set; }

		public virtual global::System.Windows.WindowState WindowState { get; set; }

		private global::Hnc.Controls.Widgets.WorkspaceManager workspaceManager;

		/// <summary>
		/// Each frame window has its workspace manager, made when first asked for.
		/// </summary>
		public virtual global::Hnc.Controls.Widgets.WorkspaceManager WorkspaceManager
		{
			get { return this.workspaceManager ?? (this.workspaceManager = new global::Hnc.Controls.Widgets.WorkspaceManager { frameWindow = this }); }
			set { this.workspaceManager = value; }
		}

		/// <summary>
		/// Raised when the frame window or its native window is activated; the frame manager makes it
		/// its current frame.
		/// </summary>
		internal event System.EventHandler Activated;

		public virtual void Activate()
		{
			this.impl.Activate();
			this.OnNativeActivated(this, System.EventArgs.Empty);
		}

		private void OnNativeActivated(object sender, System.EventArgs e)
		{
			if (this.Activated != null)
			{
				this.Activated(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Activates the frame as Activate does: the frame manager makes it its current frame.
		/// </summary>
		public virtual void ActivateFrame()
		{
			this.Activate();
		}

		/// <summary>
		/// Closing may cancel; otherwise the native window goes and Closed is raised.
		/// </summary>
		public virtual void Close()
		{
			if (this.closed)
			{
				return;
			}
			global::System.ComponentModel.CancelEventArgs args = new global::System.ComponentModel.CancelEventArgs();
			if (this.Closing != null)
			{
				this.Closing(this, args);
			}
			if (args.Cancel)
			{
				return;
			}
			this.closed = true;
			this.impl.Close();
			this.Unregister(this.StatusBarPanel.UxChildren);
			this.Unregister(this.MenuBar.UxChildren);
			if (this.Launcher != null)
			{
				this.Unregister(this.Launcher.UxChildren);
			}
			if (this.workspaceManager != null)
			{
				foreach (global::Hnc.Controls.Views.WorkspaceItem pane in this.workspaceManager.Items)
				{
					this.Unregister(pane.UxChildren);
				}
			}
			if (this.Closed != null)
			{
				this.Closed(this, System.EventArgs.Empty);
			}
			if (this.AfterClosed != null)
			{
				this.AfterClosed(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// The controls the ux built, and theirs, are no longer kept in step.
		/// </summary>
		private void Unregister(global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> controls)
		{
			foreach (global::Hnc.Controls.Widgets.Widget child in controls)
			{
				this.Engine.UpdaterManager.Unregister(child);
				this.Unregister(child.UxChildren);
			}
		}

		public virtual void CloseNotification()
		{
		}

		public virtual void DeactivatePopupView()
		{
		}

		public virtual void EnableMainMenuItem(string arg1, bool arg2)
		{
		}

		private global::Hnc.Controls.AttrType.Visibility statusBarVisibility;

		public virtual global::Hnc.Controls.AttrType.Visibility GetStatusBarVisibility()
		{
			return this.statusBarVisibility;
		}

		public virtual System.IntPtr GetWindowHandle(bool arg1)
		{
			return new global::System.Windows.Interop.WindowInteropHelper(this.impl).EnsureHandle();
		}

		public virtual global::System.Windows.WindowState GetWindowState()
		{
			return default;
		}

		public virtual object ProcessShortCut(global::System.Windows.Input.KeyEventArgs e, global::Hnc.Controls.ShortCutMode shortcutMode, bool arg3)
		{
			return default;
		}

		public virtual void SelectMenuTab(string arg1, bool arg2, bool arg3)
		{
		}

		public virtual void SelectMenuTab(global::Hnc.Controls.Widgets.MainMenuItemStyle mainMenuItemStyle_Toolbox, bool arg2)
		{
		}

		/// <summary>
		/// Shows the native window, holding the bars; Loaded follows once, as the dispatcher gets to it.
		/// </summary>
		public virtual void Show()
		{
			if (this.impl.Content == null)
			{
				this.impl.Content = this.MakeContent();
			}
			this.impl.Show();
			if (!this.loaded)
			{
				this.loaded = true;
				this.Dispatcher.BeginInvoke(new System.Action(this.RaiseLoaded), global::System.Windows.Threading.DispatcherPriority.Loaded);
			}
		}

		/// <summary>
		/// The menu bar's items at the top and the status bar at the bottom; the document area between
		/// stays empty.
		/// </summary>
		private global::System.Windows.Controls.DockPanel MakeContent()
		{
			global::System.Windows.Controls.DockPanel content = new global::System.Windows.Controls.DockPanel { LastChildFill = false };
			global::System.Windows.FrameworkElement statusBar = this.StatusBarPanel.GetNativeImpl();
			global::System.Windows.Controls.DockPanel.SetDock(statusBar, global::System.Windows.Controls.Dock.Bottom);
			content.Children.Add(statusBar);
			global::System.Windows.Controls.WrapPanel menuBar = new global::System.Windows.Controls.WrapPanel();
			AddNativeImpls(menuBar, this.MenuBar.UxChildren);
			global::System.Windows.Controls.DockPanel.SetDock(menuBar, global::System.Windows.Controls.Dock.Top);
			content.Children.Add(menuBar);
			return content;
		}

		/// <summary>
		/// Adds the native element of each widget that has one to the panel, showing the widget's
		/// caption, or its command's name while the caption is empty (as its tool tip where the element
		/// has no content of its own).
		/// </summary>
		internal static void AddNativeImpls(global::System.Windows.Controls.Panel panel, global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> widgets)
		{
			foreach (global::Hnc.Controls.Widgets.Widget widget in widgets)
			{
				global::System.Windows.FrameworkElement element = widget.GetNativeImpl();
				if (element != null)
				{
					global::Hnc.Controls.Widgets.MenuItemBase item = widget as global::Hnc.Controls.Widgets.MenuItemBase;
					string caption = item != null ? item.Caption : null;
					if (string.IsNullOrEmpty(caption) && widget.CommandRef != null)
					{
						caption = widget.CommandRef.Name;
					}
					element.SetValue(element is global::System.Windows.Controls.HeaderedItemsControl ? global::System.Windows.Controls.HeaderedItemsControl.HeaderProperty : element is global::System.Windows.Controls.ContentControl ? global::System.Windows.Controls.ContentControl.ContentProperty : global::System.Windows.FrameworkElement.ToolTipProperty, caption);
					panel.Children.Add(element);
				}
			}
		}

		private void RaiseLoaded()
		{
			if (this.Loaded != null)
			{
				this.Loaded(this, System.EventArgs.Empty);
			}
		}

		public virtual void ShowMenuTabs(bool arg1, bool arg2)
		{
		}

		public virtual void ShowMenuTabs(string[] arg1, bool arg2)
		{
		}

		/// <summary>
		/// Keeps the status bar's visibility and shows or hides its native element.
		/// </summary>
		public virtual void ShowStatusBar(bool show)
		{
			this.statusBarVisibility = show ? global::Hnc.Controls.AttrType.Visibility.Visible : global::Hnc.Controls.AttrType.Visibility.Hidden;
			this.StatusBarPanel.GetNativeImpl().Visibility = show ? global::System.Windows.Visibility.Visible : global::System.Windows.Visibility.Collapsed;
		}

		public virtual void ShowToolBar(bool arg1)
		{
		}

		public virtual void ShowToolBoxPanel(bool arg1)
		{
		}

		public virtual void ToggleToolArea()
		{
		}

		public virtual void ToggleWindowState()
		{
		}

		public virtual void UpdateLayout()
		{
		}
	}

	/// <summary>
	/// Keeps the body panels set in it and whether it is shown. Its categories are the controls the
	/// ux lists for it: showing it runs the command of the category asked for, else of the first,
	/// whose actor sets that category's body panel.
	/// </summary>
	public partial class Launcher : global::Hnc.Controls.Views.View
	{
		private readonly global::System.Collections.Generic.Dictionary<global::Hnc.Controls.Native.LauncherBodyType, global::Hnc.Controls.Widgets.Widget> bodyPanels = new global::System.Collections.Generic.Dictionary<global::Hnc.Controls.Native.LauncherBodyType, global::Hnc.Controls.Widgets.Widget>();

		private bool isShow;

		public event System.EventHandler Closed;

		public virtual bool IsAppLoading { get; set; }

		public virtual void CategoryFocus(string category)
		{
		}

		public virtual void Close()
		{
			if (this.isShow)
			{
				this.isShow = false;
				if (this.Closed != null)
				{
					this.Closed(this, System.EventArgs.Empty);
				}
			}
		}

		public virtual bool ContainBodyPanel(global::Hnc.Controls.Native.LauncherBodyType bodyType)
		{
			return this.bodyPanels.ContainsKey(bodyType);
		}

		public virtual bool IsShow()
		{
			return this.isShow;
		}

		public virtual void SetBodyPanel(global::Hnc.Controls.Native.LauncherBodyType bodyType)
		{
		}

		/// <summary>
		/// Keeps the panel; a launcher panel is set up as it is handed over.
		/// </summary>
		public virtual void SetBodyPanel(global::Hnc.Controls.Native.LauncherBodyType bodyType, global::Hnc.Controls.Widgets.Widget panel)
		{
			this.bodyPanels[bodyType] = panel;
			global::Hnc.Controls.Widgets.LauncherPanel launcherPanel = panel as global::Hnc.Controls.Widgets.LauncherPanel;
			if (launcherPanel != null)
			{
				launcherPanel.SetUp();
			}
		}

		public virtual void Show(string category, bool isAppLoading)
		{
			this.IsAppLoading = isAppLoading;
			this.isShow = true;
			global::Hnc.Controls.Widgets.Widget categoryWidget = this.UxChildren.Find(child => category == null || child.CommandRef != null && child.CommandRef.Name == category);
			if (categoryWidget != null)
			{
				this.Engine.ActorManager.Run(categoryWidget);
			}
		}
	}

	public partial class MenuBar : global::Hnc.Controls.Views.View
	{
		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }

		public virtual bool CloseDocVisibility { get; set; }

		public virtual bool FoldVisibility { get; set; }

		public virtual bool SearchVisibility { get; set; }

		public virtual void OpenLastOpendMenu()
		{
		}
	}

	public partial class StatusBarPanel : global::Hnc.Controls.Views.View
	{
		private global::System.Windows.Controls.WrapPanel impl;

		public virtual string CurrentStatusBarId { get; set; }

		/// <summary>
		/// The status bar's controls are views: what is found is answered as one.
		/// </summary>
		public new global::Hnc.Controls.Views.View Find(string id, bool descendant)
		{
			return (global::Hnc.Controls.Views.View)base.Find(id, descendant);
		}

		/// <summary>
		/// The status bar's native element, made when first asked for: a panel holding its controls'
		/// native elements, the mouse over it anywhere on the bar.
		/// </summary>
		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			if (this.impl == null)
			{
				this.impl = new global::System.Windows.Controls.WrapPanel { Background = global::System.Windows.Media.Brushes.Transparent };
				global::Hnc.Controls.Views.FrameWindow.AddNativeImpls(this.impl, this.UxChildren);
			}
			return this.impl;
		}

		public virtual void LoadCurrent()
		{
		}
	}

	public partial class TitleBar : global::Hnc.Controls.Views.View
	{
		public virtual string Caption { get; set; }
	}

	public enum HNCOSDEM
	{
		hbCMDWRAPPERPARAM_BAR_VERT = 1,
	}

	public partial class HwpDlgOfficeFramework : global::Hnc.Controls.Framework, global::Hnc.Controls.Widgets.IOfficeFrameworkSiteCli, global::HwpEngineWrapper.IStringSiteCli
	{
		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual bool SplashChanged { get; set; }

		public virtual void ErrorMessageUsingKey(string arg1)
		{
		}

		public virtual bool Execute(int actionId, global::HncParameterSetModule.HncParameterSet engineSet, global::System.Nullable<System.IntPtr> marker)
		{
			return default;
		}

		public virtual bool GetDefault(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.Nullable<System.IntPtr> marker)
		{
			return default;
		}

		public virtual void InfoMessageUsingKey(string arg1, string arg2)
		{
		}

		public virtual int InfoMessageUsingKey(string arg1, string arg2, int arg3)
		{
			return default;
		}

		public virtual bool IsKoKR()
		{
			return default;
		}

		public virtual int Modify(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.Nullable<System.IntPtr> marker)
		{
			return default;
		}

		protected virtual global::Hnc.Office.Dlg.ParameterSetDlg OnCreateDlg(string key, global::HncParameterSetModule.HncParameterSet set)
		{
			return default;
		}

		/// <summary>
		/// The dialog factory has the framework make a dialog through this.
		/// </summary>
		internal global::Hnc.Office.Dlg.ParameterSetDlg CreateDlg(string key, global::HncParameterSetModule.HncParameterSet set)
		{
			return this.OnCreateDlg(key, set);
		}

		protected virtual bool OnVerifyOption(string key)
		{
			return default;
		}

		public virtual void PopupMenu(int arg1, int arg2, int arg3)
		{
			this.PopupMenu(arg1);
		}

		/// <summary>
		/// Opens the context menu the engine's context menu manager maps to that flag.
		/// </summary>
		public override void PopupMenu(int arg1)
		{
			((global::Hnc.Controls.Views.OfficeContextMenuManager)this.Engine.ContextMenuManager).PopupMenu(arg1);
		}

		public virtual void RemoveAppSplashDelegate()
		{
		}

		public virtual bool Run(int actionId, global::System.Nullable<System.IntPtr> marker)
		{
			return default;
		}

		public virtual void Update(int flag, bool isSend)
		{
		}

		public virtual int WarningMessage(string error, string arg2, int arg3)
		{
			return default;
		}

		public virtual void WarningMessage(string error, string arg2)
		{
		}

		public virtual int WarningMessageUsingKey(string arg1, string arg2)
		{
			return default;
		}

		public virtual int WarningMessageUsingKey(string arg1, string arg2, int arg3)
		{
			return default;
		}
	}

	public partial class HwpFramePreviewViewCli
	{
		public virtual System.IntPtr Create(int width, int height, global::Hnc.Controls.Views.HwpFrameProxy frameProxy, System.IntPtr hwndParent)
		{
			return default;
		}

		public virtual void Dispose()
		{
		}

		public virtual bool DoPreview(bool arg1)
		{
			return default;
		}

		public virtual void EndPreview()
		{
		}

		public virtual object GetAdditionalContextMenu()
		{
			return default;
		}

		public virtual void Init(global::HncParameterSetModule.HncParameterSet set, global::HwpAppModule.HwpAppViewProxy appView, bool isMailMerge, global::HwpEngineWrapper.HwpDocProxy docProxy)
		{
		}

		public virtual void OnHScroll(int command, int pos)
		{
		}

		public virtual int OnMouseWheel(System.IntPtr wParam, System.IntPtr lParam)
		{
			return default;
		}

		public virtual void OnResized(int arg1, int arg2)
		{
		}

		public virtual void OnVScroll(int command, int pos)
		{
		}

		public virtual void SetFocus()
		{
		}

		public virtual void SetViewSiteCli(global::System.Windows.Controls.Grid parentView)
		{
		}
	}

	public partial class HwpFrameProxy : global::Hnc.Controls.Widgets.IHwpFrameProxy
	{
		private readonly global::HwpAppModule.HwpUIHelper uiHelper = new global::HwpAppModule.HwpUIHelper();
		private readonly global::Hnc.Controls.Views.HwpUIImageManager uiImageManager = new global::Hnc.Controls.Views.HwpUIImageManager();
		private global::Hnc.Controls.Views.IHwpFrameSiteCli frameSite;

		public virtual bool CheckBlockMode()
		{
			return default;
		}

		public virtual bool CheckDefaultFormat(global::HwpAppModule.HwpAppDocProxy doc)
		{
			return default;
		}

		public virtual bool CheckTempPath(global::HwpAppModule.HwpAppDocProxy doc)
		{
			return default;
		}

		public virtual void Create(System.IntPtr arg1)
		{
		}

		public virtual void DeleteAutoSaveFile(string sPathName, string title, object arg3)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual bool DoAction(string commandName, string commandArgs)
		{
			return default;
		}

		public virtual bool DoPreviewAction(int actionId)
		{
			return default;
		}

		public virtual bool DoVerbOleClient(int verbIndex)
		{
			return default;
		}

		public virtual string GetBatangFile()
		{
			return default;
		}

		public virtual void GetBibStyleInfo(global::System.Collections.Generic.IList<string> bibStyle)
		{
		}

		public virtual void GetBlogAccountIndexInfo(ref uint curIndex, ref uint accountCount)
		{
		}

		public virtual void GetBlogAccountName(ref string name, uint curIndex)
		{
		}

		public virtual int GetCitationCount()
		{
			return default;
		}

		public virtual void GetCitationInfo(global::System.Collections.Generic.IList<string> citationList)
		{
		}

		public virtual object GetCommCtrl()
		{
			return default;
		}

		public virtual object GetCommCtrl(System.IntPtr hwndParent)
		{
			return default;
		}

		public virtual int GetCurBibStyle()
		{
			return default;
		}

		public virtual global::HwpAppModule.HwpUIHelper GetUIHelper()
		{
			return this.uiHelper;
		}

		public virtual global::Hnc.Controls.Views.HwpUIImageManager GetUIImageManager()
		{
			return this.uiImageManager;
		}

		public virtual bool IsChangedColorScheme(global::HncParameterSetModule.HncParameterSet colorScheme)
		{
			return default;
		}

		public virtual bool IsChartSelected()
		{
			return default;
		}

		public virtual bool IsDocumentLoading()
		{
			return default;
		}

		public virtual bool IsTrackChangeMode()
		{
			return default;
		}

		public virtual void LoadAutoSaveFiles()
		{
		}

		public virtual void MakeAutoFillBtn(global::System.Collections.Generic.IList<global::System.Collections.Generic.KeyValuePair<int, string>> autoFillList, int nCount)
		{
		}

		public virtual string MakeNewFileName()
		{
			return string.Empty;
		}

		public virtual int MakePrinterPaperListBtn(global::System.Collections.Generic.List<string> paperList)
		{
			return default;
		}

		public virtual void MakeTrackChangeAuthorBtn(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, string>> list)
		{
		}

		public virtual void NotifyDistanceWS(global::HwpEngineWrapper.HwpViewProxy viewProxy)
		{
		}

		public virtual bool OnCloseProcess(global::HwpAppModule.HwpAppDocProxy doc)
		{
			return default;
		}

		public virtual void OnServiceFrameModeClosed()
		{
		}

		public virtual bool OnTrackChangeAuthor(int id)
		{
			return default;
		}

		public virtual void PrintDocFromShell(string printerName, bool isDefaultSetting)
		{
		}

		public virtual void PrintDocFromShellFootNote(string printerName, string titleFormat, string pageFormat, string footNote, bool isDefaultSetting)
		{
		}

		public virtual void PrintPdfExFromShell(string outputPath)
		{
		}

		public virtual void RegisterStartPluginActionModule()
		{
		}

		public virtual void RegisterStartPluginWorkspaceModule()
		{
		}

		public virtual bool SaveAsBlock(string savePath, string saveFormat)
		{
			return default;
		}

		public virtual bool SaveDocument(string savePath, string saveFormat, uint saveAttr)
		{
			return default;
		}

		public virtual bool SaveSameTime()
		{
			return default;
		}

		public virtual bool SaveSameTimeOnline()
		{
			return default;
		}

		public virtual void SaveState()
		{
		}

		public virtual void SerializeViewState(global::HwpAppModule.IHwpAppViewCli arg1, bool isStoring)
		{
		}

		public virtual void SetActiveView(global::HwpAppModule.IHwpAppViewCli cli)
		{
		}

		public virtual bool SetBlogAccount(int index)
		{
			return default;
		}

		public virtual void SetFocusMainView()
		{
		}

		public virtual void SetFrameAutomationSiteProxy(global::Hnc.Controls.Widgets.HwpFrameAutumationSiteProxy frameAutomationSiteProxy)
		{
		}

		public virtual void SetFrameSiteCli(global::Hnc.Controls.Views.IHwpFrameSiteCli frameSiteCli)
		{
			this.frameSite = frameSiteCli;
		}

		public virtual void SetPrintPaper(int selectedIndex)
		{
		}

		public virtual void UpdateAction(int actionId, ref bool enable, ref bool check)
		{
		}

		public virtual void UpdateAction(int actionId, ref bool isEnabled, ref int val, ref string txt)
		{
		}

		public virtual void UpdateAction(int arg1, global::Hnc.Controls.Widgets.Label label)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Office.Controls.Widgets.FontNameCombo fontNameCombo)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.Combo arg2)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.SpinCombo arg2)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.Spin arg2)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.List arg2)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.ColorPicker colorPicker)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.ColorButton arg2)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.Slider arg2)
		{
		}

		public virtual void UpdateAction(int actionId, global::Hnc.Controls.Widgets.Button but)
		{
		}

		public virtual void UpdateAllWindows()
		{
		}

		public virtual void UpdatePreviewAction(int actionId, ref bool enabled, ref bool isChecked)
		{
		}

		public virtual void UpdatePreviewAction(int actionId, global::Hnc.Controls.Widgets.Button btn)
		{
		}

		public virtual void UpdateToolboxData(ref int visibleTabFlags)
		{
		}
	}

	public partial class HwpUIImageManager
	{
		public virtual System.IntPtr GetDrawItem(string eqScript, int imageWidth, int imageHeight)
		{
			return default;
		}

		public virtual System.IntPtr GetDrawItem(int actionId, int arg2, int i, int arg4, int arg5, int arg6)
		{
			return default;
		}

		public virtual System.IntPtr GetFilePreviewImage(string filepath, int width, int height, ref int imageWidth, ref int imageHeight)
		{
			return default;
		}

		public virtual bool IsResetOwnerDraw(int ctrlId, int groupIndex, int itemIndex, int imageWidth, int imageHeight, int hash)
		{
			return default;
		}
	}

	/// <summary>
	/// The frame's call-backs, which the native frame asks of the site it is handed.
	/// </summary>
	public partial interface IHwpFrameSiteCli
	{
		global::HwpAppModule.HwpAppDocProxy GetDiffFrameAppDoc();

		global::Hnc.Controls.Views.HwpFrameProxy OnDiffDocs(string srcpath, string targetpath, bool splitview, bool diffDoc);

		void OnEndPreviewFrameMode();

		bool OnIsShowWorkspaceItem(int aid);

		void OnStartPreviewFrameMode(global::HncParameterSetModule.HncParameterSet set, bool isMailMerge, global::HwpEngineWrapper.HwpDocProxy docProxy);

		void ShowWorkSpace(int aid, bool show);

		bool StartServiceFrameMode();
	}

	public partial interface ILivePreviewSite
	{
		bool IsPreviewEnabled { get; set; }
	}

	public partial interface IView
	{
		global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
	}

	public partial interface IWorkspaceItemFactory
	{
	}

	public partial class LivePreviewData
	{
		public virtual global::Hnc.Controls.Widgets.Widget Sender { get; set; }
	}

	/// <summary>
	/// Asks the program once for its map of context menu flags to menu ids and keeps it. A menu is
	/// built as the ux lists it when it is first loaded and kept; each time one the map names is
	/// loaded, it is handed to OnModify with its flag.
	/// </summary>
	public partial class OfficeContextMenuManager : global::Hnc.Controls.Manager.ContextMenuManager
	{
		private readonly global::Hnc.Controls.Engine engine;

		private readonly global::System.Collections.Generic.Dictionary<int, string> menuMap = new global::System.Collections.Generic.Dictionary<int, string>();

		private readonly global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.ContextMenu> menus = new global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.ContextMenu>();

		public OfficeContextMenuManager(global::Hnc.Controls.Engine engine)
		{
			this.engine = engine;
			this.OnInit(this.menuMap);
		}

		public override global::Hnc.Controls.Views.ContextMenu Load(string arg1, bool arg2)
		{
			global::Hnc.Controls.Views.ContextMenu menu;
			if (!this.menus.TryGetValue(arg1, out menu))
			{
				menu = global::Hnc.Frame.Loader.UxXmlLoader.CreateView<global::Hnc.Controls.Views.ContextMenu>(arg1, this.engine);
				this.menus[arg1] = menu;
			}
			foreach (global::System.Collections.Generic.KeyValuePair<int, string> entry in this.menuMap)
			{
				if (entry.Value == arg1)
				{
					this.OnModify(menu, entry.Key, 0);
				}
			}
			return menu;
		}

		/// <summary>
		/// Opens the menu mapped to that flag.
		/// </summary>
		internal void PopupMenu(int flag)
		{
			string id;
			if (this.menuMap.TryGetValue(flag, out id))
			{
				this.Open(id, null, null);
			}
		}

		protected virtual void OnInit(global::System.Collections.Generic.IDictionary<int, string> menuMap)
		{
		}

		protected virtual void OnModify(global::Hnc.Controls.Views.ContextMenu menu, int id, ulong style)
		{
		}

		// The program passes three flags as numbers of its own: the status bar menus as its mnemonic
		// ids 0 and 1 (HwpDef.MnemonicId), the translate account menu as 42.
		public enum ContextMenuFlag
		{
			BODY_BLOCK = 43,
			CAPTION = 41,
			CELL_BLOCK = 2,
			CHART_AREA_MENU = 3,
			CHART_AXIS_MENU = 4,
			CHART_AXIS_TITLE_MENU = 5,
			CHART_BACK_WALL_MENU = 6,
			CHART_DATA_LABEL_MENU = 7,
			CHART_DOWNBAR_MENU = 8,
			CHART_DROPLINE_MENU = 9,
			CHART_ERRORBAR_MENU = 10,
			CHART_FLOOR_MENU = 11,
			CHART_GRID_MENU = 12,
			CHART_HILOWLINE_MENU = 13,
			CHART_LEGEND_MENU = 14,
			CHART_LINE_MENU = 15,
			CHART_PANEL_MENU = 16,
			CHART_SERIESLINE_MENU = 17,
			CHART_SERIES_MENU = 18,
			CHART_SIDE_WALL_MENU = 19,
			CHART_TITLE_MENU = 20,
			CHART_TRENDLINE_LABEL_MENU = 21,
			CHART_TRENDLINE_MENU = 22,
			CHART_UPBAR_MENU = 23,
			CHART_WALL_MENU = 24,
			DISTANCE_VIEW = 25,
			DRAWING_OBJECT = 26,
			DRAWING_OBJECTS = 27,
			EDIT_BODY = 28,
			EDIT_MISCELLANEOUS_FRAMES = 29,
			FIELD = 30,
			HEADER_FOOTER = 31,
			MASTER_PAGE = 32,
			MEMO = 33,
			NOTES = 34,
			OLD_CHART_AREA_MENU = 35,
			PICTURE = 36,
			PICTURES = 37,
			PRESENT = 38,
			PRESENT_FREEDRAW = 39,
			PREVIEW = 40,
			PREVIEW_STATUS_BAR = 1,
			RULER_MENU = 46,
			STATUS_BAR = 0,
			TABLE = 44,
			TEXTBOX = 45,
			TRANSLATE_ACCOUNT = 42,
			XML_INSTANCE = 47,
			XML_SCHEMA = 48,
		}
	}

	public partial class TabSelectionChangedEventArgs : System.EventArgs
	{
		public virtual object SelectedTabItem { get; set; }
	}

	public partial class View : global::Hnc.Controls.Widgets.Widget
	{
	}

	public partial class ViewEventArgs : System.EventArgs
	{
		public virtual global::System.Collections.Generic.List<object> AddedDatas { get; set; }
	}

	public partial class WindowMessageEventArgs : System.EventArgs
	{
		public virtual int Msg { get; set; }

		public virtual System.IntPtr WParam { get; set; }

		public virtual System.IntPtr LParam { get; set; }
	}

	public partial class Workspace : global::Hnc.Controls.Views.View
	{
		public virtual bool Floating { get; set; }
	}

	public partial class WorkspaceItem : global::Hnc.Controls.Views.IView
	{
		// Constants the engine and the framework share with workspace items.
		public static class Consts
		{
			public const int MB_OK = 0;
			public const int MB_OKCANCEL = 1;
			public const int IDCANCEL = 2;
			public const int IDYES = 6;
		}

		public enum Flags
		{
			ADDED = 1,
			SORT_UPDATION = 2,
			ALL = 0xFF,
		}

		public enum SortType
		{
			TYPE_DATE = 0,
			TYPE_COUNT = 1,
		}

		public enum FormAttrType
		{
			ItemTypeInt = 0,
			ItemTypeChar = 1,
			ItemTypeUChar = 2,
			ItemTypeBool = 3,
			ItemTypeFont = 4,
			ItemTypeSet = 5,
			ItemTypeFlagSet = 6,
			ItemTypeDouble = 7,
			ItemTypeEnumMax = 8,
		}

		public enum FormObjEventType
		{
			Add = 0,
			Remove = 1,
			Cut = 2,
			Undo = 3,
			Modify = 4,
		}

		public enum ActionDef
		{
			ACT_MAKE_METATAG = 1,
			ACT_MODIFY_METATAG = 2,
			ACT_MODIFY_METATAG_DOC = 3,
			ACT_DELETE_METATAG = 4,
			ACT_DELETE_METATAG_DOC = 5,
		}

		public enum CommDefine
		{
			Arg_1 = 1,
			Arg_2 = 2,
			Arg_3 = 3,
		}

		public static class HwpCommon
		{
			public enum CommProp
			{
				METATAG_INSTID = 1,
			}
		}

		// Past the context menu flags: the program maps no menu to these.
		public enum MAIN
		{
			CXMENU_METATAG = 49,
			CXMENU_METATAG_EXCEPT_DOC = 50,
		}

		public enum ScrollMask
		{
			SCROLL_HORZ = 1,
			SCROLL_VERT = 2,
		}

		// Update flags the engine sends to a workspace item.
		public enum UpdateFlag
		{
			CurrentCursor = 1,
			DataModified = 2,
			DocTypeChange = 4,
			Select = 8,
			SelectableStatus = 16,
			BookMarkSelChange = 32,
			PageFrameModify = 64,
			FrameRightWS = 128,
		}

		// Ids of the navigation packets the navigation workspace exchanges with the engine.
		public static class HncOffice
		{
			public static class Delimiters
			{
				public const char HilightStart = '\u0002';
				public const char HilightEnd = '\u0003';
			}

			public enum NavigationFindDlgOpenState
			{
				No = 0,
				Yes = 1,
			}

			public enum NavigationPacketSize
			{
				Reset = 1,
				FindAll = 2,
				NavigateItem = 3,
				QueryDialogOpen = 4,
				RetrievePreview = 5,
				RetrieveResult = 6,
			}

			public enum NavigationCommandParamType
			{
				SourceType = 1,
				Keyword,
				DocId,
				DocList,
				ListName,
				PageNumber,
				LineNumber,
				CharOffset,
				TextEnd,
				ControlIndex,
				FocusIndex,
				ResultList,
				ResultCount,
				MaxResultCount,
				MaxResultReached,
				FindDlgOpen,
				MemoViewOpened,
				Image,
				ContentWidth,
				ContentHeight,
				ObjectPreviewWidth,
				ObjectPreviewHeight,
				PaddingSize,
				PrivateInfoType,
				Split,
			}

			public enum NavigationResultParamType
			{
				OpenType = 1,
				Snippet,
				Tooltip,
				ObjectCaption,
				PreviewAvailable,
				PrivateInfoType,
			}
		}

		// The engine's navigation service.
		public class HwpNavigationCli
		{
			public static HwpNavigationCli Instance { get; } = new HwpNavigationCli();

			public bool InvokeToNative(string method, ref global::HncParameterSetModule.HncParameterSet args, ref global::HncParameterSetModule.HncParameterSet result)
			{
				return false;
			}
		}

		public static class UnitTypeConverter
		{
			public static string ValueToString(double value, global::Hnc.Controls.UnitType unit, int unitsPerInch, int decimals, int flags, string suffix)
			{
				return value.ToString("F" + decimals);
			}
		}

		public WorkspaceItem(global::Hnc.Controls.Engine controlEngine)
		{
			this.Engine = controlEngine;
		}

		public event System.EventHandler Initialized;

		internal void RaiseInitialized()
		{
			if (this.Initialized != null)
			{
				this.Initialized(this, System.EventArgs.Empty);
			}
		}

		public event System.EventHandler Loaded;

		public event System.EventHandler LostFocus;

		public event System.EventHandler ParentChanged;

		public event System.EventHandler RequestOpened;

		public event System.EventHandler VisibilityChanged;

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual bool IsDisabled { get; set; }

		public virtual bool IsEnabled { get; set; }

		public virtual global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }

		private global::Hnc.Controls.AttrType.Visibility visibilityStatus = global::Hnc.Controls.AttrType.Visibility.Hidden;
		private bool shown;

		/// <summary>
		/// A workspace item starts hidden; the first time it is shown (docked or floating), it is placed
		/// in the workspace and raises Initialized, where the pane sets itself up.
		/// </summary>
		public virtual global::Hnc.Controls.AttrType.Visibility VisibilityStatus
		{
			get { return this.visibilityStatus; }
			set
			{
				this.visibilityStatus = value;
				if ((value == global::Hnc.Controls.AttrType.Visibility.Visible || value == global::Hnc.Controls.AttrType.Visibility.Floating) && !this.shown)
				{
					this.shown = true;
					this.RaiseInitialized();
				}
			}
		}

		public virtual global::Hnc.Controls.Views.Workspace Workspace { get; set; }

		public virtual global::Hnc.Controls.Widgets.WorkspaceManager WorkspaceManager { get; set; }

		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// The controls the ux builds into this item before its Initialized, which Find answers.
		/// </summary>
		internal readonly global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> UxChildren = new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget>();

		public virtual global::Hnc.Controls.Views.IView Find(string id, bool descendant)
		{
			return global::Hnc.Controls.Widgets.Widget.FindIn(this.UxChildren, id, descendant);
		}

		public virtual global::Hnc.Controls.Views.IView Find(string id)
		{
			return this.Find(id, true);
		}

		public virtual void NotifyClose()
		{
		}

		public virtual void NotifySizeChanged()
		{
		}

		public virtual bool OnBeforeShowVisibilityStatus()
		{
			return default;
		}

		public virtual void Update(int flag)
		{
		}

		public virtual void Update()
		{
		}
	}
}
