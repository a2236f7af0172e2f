// Stand-in for the vendor's Hnc.Controls.Widgets namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Controls.Widgets
{
	public partial class ActionHistoryUpdateInfo
	{
		public virtual int added { get; set; }

		public virtual uint flag { get; set; }
	}

	public enum ActionTableIndex
	{
		eActionTableIndex_configure_shape = 0,
	}

	public partial class AddonManagerDlg
	{
		public AddonManagerDlg(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual void ShowDialog()
		{
		}
	}

	public partial class AttrItem
	{
		public virtual string Caption { get; set; }

		public virtual object Data { get; set; }

		public virtual global::Hnc.Controls.Widgets.ItemType DataType { get; set; }

		public virtual string Group { get; set; }

		public virtual bool IsDontCare { get; set; }

		public virtual bool IsEventLock { get; set; }
	}

	public partial class AttributeGrid : global::Hnc.Controls.Widgets.Widget
	{
		public event global::System.Windows.RoutedEventHandler DlgRunnerClicked;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public virtual bool IsGroup { get; set; }

		public virtual bool Sort { get; set; }

		public virtual void AddItem(global::Hnc.Controls.Widgets.AttrItem item2)
		{
		}

		public virtual void Clear()
		{
		}

		public virtual void SetNoList(string arg1)
		{
		}
	}

	public enum AutoShapeFormType
	{
		LINE_SHAPE = 0,
	}

	public partial class BindableTextBlock : global::System.Windows.Controls.TextBlock
	{
		/// <summary>
		/// This property hides TextBlock's own HorizontalAlignment. In this stub, a value set
		/// through a BindableTextBlock reference is only kept and never reaches WPF layout. In WPF,
		/// setting HorizontalAlignment on a TextBlock aligns the element within its parent.
		/// </summary>
		public virtual global::System.Windows.HorizontalAlignment HorizontalAlignment { get; set; }

		public virtual global::System.Collections.ObjectModel.ObservableCollection<global::System.Windows.Documents.Inline> InlineList { get; set; }

		/// <summary>
		/// This property hides TextBlock's own TextWrapping. In this stub, a value set through a
		/// BindableTextBlock reference is only kept and the text never wraps because of it. In WPF,
		/// setting TextWrapping on a TextBlock changes how the text breaks.
		/// </summary>
		public virtual global::System.Windows.TextWrapping TextWrapping { get; set; }
	}

	public enum BrushImageTileType
	{
		hbitNone = 0,
		hbitRect = 1,
		hbitFlipHorizontal = 2,
		hbitFlipVertical = 3,
		hbitFlipAll = 4,
	}

	public enum BrushType
	{
		IMAGE_BRUSH = 0,
		PICTURE_FRAME_BRUSH = 1,
	}

	public partial class Button : global::Hnc.Controls.Widgets.MenuItemBase, global::Hnc.Controls.Widgets.ISelectable
	{
		public Button(global::Hnc.Controls.Engine engine)
			: base(engine)
		{
		}

		public virtual bool BorderVisibility { get; set; }

		public virtual global::Hnc.Controls.Widgets.ButtonStyle ButtonStyle { get; set; }

		/// <summary>
		/// The items the button keeps.
		/// </summary>
		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children
		{
			get { return this.items; }
		}

		public virtual global::Hnc.Controls.ContainerType ContainerType { get; set; }

		public virtual global::System.Windows.Media.Color FontColor { get; set; }

		public virtual int FontSize { get; set; }

		public virtual global::Hnc.Controls.Image Image { get; set; }

		private global::System.Windows.FrameworkElement impl;

		/// <summary>
		/// The button's native element, made when first read: a click on it runs the button's command.
		/// </summary>
		public virtual global::System.Windows.FrameworkElement Impl
		{
			get
			{
				if (this.impl == null)
				{
					global::System.Windows.Controls.Button button = new global::System.Windows.Controls.Button();
					button.Click += this.OnClick;
					this.impl = button;
				}
				return this.impl;
			}
			set { this.impl = value; }
		}

		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			return this.Impl;
		}

		public virtual bool IsSupportMnemonic { get; set; }

		public virtual int MaxWidth { get; set; }

		public virtual string Mnemonic { get; set; }

		public virtual int SelectedIndex { get; set; }

		public virtual string ToolTip { get; set; }

		public virtual void Add(string caption, string name, object arg3, string mnemonic)
		{
		}

		public static global::Hnc.Controls.Widgets.Button Create(global::Hnc.Controls.Engine engine)
		{
			return new global::Hnc.Controls.Widgets.Button(engine);
		}

		public virtual void Focus()
		{
		}

		public virtual void ResetHeightMeasure()
		{
		}

		public virtual void Update()
		{
		}
	}

	public enum ButtonStyle
	{
		Default = 0,
		Checked = 1,
	}

	public partial class Check : global::Hnc.Controls.Widgets.Widget, global::Hnc.Controls.Widgets.ICheckable, global::Hnc.Controls.Widgets.IHncCheckable
	{
		public event System.EventHandler Commanding;

		public virtual bool? IsChecked { get; set; }
	}

	public partial class ColorButton : global::Hnc.Controls.Widgets.Widget
	{
		public virtual global::Hnc.Controls.Widgets.ColorInfo ColorInfo { get; set; }

		public virtual bool IsChecked { get; set; }

		public virtual bool IsEventLock { get; set; }
	}

	public enum ColorEffectType
	{
		Alpha = 0,
	}

	public partial class ColorInfo
	{
		public ColorInfo(global::System.Windows.Media.Color color, object arg2, object arg3, object arg4)
		{
		}

		public ColorInfo(global::Hnc.Controls.Widgets.ColorSchemeStyle colorSchemeStyle, object arg2, object arg3, object arg4)
		{
			this.ColorSchemeStyle = colorSchemeStyle;
		}

		public ColorInfo(global::Hnc.Controls.Widgets.ColorInfo colorInfo)
		{
			this.Argb = colorInfo.Argb;
			this.ColorEffect = colorInfo.ColorEffect == null ? null : new global::System.Collections.Generic.Dictionary<global::Hnc.Controls.Widgets.ColorEffectType, double>(colorInfo.ColorEffect);
			this.ColorSchemeRef = colorInfo.ColorSchemeRef;
			this.ColorSchemeStyle = colorInfo.ColorSchemeStyle;
			this.Type = colorInfo.Type;
		}

		public virtual object Argb { get; set; }

		public virtual global::System.Collections.Generic.Dictionary<global::Hnc.Controls.Widgets.ColorEffectType, double> ColorEffect { get; set; }

		public virtual global::Hnc.Controls.Widgets.ColorScheme ColorSchemeRef { get; set; }

		public virtual global::Hnc.Controls.Widgets.ColorSchemeStyle ColorSchemeStyle { get; set; }

		public virtual global::Hnc.Controls.Widgets.ColorInfoType Type { get; set; }
	}

	public enum ColorInfoType
	{
		Scheme = 0,
		COLOR_SCHEME = 1,
	}

	public enum ColorPickWorkspaceIndex
	{
		TAB_GRADATIONFILLPROP = 2,
		TAB_HATCHFILLPROP = 3,
		TAB_TEXTURETILLPROP = 4,
	}

	public partial class ColorPicker : global::Hnc.Controls.Widgets.Widget
	{
		public event System.EventHandler CurrentColorChanged;

		public virtual global::Hnc.Controls.Widgets.ColorScheme ColorScheme { get; set; }

		public virtual global::Hnc.Controls.Widgets.ColorInfo CurrentColor { get; set; }

		public virtual object RecentColors { get; set; }

		public virtual void SetDefaultPaletteColors(global::Hnc.Controls.Widgets.ColorInfo[] scheme, object arg2)
		{
		}
	}

	public partial class ColorScheme
	{
		public virtual global::HncParameterSetModule.HncParameterSet ToColorSchemeParameterSet()
		{
			return default;
		}
	}

	public enum ColorSchemeStyle
	{
		DARK2 = 0,
		BRIGHT2 = 1,
		DARK1 = 2,
		BRIGHT1 = 3,
		ACCENT1 = 4,
		ACCENT2 = 5,
		ACCENT3 = 6,
		ACCENT4 = 7,
		ACCENT5 = 8,
		ACCENT6 = 9,
	}

	public partial class Combo : global::Hnc.Controls.Widgets.Widget, global::Hnc.Controls.Widgets.ISelectEditable, global::Hnc.Controls.Widgets.ITextEditable
	{
		public event global::System.EventHandler Commanding;

		public event System.EventHandler DropDownClosed;

		public event System.EventHandler DropDownOpened;

		public event System.EventHandler EditGotFocused;

		public event global::System.Windows.Input.KeyEventHandler PreviewKeyDown;

		public event System.EventHandler SelectionChanged;

		public virtual object BindTag { get; set; }

		public virtual int Count { get; set; }

		public virtual string EditingText { get; set; }

		public virtual string EmptyText { get; set; }

		public virtual bool HasCategory { get; set; }

		public virtual int ItemsCount { get; set; }

		public virtual int SelectedIndex { get; set; }

		public virtual string Text { get; set; }

		public virtual void Add(global::Hnc.Controls.Data arg1)
		{
		}

		public virtual void AddItem(global::Hnc.Controls.Data data)
		{
		}

		public virtual void Clear()
		{
		}

		public virtual int FindString(string name)
		{
			return default;
		}

		public virtual void Focus()
		{
		}

		public virtual global::Hnc.Controls.Data GetItemAt(int i)
		{
			return default;
		}

		public virtual object GetItemData(int i)
		{
			return default;
		}

		public virtual int GetItemIndex(string arg1)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Data GetSelectedItem()
		{
			return default;
		}

		public virtual void Insert(int arg1, global::Hnc.Controls.Data arg2)
		{
		}

		public virtual void InsertItem(int arg1, global::Hnc.Controls.Data item)
		{
		}

		public virtual void RemoveAll()
		{
		}

		public virtual void RemoveAt(int i)
		{
		}

		public virtual void RemoveItemAt(int arg1)
		{
		}

		public virtual void Select(int start, int length)
		{
		}

		public virtual void SelectAll()
		{
		}

		private global::System.Windows.Controls.ComboBox impl;

		/// <summary>
		/// The combo's native element, made when first asked for: opening its list raises DropDownOpened.
		/// </summary>
		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			if (this.impl == null)
			{
				this.impl = new global::System.Windows.Controls.ComboBox();
				this.impl.DropDownOpened += (sender, e) =>
				{
					if (this.DropDownOpened != null)
					{
						this.DropDownOpened(this, e);
					}
				};
			}
			return this.impl;
		}
	}

	public partial class ComboData
	{
		public ComboData(global::Hnc.Controls.DataSource ds, int selectedIndex)
		{
			this.SelectedIndex = selectedIndex;
		}

		public virtual int SelectedIndex { get; set; }
	}

	public partial class CommonWindowListDlg
	{
		public CommonWindowListDlg(global::Hnc.Controls.Engine engine, string arg2)
		{
			this.Engine = engine;
		}

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual global::Hnc.Controls.Widgets.List list { get; set; }

		public virtual global::Hnc.Controls.Widgets.WindowList windowList { get; set; }

		public virtual void Dispose()
		{
		}

		protected virtual global::Hnc.Controls.Widgets.WindowList GetWindowList()
		{
			return default;
		}

		protected virtual void OnOK()
		{
		}

		public virtual void ShowDialog()
		{
		}
	}

	public partial class CompatManager
	{
		public enum CHAR_FONT_ID_INDEX
		{
			LAT = 0,
			JAN = 1,
			SYM = 2,
			USR = 3,
			MAX = 4,
		}

		public enum HwpParamtemId
		{
			LINE_SPACE_TYPE = 0,
			FONT_ID = 1,
		}

		public enum LINE_SPACE_TYPE
		{
			Lspercent = 0,
			Lseprop = 1,
		}

		public virtual void AddFrame(global::Hnc.Controls.Views.FrameWindow frameWindow, string compatMode)
		{
		}

		public virtual bool IsCompat(string compatOption, global::Hnc.Controls.Widgets.Widget widget)
		{
			return default;
		}
	}

	public enum Connectionline
	{
		ELBOW_TYPE = 0,
		NO_ARROW_CORNER_LINE_TYPE = 1,
		ONE_WAY_CORNER_LINE_TYPE = 2,
		STRAIGHT_TYPE = 3,
		NO_ARROW_LINE_TYPE = 4,
		ONE_WAY_LINE_TYPE = 5,
		CURVE_TYPE = 6,
		NO_ARROW_CURVE_LINE_TYPE = 7,
		ONE_WAY_CURVE_LINE_TYPE = 8,
	}

	public partial class Constants
	{
		public static int HWP_DGN_BSEL_conntype_broken_line { get; set; }

		public static int HWP_DGN_BSEL_conntype_curved_line { get; set; }

		public static int HWP_DGN_BSEL_conntype_line { get; set; }
	}

	public partial class ControlDef
	{
		public static int MaxRecentColor { get; set; }
	}

	public partial class ControlWrapper : global::Hnc.Controls.Widgets.Widget
	{
		public static global::Hnc.Controls.Widgets.ControlWrapper Create(global::Hnc.Controls.Engine engine, global::System.Windows.Controls.TextBlock arg2)
		{
			return default;
		}
	}

	public enum CreateDocumentViewFlag
	{
		CDVF_EXTRA = 0,
	}

	public partial class CultureFontManager
	{
		public virtual void SetPrivateFontToFrame()
		{
		}
	}

	public partial class DialogButton
	{
		public virtual string Caption { get; set; }

		public virtual bool IsEnabled { get; set; }
	}

	[System.Flags]
	public enum DicCtrlViewStyle
	{
		None = 0,
		Reference = 1 << 0,
		Derivative = 1 << 1,
		ExamSentence = 1 << 2,
		Idiom = 1 << 3,
		Meaning = 1 << 4,
		ChangeType = 1 << 5,
		HncDicView_Derivative = 1 << 6,
		HncDicView_Reference = 1 << 7,
	}

	public partial class Edit : global::Hnc.Controls.Views.View, global::Hnc.Controls.Widgets.ITextEditable
	{
		public event System.EventHandler<global::System.Windows.RoutedEventArgs> GotFocus;

		public event global::System.Windows.Input.KeyEventHandler KeyDown;

		public event global::System.Windows.RoutedEventHandler LostFocus;

		public event System.EventHandler<global::System.Windows.Controls.TextChangedEventArgs> TextChanged;

		public virtual bool IsEditable { get; set; }

		public virtual bool IsVisible { get; set; }

		public virtual int MaxLength { get; set; }

		public virtual string Text { get; set; } = "";

		public static global::Hnc.Controls.Widgets.Edit Create(global::Hnc.Controls.Engine engine)
		{
			return new global::Hnc.Controls.Widgets.Edit { Engine = engine };
		}

		public virtual void Select(int start, int length)
		{
		}

		public virtual void SelectAll()
		{
		}
	}

	public partial class EditExt
	{
		public static global::Hnc.Controls.Widgets.EditExt Instance { get; } = new global::Hnc.Controls.Widgets.EditExt();

		public virtual void Start(global::Hnc.Controls.Engine controlEngine, global::Hnc.Controls.Widgets.OfficeEditExtSite site)
		{
		}
	}

	public enum EnumChartErrorBarType
	{
		CHART_ERRORBAR_TYPE_OF_CUSTOM = 0,
	}

	public static partial class EventUtil
	{
		/// <summary>
		/// "MouseClick" for a mouse button's event, which a list's item click passes on; null otherwise.
		/// </summary>
		public static string GetEventName(global::System.EventArgs e)
		{
			return e is global::System.Windows.Input.MouseButtonEventArgs ? "MouseClick" : null;
		}
	}

	[System.Flags]
	public enum FileOpenMode
	{
		Show = 1 << 0,
		Asltd = 1 << 1,
	}

	public partial class FontListInfoManager
	{
		public virtual bool IsUsedTopFonts { get; set; }
	}

	public partial class FormAttrItem
	{
		public virtual bool enable { get; set; }

		public virtual int type { get; set; }

		public virtual object val { get; set; }
	}

	public partial class GradationSlider : global::Hnc.Controls.Widgets.Widget
	{
		public event System.EventHandler<global::System.Windows.RoutedEventArgs> SelectionChanged;

		public virtual int MaxGradientStops { get; set; }

		public virtual int MinGradientStops { get; set; }

		public virtual void AddGradientStop()
		{
		}

		// The slider keeps the stops and the selected stop it is given; it has none before.
		private global::Hnc.Controls.Widgets.GradientStopData[] gradientStops = new global::Hnc.Controls.Widgets.GradientStopData[0];

		private int selectedGradientStopIndex;

		public virtual global::Hnc.Controls.Widgets.GradientStopData[] GetGradientStops()
		{
			return gradientStops;
		}

		public virtual int GetSelectedGradientStopIndex()
		{
			return selectedGradientStopIndex;
		}

		public virtual void RemoveGradientStop()
		{
		}

		public virtual void SetGradientStopsData(global::Hnc.Controls.Widgets.GradientStopData[] gradientStopsData)
		{
			gradientStops = gradientStopsData;
		}

		public virtual void SetSelectedGradientStopIndex(int selectedIndex)
		{
			selectedGradientStopIndex = selectedIndex;
		}
	}

	public partial class GradientStopData
	{
		public GradientStopData(global::Hnc.Controls.Widgets.ColorInfo colorInfo, float pos)
		{
			this.ColorInfo = colorInfo;
			this.Offset = pos;
		}

		public virtual float Alpha { get; set; }

		public virtual global::Hnc.Controls.Widgets.ColorInfo ColorInfo { get; set; }

		public virtual double Offset { get; set; }
	}

	public enum GradientStyle
	{
		LINEAR = 0,
		RADIA = 1,
		SQUARE = 2,
		PATH = 3,
	}

	public enum GroupType
	{
		Sample = 0,
		User = 1,
	}

	/// <summary>
	/// The framework's action manager hands its actions on to the engine's.
	/// </summary>
	public partial class HncActionManager
	{
		private static readonly global::Hnc.Controls.Widgets.HncActionManager instance = new global::Hnc.Controls.Widgets.HncActionManager();

		public virtual void DoAction(int arg1)
		{
			global::HwpEngineWrapper.HwpActionManager.GetInstance().DoAction(arg1);
		}

		public static global::Hnc.Controls.Widgets.HncActionManager GetInstance()
		{
			return instance;
		}

		public virtual bool IsEnabledAction(int arg1)
		{
			return global::HwpEngineWrapper.HwpActionManager.GetInstance().IsEnabledAction(arg1);
		}
	}

	public partial class HncToolsConnectionDlg
	{
		public HncToolsConnectionDlg(global::Hnc.Controls.Engine controlEngine, global::Hnc.Frame.FrameEngine frameEngine, string appName)
		{
		}

		public virtual object QRCodeType { get; set; }

		public virtual void Dispose()
		{
		}

		public virtual bool? ShowDialog()
		{
			return default;
		}
	}

	public partial class HncToolsQRCodeDlg
	{
		public HncToolsQRCodeDlg(global::Hnc.Controls.Engine controlEngine, global::Hnc.Frame.FrameEngine frameEngine, object qRCodeType, string appName)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void ShowDialog()
		{
		}
	}

	public partial class HwpBookmarkManagerCli
	{
		public virtual bool DeleteBookmark(string szName)
		{
			return default;
		}

		public virtual bool FindBookmark(string szName)
		{
			return default;
		}

		public virtual void GetBookmarkName(int i, ref string szName)
		{
		}

		public virtual void GetBookmarkType(int i, ref int nType)
		{
		}

		public virtual int GetCount()
		{
			return default;
		}

		public virtual bool GetDefaultBookmarkInfo(ref string str, ref int strSize)
		{
			return default;
		}

		public virtual bool InsertBookmark(string szName)
		{
			return default;
		}

		public virtual bool IsValidData()
		{
			return default;
		}

		public virtual bool MoveCursor(string szName, bool arg2)
		{
			return default;
		}

		public virtual void RenameBookmark(string szNewName, string oldName)
		{
		}

		public virtual void SetBookmarkListenerCli(global::Hnc.Controls.Views.WorkspaceItem bookmarkWS)
		{
		}

		public virtual void SetValidData(bool arg1)
		{
		}
	}

	public partial class HwpFormObjectManagerCli
	{
		public virtual void AddSite(global::Hnc.Controls.Views.WorkspaceItem arg1)
		{
		}

		public virtual System.IntPtr EnumFormObject()
		{
			return default;
		}

		public virtual void GetSelCharShape(ref global::HncParameterSetModule.HncParameterSet pset)
		{
		}

		public virtual int GetSelCommonLevel()
		{
			return default;
		}

		public virtual int GetSelCount()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.IHwpFormObjectCli GetSelObject(int i)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.IHwpFormObjectCli NextFormObject(ref System.IntPtr item)
		{
			return default;
		}

		public virtual void RemoveSite(global::Hnc.Controls.Views.WorkspaceItem arg1)
		{
		}

		public virtual bool SelectFormObject(string name)
		{
			return default;
		}
	}

	public partial class HwpFrameAutumationSiteProxy
	{
		public HwpFrameAutumationSiteProxy(global::HncOfficeModule.IFrameAutomationSiteCli arg1)
		{
		}
	}

	public partial class HwpMarker
	{
		public virtual int ApplyStyle(bool arg1, int arg2)
		{
			return default;
		}

		public virtual void CancelSelection()
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetCharShapeProperties()
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetParaShapeProperties()
		{
			return default;
		}

		public virtual uint GetPrintPageNumber()
		{
			return default;
		}

		public virtual int GetStyle()
		{
			return default;
		}

		public virtual bool InsertText(string text)
		{
			return default;
		}
	}

	public partial class HwpMetatagCli
	{
		public virtual void Dispose()
		{
		}

		public virtual bool InitMetaTag()
		{
			return default;
		}

		public virtual bool InvokeToNative(string arg1, ref global::HncParameterSetModule.HncParameterSet hps_in, ref global::HncParameterSetModule.HncParameterSet hps_out)
		{
			return default;
		}

		public virtual bool NextMetaTagString(ref string strText, global::Hnc.Controls.Widgets.MetaTagInfoCli metatagInfo)
		{
			return default;
		}
	}

	public partial class HwpStyleManagerCli
	{
		public virtual string GetStyleName(int selectedIndex)
		{
			return default;
		}

		public virtual bool Order(bool arg1, int selectedIndex, int arg3)
		{
			return default;
		}
	}

	[System.Flags]
	public enum HwpWheelKeyState
	{
		MK_CONTROL = 0x0008,
	}

	public partial class HwpXmlInstanceManagerCli
	{
		public virtual void FillTreeItems(ref global::Hnc.Controls.Widgets.TreeView treeview)
		{
		}

		public virtual int GetSelectedItemId()
		{
			return default;
		}

		public virtual bool IsValidData()
		{
			return default;
		}

		public virtual bool IsValidPos()
		{
			return default;
		}

		public virtual void SelectItem(int arg1)
		{
		}

		public virtual void SetSelectedItemId(int arg1)
		{
		}

		public virtual void SetValidData(bool arg1)
		{
		}

		public virtual void SetValidPos(bool arg1)
		{
		}
	}

	public partial class HwpXmlSchemaProcessorCli
	{
		public virtual int GetSelectedItemId()
		{
			return default;
		}

		public virtual bool IsValidData()
		{
			return default;
		}

		public virtual bool IsValidPos()
		{
			return default;
		}

		public virtual void SelectItem(int arg1, ref global::Hnc.Controls.Widgets.AttributeGrid attrGrid, global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual void SetAttributeItem(ref global::Hnc.Controls.Widgets.AttrItem attrItem)
		{
		}

		public virtual void SetSelectedItemId(int arg1)
		{
		}

		public virtual void SetValidData(bool arg1)
		{
		}

		public virtual void SetValidPos(bool arg1)
		{
		}

		public virtual void TraverseSchemaToCreateTree(ref global::Hnc.Controls.Widgets.TreeView treeview)
		{
		}
	}

	public partial interface IActionManagerCli
	{
	}

	public partial interface ICheckable
	{
		bool? IsChecked { get; set; }

		bool IsEnabled { get; set; }
	}

	public partial interface IEventLocker
	{
	}

	public partial interface IHncCheckable
	{
		bool? IsChecked { get; set; }
	}

	public partial interface IHwpActionHistorySiteCli
	{
	}

	public partial interface IHwpFormObjectCli
	{
		System.IntPtr EnumAttribute();

		string GetAttrBaseName();

		string GetAttrName();

		bool GetAttrValueItem(string attrName, ref global::Hnc.Controls.Widgets.FormAttrItem formAttrItem);

		bool GetEnumTypeDescArray(int arg1, global::Hnc.Controls.DataSource ds);

		bool NextAttribute(ref System.IntPtr item, ref string attrName, ref int attrValType, int commonLevel);

		bool SetAttrCharShape(global::HncParameterSetModule.HncParameterSet arg1);

		bool SetAttrValueItem(string attrName, global::Hnc.Controls.Widgets.FormAttrItem formAttrItem);
	}

	public partial interface IHwpFormObjectManagerSiteCli
	{
	}

	public partial interface IHwpFrameManagerUISiteCli
	{
	}

	public partial interface IHwpFrameProxy
	{
	}

	public partial interface IHwpTranslateUpdaterCli
	{
	}

	public partial interface IMultiSelectEditable : global::Hnc.Controls.Widgets.ISelectEditable
	{
		int ExecuteIndex { get; set; }
	}

	public partial interface INumberEditable
	{
		bool IsDontCare { get; set; }

		bool IsEnabled { get; set; }

		double Value { get; set; }
	}

	public partial interface IOfficeFrameworkSiteCli
	{
		bool Execute(int actionId, global::HncParameterSetModule.HncParameterSet engineSet, global::System.Nullable<System.IntPtr> marker);

		bool GetDefault(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.Nullable<System.IntPtr> marker);

		int Modify(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.Nullable<System.IntPtr> marker);
	}

	public partial interface IProgressEngineSite
	{
		int Id { get; set; }

		void Cancel();

		void Complete(System.IntPtr param);

		bool IsSupportCancel();

		System.IntPtr Run();
	}

	public partial interface ISelectEditable
	{
		string Id { get; set; }

		bool IsEnabled { get; set; }

		int SelectedIndex { get; set; }

		global::Hnc.Controls.Data GetItemAt(int itemIndex);
	}

	public partial interface ISelectable
	{
		int SelectedIndex { get; set; }
	}

	public partial interface ITextEditable
	{
		bool IsEnabled { get; set; }

		string Text { get; set; }
	}

	public partial interface ITextable
	{
		string Text { get; set; }
	}

	public partial interface IWidgetCollection
	{
		System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }
	}

	public enum ImageCategory
	{
		Trans = 0,
		None = 1,
	}

	public partial class InsertSymbolDlg
	{
		public InsertSymbolDlg(global::Hnc.Controls.Engine controlEngine)
		{
		}

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }

		public virtual bool ShowDialog()
		{
			return default;
		}
	}

	public partial class InternalAddin
	{
		public static void HncDownloadInternalAddin(string arg1)
		{
		}

		public static bool HncExistInternalAddin(string path)
		{
			return default;
		}
	}

	public enum ItemType
	{
		INT = 0,
		CHAR = 1,
		UINT = 2,
		BOOL = 3,
		REAL = 4,
		COMBO = 5,
		CUSTOM = 6,
	}

	public partial class Label : global::Hnc.Controls.Views.View
	{
		public virtual string Caption { get; set; }

		public static global::Hnc.Controls.Widgets.Label Create(global::Hnc.Controls.Engine engine)
		{
			return new global::Hnc.Controls.Widgets.Label { Engine = engine };
		}
	}

	public partial class LabelImpl
	{
		public virtual string Caption { get; set; }

		public virtual void Dispose()
		{
		}
	}

	public partial class LauncherPanel : global::Hnc.Controls.Widgets.Widget
	{
		/// <summary>
		/// The panel is made with the controls the ux lists for its ux path.
		/// </summary>
		public LauncherPanel(global::Hnc.Controls.Engine engine, string uxXmlPath)
			: base(engine)
		{
			global::Hnc.Frame.Loader.UxXmlLoader.BuildListed("LauncherPanel", uxXmlPath, engine, this, this.UxChildren);
		}

		/// <summary>
		/// The launcher sets the panel up when it is handed it.
		/// </summary>
		internal void SetUp()
		{
			this.OninitPanel();
			this.OnLoaded();
		}

		protected virtual void OnLoaded()
		{
		}

		protected virtual void OninitPanel()
		{
		}
	}

	public enum LayoutViewZoomType
	{
		Page = 0,
		ZoomColumn = 1,
		ZoomWidth = 2,
		Zoom = 3,
	}

	public partial class List : global::Hnc.Controls.Views.View, global::Hnc.Controls.Widgets.IMultiSelectEditable, global::Hnc.Controls.Widgets.ISelectable
	{
		public event global::System.EventHandler Commanding;

		public event System.EventHandler ExecuteContextMenu;

		public event System.EventHandler ItemClick;

		public event System.EventHandler<global::System.Windows.Input.KeyEventArgs> KeyDown;

		public virtual int ActualWidth { get; set; }

		public virtual int ColCount { get; set; }

		public virtual global::Hnc.Controls.ContainerType ContainerType { get; set; }

		public virtual int Count { get; set; }

		public virtual int ExecuteIndex { get; set; }

		public virtual bool IsAllowSelectionWithRightButton { get; set; }

		public virtual bool IsFixColCount { get; set; }

		/// <summary>
		/// The number of items the list holds: those of its items source.
		/// </summary>
		public virtual int ItemsCount
		{
			get { return this.itemsSource == null ? 0 : this.itemsSource.Count; }
		}

		private global::Hnc.Controls.DataSource itemsSource;

		public virtual global::Hnc.Controls.DataSource ItemsSource
		{
			get { return this.itemsSource; }
			set
			{
				this.itemsSource = value;
				if (this.impl != null)
				{
					this.impl.ItemsSource = value;
				}
			}
		}

		public virtual int MaxHeight { get; set; }

		public virtual int MaxWidth { get; set; }

		public virtual int RowCount { get; set; }

		public virtual int SelectedIndex { get; set; }

		public virtual global::System.Collections.Generic.IList<int> SelectedIndexes { get; set; }

		public virtual global::Hnc.Controls.Data SelectedItem { get; set; }

		public virtual global::System.Collections.Generic.IList<global::Hnc.Controls.Data> SelectedItems { get; set; }

		public virtual void AddItem(global::Hnc.Controls.Data arg1)
		{
			this.AddItem((object)arg1);
		}

		/// <summary>
		/// Adds the item to the list's items source, made when the first item is added.
		/// </summary>
		public virtual void AddItem(object arg1)
		{
			this.InsertItem(this.ItemsCount, arg1);
		}

		public virtual void Clear()
		{
			this.RemoveAll();
		}

		public virtual void Focus()
		{
		}

		public virtual int GetFirstItemIndex(string categoryName)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Data GetItemAt(int i)
		{
			return i >= 0 && i < this.ItemsCount ? this.itemsSource.GetAt(i) : null;
		}

		public virtual void InsertItem(int arg1, global::Hnc.Controls.Data item)
		{
			this.InsertItem(arg1, (object)item);
		}

		private void InsertItem(int index, object item)
		{
			if (this.itemsSource == null)
			{
				this.ItemsSource = new global::Hnc.Controls.DataSource(this.Engine);
			}
			this.itemsSource.Insert(index, item);
		}

		public virtual void RemoveAll()
		{
			if (this.itemsSource != null)
			{
				this.itemsSource.Clear();
			}
		}

		public virtual void SetItemsSource(global::Hnc.Controls.DataSource data_source)
		{
			this.ItemsSource = data_source;
		}

		public virtual void SetNoList(string arg1)
		{
		}

		private global::System.Windows.Controls.ListBox impl;

		/// <summary>
		/// The list's native element, made when first asked for, showing the list's items source: a
		/// right-click on it makes the row under it the executed index and raises ExecuteContextMenu;
		/// a click on an item selects it, raises ItemClick and runs the command bound to the list, with
		/// the list as sender and the item's index as added data.
		/// </summary>
		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			if (this.impl == null)
			{
				this.impl = new global::System.Windows.Controls.ListBox();
				this.impl.ItemsSource = this.ItemsSource;
				this.impl.MouseRightButtonUp += (sender, e) =>
				{
					global::System.Windows.DependencyObject row = global::System.Windows.Controls.ItemsControl.ContainerFromElement(this.impl, e.OriginalSource as global::System.Windows.DependencyObject);
					if (row != null)
					{
						this.ExecuteIndex = this.impl.ItemContainerGenerator.IndexFromContainer(row);
					}
					if (this.ExecuteContextMenu != null)
					{
						this.ExecuteContextMenu(this, e);
						e.Handled = true;
					}
				};
				this.impl.MouseLeftButtonUp += (sender, e) =>
				{
					if (this.impl.SelectedIndex == -1)
					{
						return;
					}
					this.SelectedIndex = this.impl.SelectedIndex;
					this.ExecuteIndex = this.impl.SelectedIndex;
					if (this.ItemClick != null)
					{
						this.ItemClick(this, e);
					}
					if (this.CommandRef != null)
					{
						this.Engine.ActorManager.Run(this, new object[] { this.ExecuteIndex });
					}
				};
			}
			return this.impl;
		}
	}

	public partial class ListView : global::Hnc.Controls.Widgets.Widget
	{
		public event global::System.EventHandler Commanding;

		public event global::System.Windows.RoutedEventHandler HeaderClicked;

		public event global::System.Windows.RoutedEventHandler ItemClicked;

		public event global::System.Windows.RoutedEventHandler ItemDbClicked;

		public event global::System.Windows.Input.KeyEventHandler KeyDown;

		public event global::System.Windows.Input.MouseButtonEventHandler MouseRightButtonUp;

		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.ListViewHeaderData> Header { get; set; } = new System.Collections.Generic.List<global::Hnc.Controls.Widgets.ListViewHeaderData>();

		public virtual bool IsEventLock { get; set; }

		public virtual int ItemHeight { get; set; }

		public virtual int RowCount { get; set; }

		public virtual double ScrollViewVerticalOffset { get; set; }

		public virtual int SelectedIndex { get; set; }

		public virtual global::System.Collections.Generic.IList<int> SelectedIndexes { get; set; } = new global::System.Collections.Generic.List<int>();

		public virtual bool SupportSort { get; set; }

		public virtual global::System.Data.DataTable dataTable { get; set; }

		public virtual void Clear()
		{
		}

		public virtual void Focus()
		{
		}

		public virtual object GetItem(int i, int arg2)
		{
			return default;
		}

		public virtual void RemoveRow(int selIndex)
		{
		}

		public virtual void SetItem(string strContentText, int i, int arg3)
		{
		}

		public virtual void SetItemFocus(int arg1)
		{
		}

		public virtual void SetNoList(string sNoData)
		{
		}

		public virtual void SetNoList(string arg1, object arg2)
		{
		}
	}

	public partial class ListViewHeaderData
	{
		public virtual string BindingName { get; set; }

		public virtual global::System.ComponentModel.ListSortDirection? SortDirection { get; set; }
	}

	public partial class MainMenuItem : global::Hnc.Controls.Widgets.MenuItemBase
	{
		public virtual global::Hnc.Controls.Widgets.MainMenuItemStyle ItemStyle { get; set; }

		public virtual string ToolBoxId { get; set; }
	}

	public enum MainMenuItemStyle
	{
		MainMenuItemStyle_HwpChartDesign = 0,
		MainMenuItemStyle_HwpChartDesignRainbow = 1,
		MainMenuItemStyle_Toolbox = 2,
	}

	public partial class MenuItemBase : global::Hnc.Controls.Views.View, global::Hnc.Controls.Widgets.ICheckable, global::Hnc.Controls.Widgets.IHncCheckable
	{
		public MenuItemBase()
		{
		}

		public MenuItemBase(global::Hnc.Controls.Engine engine)
		{
			this.Engine = engine;
		}

		public event System.EventHandler Commanding;

		public event System.EventHandler SubmenuOpend;

		public virtual string Caption { get; set; } = "";

		public virtual bool? IsChecked { get; set; }

		public virtual object Tag { get; set; }

		private global::System.Windows.Controls.MenuItem impl;

		/// <summary>
		/// The item's native element, made when first asked for: a click on it runs the item's command.
		/// </summary>
		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			if (this.impl == null)
			{
				this.impl = new global::System.Windows.Controls.MenuItem();
				this.impl.Click += this.OnClick;
			}
			return this.impl;
		}

		/// <summary>
		/// A clicked item or button runs the command bound to it through the actor manager, as its sender,
		/// as a plain run; an item of a context menu runs with the widgets the menu was opened with as
		/// added data.
		/// </summary>
		protected void OnClick(object sender, global::System.Windows.RoutedEventArgs e)
		{
			if (this.CommandRef != null)
			{
				global::Hnc.Controls.Views.ContextMenu menu = this.Parent as global::Hnc.Controls.Views.ContextMenu;
				this.Engine.ActorManager.Run(this, menu != null ? menu.OpenedWith : new global::System.Collections.Generic.List<object>());
			}
		}

		protected readonly global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> items = new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget>();

		public virtual void Add(global::Hnc.Controls.Widgets.Widget item)
		{
			item.Parent = this;
			this.items.Add(item);
		}

		public virtual void Add(global::Hnc.Controls.Widgets.Widget item, string arg2)
		{
			this.Add(item);
		}

		/// <summary>
		/// Adds an item with that caption, bound to the command of that name when one is given
		/// (an item without one holds a submenu).
		/// </summary>
		public virtual global::Hnc.Controls.Widgets.MenuItemBase Add(string caption, string name)
		{
			global::Hnc.Controls.Widgets.MenuItemBase item = new global::Hnc.Controls.Widgets.MenuItemBase(this.Engine) { Caption = caption };
			if (!string.IsNullOrEmpty(name))
			{
				item.CommandRef = this.Engine.FrameSite.GetCommand(name);
			}
			this.Add(item);
			return item;
		}

		/// <summary>
		/// The items go, and no longer get updates.
		/// </summary>
		public virtual void Clear()
		{
			foreach (global::Hnc.Controls.Widgets.Widget item in this.items)
			{
				if (this.Engine != null)
				{
					this.Engine.UpdaterManager.Unregister(item);
				}
			}
			this.items.Clear();
		}

		public virtual int FindIndex(global::Hnc.Controls.Widgets.Widget item)
		{
			return this.items.IndexOf(item);
		}

		public virtual int FindIndexById(string arg1)
		{
			return default;
		}

		public virtual void Insert(int index, global::Hnc.Controls.Widgets.Widget item)
		{
		}

		public virtual void Insert(int index, global::Hnc.Controls.Widgets.Widget item, string arg3)
		{
		}

		public virtual void RemoveAt(int index)
		{
		}
	}

	public partial class MenuTabClosingEventArgs : System.EventArgs
	{
		public virtual System.Collections.Generic.List<string> ClosingMenuTabIds { get; set; }
	}

	public partial class MetaTagInfoCli
	{
		public virtual uint GetInstID()
		{
			return default;
		}

		public virtual string GetTagType()
		{
			return default;
		}
	}

	public partial class ModifyFlag
	{
		public const int MenuRecentFiles = 0;
	}

	public partial class MsgConst
	{
		public const int WM_MOUSEWHEEL = 0x020A;
	}

	public partial class NumberFormatControlSet
	{
		public virtual global::Hnc.Controls.Widgets.Check checkFormatLink { get; set; }

		public virtual global::Hnc.Controls.Widgets.Check checkUnitComma { get; set; }

		public virtual global::Hnc.Controls.Widgets.Combo comboCategory { get; set; }

		public virtual global::Hnc.Controls.Widgets.Combo comboCountry { get; set; }

		public virtual global::Hnc.Controls.Widgets.Label comboCountry_Label { get; set; }

		public virtual global::Hnc.Controls.Widgets.Combo comboPreset { get; set; }

		public virtual global::Hnc.Controls.Widgets.Label comboPreset_Label { get; set; }

		public virtual global::Hnc.Controls.Widgets.Combo comboSymbol { get; set; }

		public virtual global::Hnc.Controls.Widgets.Label comboSymbol_Label { get; set; }

		public virtual global::Hnc.Controls.Widgets.Edit editDecimalPlace { get; set; }

		public virtual global::Hnc.Controls.Widgets.Label editDecimalPlace_Label { get; set; }

		public virtual global::Hnc.Controls.Widgets.Edit editFormatCode { get; set; }

		public virtual global::Hnc.Controls.Widgets.List listNegativeNumber { get; set; }

		public virtual global::Hnc.Controls.Widgets.Label listNegativeNumber_Label { get; set; }
	}

	public enum ObjectPropertyPageIndex
	{
		OPTION = 0,
		EFFECT = 1,
		STYLE = 2,
	}

	public partial class OcrManager
	{
		public static global::Hnc.Controls.Widgets.OcrManager Instance { get; } = new global::Hnc.Controls.Widgets.OcrManager();

		public virtual bool ExcuteHocr(global::Hnc.Controls.Engine controlEngine, global::Hnc.Office.Dlg.OcrConversionSettingsDlg.Type type, string arg3)
		{
			return default;
		}

		public virtual bool ImportTextFromBitmap(global::Hnc.Controls.Engine controlEngine, System.IntPtr currentBitmap)
		{
			return default;
		}
	}

	public partial class OfficeControlEngine : global::Hnc.Controls.Engine
	{
		public virtual global::Hnc.Controls.Widgets.CultureFontManager CultureFontManager { get; set; }

		public virtual global::Hnc.Controls.Widgets.FontListInfoManager FontListInfoManager { get; set; }

		public virtual global::Hnc.Controls.HncSpaceConfigManager HncSpaceConfigManager { get; set; }
	}

	public partial class OfficeEditExtSite
	{
		public OfficeEditExtSite(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class OwnerDrawingInfo
	{
		public OwnerDrawingInfo(int groupIndex, global::Hnc.Controls.Data data)
		{
			this.GroupIndex = groupIndex;
			this.Data = data;
		}

		public virtual global::Hnc.Controls.Data Data { get; set; }

		public virtual int GroupIndex { get; set; }
	}

	public partial class ParameterSetConverter : global::Hnc.Office.Dlg.IParameterSetConverter
	{
		public enum ConvertDir
		{
			Both = 0,
		}

		public ParameterSetConverter(int arg1, int arg2)
		{
		}

		public virtual void Add(int arg1, int arg2, int arg3, int arg4, bool arg5, global::Hnc.Controls.Widgets.ParameterSetConverter.ConvertDir dir)
		{
		}

		public virtual global::HncParameterSetModule.HncParameterSet ToDlgSet(global::HncParameterSetModule.HncParameterSet engineSet)
		{
			return engineSet;
		}

		public virtual global::HncParameterSetModule.HncParameterSet ToEngineSet(global::HncParameterSetModule.HncParameterSet dlgSet)
		{
			return dlgSet;
		}
	}

	public enum PenBrushType
	{
		IMAGE = 0,
		PICTURE = 1,
	}

	public partial class Radio : global::Hnc.Controls.Widgets.Widget, global::Hnc.Controls.Widgets.ISelectEditable
	{
		public event System.EventHandler Commanding;

		public virtual bool IsChecked { get; set; }

		/// <summary>
		/// The position, among this radio and its siblings, of the one checked; -1 when none is.
		/// Setting it checks the one at that position and unchecks the others.
		/// </summary>
		public virtual int SelectedIndex
		{
			get
			{
				global::System.Collections.Generic.IList<global::Hnc.Controls.Widgets.Radio> siblings = this.GetSiblings();
				for (int i = 0; i < siblings.Count; i++)
				{
					if (siblings[i].IsChecked)
					{
						return i;
					}
				}
				return -1;
			}
			set
			{
				global::System.Collections.Generic.IList<global::Hnc.Controls.Widgets.Radio> siblings = this.GetSiblings();
				for (int i = 0; i < siblings.Count; i++)
				{
					siblings[i].IsChecked = i == value;
				}
			}
		}

		public virtual global::Hnc.Controls.Data GetItemAt(int itemIndex)
		{
			return default;
		}

		/// <summary>
		/// The radios kept beside this one under its parent.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<global::Hnc.Controls.Widgets.Radio> GetSiblings()
		{
			return this.Parent == null ? new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Radio>() : global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OfType<global::Hnc.Controls.Widgets.Radio>(this.Parent.UxChildren));
		}
	}

	public partial class Progress : global::Hnc.Controls.Widgets.Widget
	{
		public event global::System.Windows.RoutedEventHandler ValueChanged;

		public virtual int Cur { get; set; }

		public virtual int Max { get; set; }

		public virtual int Min { get; set; }
	}

	public partial class RecentFileData
	{
		public virtual string AppName { get; set; }

		public virtual bool IsNetffice { get; set; }

		public virtual string PathName { get; set; }
	}

	public partial class RecentFileList : global::Hnc.Controls.Widgets.Widget
	{
		public virtual global::System.IO.FileInfo CurrentFileInfo { get; set; }

		public virtual string CurrentWebFilePath { get; set; }

		public virtual global::Hnc.Controls.Widgets.RecentFileData SelectedData { get; set; }

		public virtual void Load()
		{
		}
	}

	public enum RecolorType
	{
		NONE = 0,
		GRAY_SCALE_RECOLOR = 1,
		BLACK_AND_WHITE_RECOLOR = 2,
		WATERMARK_RECOLOR = 3,
	}

	public partial class Registry
	{
		public virtual object GetValue(string name)
		{
			return default;
		}

		public virtual bool IsValid()
		{
			return default;
		}
	}

	public enum Result
	{
		Ok = 0,
	}

	public partial class RichEdit : global::Hnc.Controls.Widgets.Widget
	{
		public virtual bool BorderVisibility { get; set; }

		public virtual global::System.Windows.Documents.FlowDocument Document { get; set; }

		public virtual int FontSize { get; set; }

		public virtual bool IsDocumentEnabled { get; set; }

		public virtual global::System.Windows.Thickness Margin { get; set; }

		public virtual int MinWidth { get; set; }

		public virtual void SetContextMenu(object arg1)
		{
		}
	}

	public partial class RightCaptionButton : global::Hnc.Controls.Widgets.MenuItemBase
	{
		public RightCaptionButton(global::Hnc.Controls.Engine engine)
			: base(engine)
		{
		}

		public virtual string RightCaption { get; set; }
	}

	public partial class RowCol : global::Hnc.Controls.Widgets.Widget
	{
		public virtual int ColCount { get; set; }

		public virtual int RowCount { get; set; }
	}

	public partial class RunExt : global::System.Windows.Documents.Run
	{
		public RunExt(string title)
			: base(title)
		{
		}

		public virtual bool IsDeepColor { get; set; }

		public virtual bool IsHilighted { get; set; }
	}

	public partial class ScrollBar : global::Hnc.Controls.Widgets.Widget
	{
		public event System.EventHandler<global::System.Windows.Controls.Primitives.ScrollEventArgs> Scroll;
	}

	public partial class ScrollBarInfo
	{
		public virtual double Maximum { get; set; }

		public virtual double Minimum { get; set; }

		public virtual double Value { get; set; }

		public virtual double ViewportSize { get; set; }
	}

	public partial class Separator : global::Hnc.Controls.Views.View
	{
		public Separator(global::Hnc.Controls.Engine controlEngine)
		{
			this.Engine = controlEngine;
		}

		public virtual string Caption { get; set; }

		public virtual bool IsExpanderStyle { get; set; }

		public static global::Hnc.Controls.Widgets.Separator Create(global::Hnc.Controls.Engine engine, bool arg2)
		{
			return new global::Hnc.Controls.Widgets.Separator(engine);
		}
	}

	public enum ShadowType
	{
		OUTER = 0,
		INNER = 1,
		PERSPECTIVE = 2,
	}

	public enum ShapeBrushType
	{
		LINE = 0,
		IMAGE = 1,
		PICTURE = 2,
	}

	public partial class Slider : global::Hnc.Controls.Views.View, global::Hnc.Controls.Widgets.INumberEditable
	{
		public event System.EventHandler Commanding;

		public virtual int Cur { get; set; }

		public virtual bool IsDontCare { get; set; }

		public virtual double Value { get; set; }
	}

	public partial class Spin : global::Hnc.Controls.Views.View, global::Hnc.Controls.Widgets.INumberEditable
	{
		public event System.EventHandler Commanding;

		public virtual int BaseUnit { get; set; }

		public virtual bool IsDontCare { get; set; }

		public virtual double Max { get; set; }

		public virtual double Min { get; set; }

		public virtual global::Hnc.Controls.UnitType Unit { get; set; }

		public virtual double Value { get; set; }
	}

	public partial class SpinCombo : global::Hnc.Controls.Widgets.Widget, global::Hnc.Controls.Widgets.INumberEditable, global::Hnc.Controls.Widgets.ISelectEditable
	{
		public virtual int BaseUnit { get; set; }

		public virtual bool IsDontCare { get; set; }

		public virtual int ItemsCount { get; set; }

		public virtual double Max { get; set; }

		public virtual double Min { get; set; }

		public virtual int SelectedIndex { get; set; }

		public virtual global::Hnc.Controls.UnitType Unit { get; set; }

		public virtual double Value { get; set; }

		public virtual global::Hnc.Controls.Data GetItemAt(int itemIndex)
		{
			return default;
		}
	}

	public enum StyleMessageBox
	{
		YES_NO = 0,
		YES = 1,
	}

	public partial class Symbol : global::Hnc.Controls.Widgets.Widget
	{
		public virtual global::Hnc.Office.Dlg.SymbolItems Items { get; set; }

		public virtual int SelectedIndex { get; set; }
	}

	public partial class Tab : global::Hnc.Controls.Widgets.Widget
	{
		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children
		{
			get { return this.UxChildren; }
		}

		public virtual int SelectedIndex { get; set; }

		/// <summary>
		/// The tab item at the selected index: the first until another is selected.
		/// </summary>
		public virtual global::Hnc.Controls.Widgets.TabItem SelectedTabItem
		{
			get
			{
				global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.TabItem> items = this.TabItems();
				return this.SelectedIndex >= 0 && this.SelectedIndex < items.Count ? items[this.SelectedIndex] : null;
			}
			set { this.SelectedIndex = this.TabItems().IndexOf(value); }
		}

		private global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.TabItem> TabItems()
		{
			return global::System.Linq.Enumerable.ToList(global::System.Linq.Enumerable.OfType<global::Hnc.Controls.Widgets.TabItem>(this.UxChildren));
		}
	}

	public partial class TabItem : global::Hnc.Controls.Views.View
	{
	}

	public partial class ThemeInfo
	{
		public virtual string UxXmlName { get; set; }

		public static global::Hnc.Controls.Widgets.ThemeInfo CreateThemeInfo(string appName, string versionName)
		{
			return new global::Hnc.Controls.Widgets.ThemeInfo();
		}
	}

	public partial class ToolBoxGallery : global::Hnc.Controls.Widgets.Widget
	{
		public event System.EventHandler ExecuteContextMenu;

		private global::System.Windows.Controls.WrapPanel impl;

		/// <summary>
		/// The gallery's native element, made when first asked for, holding its lists' native elements:
		/// a right-click on it that no list has taken raises ExecuteContextMenu.
		/// </summary>
		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			if (this.impl == null)
			{
				this.impl = new global::System.Windows.Controls.WrapPanel { Background = global::System.Windows.Media.Brushes.Transparent };
				global::Hnc.Controls.Views.FrameWindow.AddNativeImpls(this.impl, this.UxChildren);
				this.impl.MouseRightButtonUp += (sender, e) =>
				{
					if (this.ExecuteContextMenu != null && !e.Handled)
					{
						this.ExecuteContextMenu(this, e);
					}
				};
			}
			return this.impl;
		}
	}

	public partial class TranslateData
	{
		public virtual int itemId { get; set; }

		public virtual int status { get; set; }

		public virtual string strTranslatedText { get; set; }
	}

	public partial class TreeAgent : global::Hnc.Controls.Widgets.Widget
	{
		public event global::System.EventHandler Commanding;

		public virtual global::Hnc.Controls.Widgets.TreeView TreeView { get; set; }
	}

	public partial class TreeView : global::Hnc.Controls.Widgets.Widget
	{
		public event global::System.EventHandler Commanding;

		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.TreeViewItem> Children { get; set; }

		public virtual bool IsEventLock { get; set; }

		public virtual global::Hnc.Controls.Widgets.TreeViewItem SelectedItem { get; set; }

		public virtual void AddItem(global::Hnc.Controls.Widgets.TreeViewItem item)
		{
		}

		public virtual void Expand(global::Hnc.Controls.Widgets.TreeViewItem item)
		{
		}

		public virtual void ExpandAll(bool arg1)
		{
		}

		public virtual int GetItemIndexOfSibling(global::Hnc.Controls.Widgets.TreeViewItem insertedItem)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.TreeViewItem GetNextItem(global::Hnc.Controls.Widgets.TreeViewItem curItem)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.TreeViewItem GetNextSiblingItem(global::Hnc.Controls.Widgets.TreeViewItem curItem)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.TreeViewItem GetRootItem()
		{
			return default;
		}

		public virtual void GetVisibleItemText(global::Hnc.Controls.Widgets.TreeViewItem item, ref string str)
		{
		}

		public virtual void InsertItem(int insertedIndex, global::Hnc.Controls.Widgets.TreeViewItem item)
		{
		}

		public virtual void RemoveAllItem()
		{
		}

		public virtual void RemoveItem(global::Hnc.Controls.Widgets.TreeViewItem parentItem, bool arg2)
		{
		}

		public virtual void SelectItem(global::Hnc.Controls.Widgets.TreeViewItem curItem)
		{
		}

		public virtual void SetNoList(string arg1)
		{
		}
	}

	public partial class TreeViewItem
	{
		public TreeViewItem(global::Hnc.Controls.Engine engine)
		{
		}

		public virtual string Caption { get; set; }

		public virtual global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.TreeViewItem> Children { get; set; }

		public virtual global::Hnc.Controls.Image Image { get; set; }

		public virtual bool IsSelected { get; set; }

		public virtual global::Hnc.Controls.Image SelectedImage { get; set; }

		public virtual global::Hnc.Controls.Widgets.TreeViewItemStyle Style { get; set; }

		public virtual object Tag { get; set; }

		public virtual void AddItem(global::Hnc.Controls.Widgets.TreeViewItem item, bool arg2, bool arg3, bool arg4)
		{
		}

		public virtual global::Hnc.Controls.Widgets.TreeViewItem GetChildItem()
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.TreeViewItem GetParent()
		{
			return default;
		}

		public virtual void InsertItem(int insertedIndex, global::Hnc.Controls.Widgets.TreeViewItem item)
		{
		}

		public virtual void RemoveAllChildItem()
		{
		}
	}

	public enum TreeViewItemStyle
	{
		UsedImage = 0,
	}

	public partial class UndoRedo : global::Hnc.Controls.Widgets.Widget
	{
		private readonly global::Hnc.Controls.Widgets.UndoRedoImpl impl = new global::Hnc.Controls.Widgets.UndoRedoImpl();

		public virtual int SelectedIndex { get; set; }

		public virtual void AddItem(string title)
		{
		}

		public virtual global::Hnc.Controls.Widgets.UndoRedoImpl GetImpl()
		{
			return this.impl;
		}
	}

	public partial class UndoRedoImpl
	{
		public virtual void Clear()
		{
		}
	}

	public partial class UsabilityDataDlg
	{
		public UsabilityDataDlg(global::Hnc.Controls.Engine engine)
		{
		}

		public virtual bool ShowDialog()
		{
			return default;
		}
	}

	public partial class UserData
	{
		public UserData(string value, global::HncParameterSetModule.HncParameterSet pset)
		{
			this.Set = pset;
		}

		public virtual global::HncParameterSetModule.HncParameterSet Set { get; set; }
	}

	public enum VCConnectStatusType
	{
		F_CON = 0,
		Server_DIS = 1,
		NO_SERVER = 2,
	}

	public partial class VWidcDef
	{
		public static string BlogAccountSettingId { get; set; }

		public static string StrBlogItemBegin { get; set; }
	}

	public delegate void ViewEventHandler(object sender, System.EventArgs e);

	public partial class WAssetDef
	{
		public static string NameBlogAccountSetting { get; set; }
	}

	public partial class Widget : global::Hnc.Controls.Views.IView
	{
		public Widget()
		{
		}

		public Widget(global::Hnc.Controls.Engine controlEngine)
		{
			this.Engine = controlEngine;
		}

		private global::Hnc.Controls.Command commandRef;

		public virtual object AutomationInfo { get; set; }

		/// <summary>
		/// A widget given a command is kept in step by that command's updater; one whose command is
		/// taken away is no longer.
		/// </summary>
		public virtual global::Hnc.Controls.Command CommandRef
		{
			get { return this.commandRef; }
			set
			{
				this.commandRef = value;
				if (value != null && this.Engine != null)
				{
					this.Engine.UpdaterManager.Register(this);
				}
				else if (this.Engine != null)
				{
					this.Engine.UpdaterManager.Unregister(this);
				}
			}
		}

		public virtual global::Hnc.Controls.Engine Engine { get; set; }

		public virtual int Height { get; set; }

		public virtual string Id { get; set; }

		public virtual bool IsEnabled { get; set; }

		public virtual global::Hnc.Controls.Widgets.Widget Parent { get; set; }

		public virtual global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }

		public virtual int Width { get; set; }

		public void Dispose()
		{
			this.Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// The controls the ux builds into this widget, which Find answers.
		/// </summary>
		internal readonly global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> UxChildren = new global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget>();

		public virtual global::Hnc.Controls.Views.IView Find(string id)
		{
			return this.Find(id, true);
		}

		public virtual global::Hnc.Controls.Views.IView Find(string id, bool descendant)
		{
			return FindIn(this.UxChildren, id, descendant);
		}

		/// <summary>
		/// The kept child of that id or, when descendants are asked for, the first one found below it.
		/// </summary>
		internal static global::Hnc.Controls.Views.IView FindIn(global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> children, string id, bool descendant)
		{
			foreach (global::Hnc.Controls.Widgets.Widget child in children)
			{
				global::Hnc.Controls.Views.IView found = child.Id == id ? child : descendant ? child.Find(id, true) : null;
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public virtual global::System.Windows.FrameworkElement GetNativeImpl()
		{
			return default;
		}

		public virtual void Update(int flag)
		{
		}
	}

	public partial class WidgetAutomationInfo
	{
		public virtual object Aid { get; set; }
	}

	public enum WinMsg
	{
		WM_SETFOCUS = 0x0007,
		WM_ERASEBKGND = 0x0014,
	}

	public partial class WindowList : global::Hnc.Controls.Widgets.Widget
	{
		public WindowList(global::Hnc.Controls.Engine engine)
			: base(engine)
		{
		}

		public virtual System.Collections.Generic.List<global::Hnc.Controls.Widgets.WindowListItem> Children { get; set; } = new System.Collections.Generic.List<global::Hnc.Controls.Widgets.WindowListItem>();

		public virtual string SelectedId { get; set; }

		public virtual void Clear()
		{
			this.Children.Clear();
			this.Refresh();
		}

		public virtual void SetWindowList(string pathname, string caption, bool isSelected, bool arg4)
		{
			this.SetWindowList(pathname, caption, isSelected, arg4, false);
		}

		/// <summary>
		/// Lists one window entry: its id is the document's path, its caption the document's caption.
		/// </summary>
		public virtual void SetWindowList(string pathname, string caption, bool isSelected, bool arg4, bool arg5)
		{
			this.Children.Add(new global::Hnc.Controls.Widgets.WindowListItem { Id = pathname, Caption = caption, IsEnabled = true });
			this.Refresh();
		}

		private global::System.Windows.Controls.ListBox impl;

		private void Refresh()
		{
			if (this.impl != null)
			{
				this.impl.Items.Refresh();
			}
		}

		/// <summary>
		/// The list's native element, showing the entries' captions: a click on an enabled entry
		/// chooses it (its id, or its caption where it has no path) and runs the list's command.
		/// </summary>
		public override global::System.Windows.FrameworkElement GetNativeImpl()
		{
			if (this.impl == null)
			{
				this.impl = new global::System.Windows.Controls.ListBox();
				this.impl.DisplayMemberPath = "Caption";
				this.impl.ItemsSource = this.Children;
				this.impl.MouseLeftButtonUp += (sender, e) =>
				{
					global::Hnc.Controls.Widgets.WindowListItem item = this.impl.SelectedItem as global::Hnc.Controls.Widgets.WindowListItem;
					if (item == null || !item.IsEnabled)
					{
						return;
					}
					this.SelectedId = string.IsNullOrEmpty(item.Id) ? item.Caption : item.Id;
					if (this.CommandRef != null)
					{
						this.Engine.ActorManager.Run(this);
					}
				};
			}
			return this.impl;
		}
	}

	public partial class WindowListItem
	{
		public virtual string Caption { get; set; }

		public virtual string Id { get; set; }

		public virtual bool IsEnabled { get; set; }
	}

	public partial class WorkspaceManager : global::Hnc.Controls.Widgets.Widget
	{
		private readonly global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.WorkspaceItem> items = new global::System.Collections.Generic.Dictionary<string, global::Hnc.Controls.Views.WorkspaceItem>();

		/// <summary>
		/// The panes kept, which their frame window lets go of when it closes.
		/// </summary>
		internal global::System.Collections.Generic.IEnumerable<global::Hnc.Controls.Views.WorkspaceItem> Items
		{
			get { return this.items.Values; }
		}

		public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDrag;

		public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragEnd;

		public event System.EventHandler<global::System.Windows.Input.MouseEventArgs> EdgeDragStart;

		public event global::System.EventHandler LoadChildrenCompleted;

		public virtual bool IsValid { get; set; }

		private global::Hnc.Controls.Views.FrameWindow window;

		/// <summary>
		/// The frame window whose panes this manager keeps: once it has loaded, the manager is valid
		/// and raises LoadChildrenCompleted.
		/// </summary>
		public global::Hnc.Controls.Views.FrameWindow frameWindow
		{
			get { return this.window; }
			set
			{
				this.window = value;
				if (value != null)
				{
					value.Loaded += this.OnFrameWindowLoaded;
				}
			}
		}

		private void OnFrameWindowLoaded(object sender, System.EventArgs e)
		{
			this.IsValid = true;
			if (this.LoadChildrenCompleted != null)
			{
				this.LoadChildrenCompleted(this, System.EventArgs.Empty);
			}
		}

		public virtual void CloseAllWorkspaces()
		{
		}

		/// <summary>
		/// The workspace item of that id: the one kept, or one made once through the workspace item
		/// factory registered with the ux loader, which then gets this manager (it is set up when it
		/// is first shown). With descendants, the kept item or the control of that id inside the kept
		/// items; nothing is made.
		/// </summary>
		public override global::Hnc.Controls.Views.IView Find(string id, bool descendant)
		{
			global::Hnc.Controls.Views.WorkspaceItem item;
			if (this.items.TryGetValue(id, out item))
			{
				return item;
			}
			if (descendant)
			{
				foreach (global::Hnc.Controls.Views.WorkspaceItem kept in this.items.Values)
				{
					global::Hnc.Controls.Views.IView found = kept.Find(id, true);
					if (found != null)
					{
						return found;
					}
				}
				return null;
			}
			item = global::Hnc.Frame.Loader.UxXmlLoader.CreateWorkspaceItem(id);
			if (item == null)
			{
				return null;
			}
			this.items.Add(id, item);
			item.WorkspaceManager = this;
			return item;
		}

		public override global::Hnc.Controls.Views.IView Find(string id)
		{
			return this.Find(id, false);
		}

		public virtual bool IsOpenWorkspaceItem()
		{
			return default;
		}

		public virtual void OpenSavedWorkspace()
		{
		}

		public virtual void SaveOpeningWorkspacesId()
		{
		}
	}

	public partial class Zone : global::Hnc.Controls.Widgets.Widget
	{
		public virtual string Caption { get; set; }

		public virtual bool IsExpanded { get; set; }
	}
}
