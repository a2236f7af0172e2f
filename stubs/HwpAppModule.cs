// Stand-in for the vendor's HwpAppModule namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace HwpAppModule
{
	public partial class ActionIdMaker
	{
		public enum Action
		{
			ACTION_ADDON_UPDATE = 0,
			ACTION_PREVIEW_PAGEINFO = 1,
		}
	}

	public partial class CommandStringDefine
	{
		public enum Chart3DViewItemType_e
		{
			ITEM_RIGHT_ANGLE_AXES = 0,
			ITEM_ROTATE_Y = 1,
			ITEM_ROTATE_X = 2,
		}

		public enum ChartItemType_e
		{
			ITEM_3D_VIEW = 0,
		}

		public enum ChartLegendItemType_e
		{
			LEGEND_POS = 0,
			LEGEND_SEPERATE_SYMBOL = 1,
			LEGEND_CHART_TYPE = 2,
			LEGEND_CATEGORY_NAME = 3,
			LEGEND_SERIES_NAME = 4,
			LEGEND_VALUE_PERCENT = 5,
			LEGEND_BUBBLE_SIZE = 6,
			LEGEND_VALUE = 7,
		}

		public enum ChartOptionItemType_e
		{
			ANGLE_OF_FIRST_PIECE = 0,
			SIZE_OF_DOUGHNUT_HOLE = 1,
			QUANTITY_OF_SEPERATION = 2,
			SIZE_OF_SUBCHART_PLOT_AREA = 3,
			OVERLAP_OF_CHART = 4,
		}

		public enum LegendApplyType_e
		{
			ApplyItem = 0,
		}

		public enum ParameterType_e
		{
			Parameter_ChartData = 0,
			Parameter_ChartOptionData = 1,
			Parameter_ChartLegendData = 2,
		}
	}

	public partial class HCIConstantMaker
	{
		public enum CONTAINER_TYPE
		{
			CT_STATUSBAR = 0,
		}
	}

	public partial class HwpAppDocProxy : global::HwpEngineWrapper.HwpDocument
	{
		private string title;

		public HwpAppDocProxy(global::Hnc.Controls.Views.HwpFrameProxy frameProxy)
		{
		}

		public virtual void Clear()
		{
		}

		public virtual void CreateDocument()
		{
		}

		public virtual void DeleteContents()
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual void DoServerDocClose(bool closeFrame)
		{
		}

		public virtual void ExitCommunicating()
		{
		}

		public virtual string GetAutoSaveFilePath()
		{
			return default;
		}

		public virtual bool GetAutoSaveVersionInfo()
		{
			return default;
		}

		public virtual uint GetCompatibleDocTargetProgram()
		{
			return default;
		}

		public virtual bool GetDMFlag()
		{
			return default;
		}

		public virtual uint GetDRMAuthority()
		{
			return default;
		}

		public virtual bool GetDistributeNoCopyFlag()
		{
			return default;
		}

		public virtual bool GetDistributeNoPrintFlag()
		{
			return default;
		}

		public virtual uint GetDocFlags()
		{
			return default;
		}

		public virtual string GetFormat()
		{
			return default;
		}

		public virtual int GetId()
		{
			return default;
		}

		public virtual uint GetModifiedCount()
		{
			return default;
		}

		public virtual string GetPassword()
		{
			return default;
		}

		public virtual string GetPathName()
		{
			return string.Empty;
		}

		public virtual string GetSchemaName()
		{
			return default;
		}

		public virtual uint GetSelectedBlogAccount()
		{
			return default;
		}

		public virtual string GetServerFileId()
		{
			return default;
		}

		public virtual string GetTitle()
		{
			return this.title;
		}

		public virtual string GetUserTitle()
		{
			return string.Empty;
		}

		public virtual string GetWritePassword()
		{
			return default;
		}

		public virtual int GetXMLHistoryItemCount()
		{
			return default;
		}

		public virtual bool IsCommLockDocument()
		{
			return default;
		}

		public virtual bool IsCommunicating()
		{
			return default;
		}

		/// <summary>
		/// A document with no path (every one here) counts among the untitled documents.
		/// </summary>
		public virtual bool IsDocCountable()
		{
			return string.IsNullOrEmpty(this.GetPathName());
		}

		public virtual bool IsDocumentEmpty()
		{
			return true;
		}

		public virtual bool IsEmpty()
		{
			return true;
		}

		public virtual int IsModified()
		{
			return default;
		}

		public virtual bool IsRecoveryDocument()
		{
			return default;
		}

		public virtual void NewDocument(bool arg1, bool isLoadBatang)
		{
		}

		public virtual void NotifyDocClosedAfter()
		{
		}

		public virtual void NotifyDocClosingBefore()
		{
		}

		public virtual bool OpenDocument(string path, uint openMode, uint openFlags = 0)
		{
			return default;
		}

		public virtual string ProcessQuery(string arg1)
		{
			return default;
		}

		public virtual bool SaveDocument(uint saveAttr)
		{
			return default;
		}

		public virtual void SetCommLockDocument(bool arg1)
		{
		}

		public virtual void SetCompatibleDocumentTargetProgram(global::HncParameterSetModule.HncParameterSet targetSet)
		{
		}

		public virtual void SetFormat(string documentFormat)
		{
		}

		public virtual void SetModifiedFlag(bool arg1)
		{
		}

		public virtual void SetTitle(string title)
		{
			this.title = title;
		}

	}

	public partial class HwpAppProxy
	{
		private static readonly global::HwpAppModule.HwpAppProxy instance = new global::HwpAppModule.HwpAppProxy();

		/// <summary>
		/// The office framework handed over at CreateInstance; the action manager calls it back.
		/// </summary>
		internal global::Hnc.Controls.Widgets.IOfficeFrameworkSiteCli Framework { get; private set; }

		public static global::HwpAppModule.HwpAppProxy GetInstance()
		{
			return instance;
		}

		public virtual void AskToMacroSave()
		{
		}

		public virtual void ClearLastError()
		{
		}

		public virtual void CreateClipboardViewer()
		{
		}

		public virtual void CreateInstance(global::Hnc.Controls.Widgets.IHwpFrameManagerUISiteCli frameManager, global::Hnc.Controls.Widgets.IOfficeFrameworkSiteCli framework, global::Hnc.Office.Util.ShapeEngineResSite shapeResSite, global::Hnc.Office.Util.EditorResSite editorResSite, global::Hnc.Office.Util.UIEngineResSite uiResSite, global::Hnc.Office.Util.ChartResSite chartResSite)
		{
			this.Framework = framework;
		}

		public virtual void Dispose()
		{
		}

		public virtual void ExitInstance()
		{
		}

		public virtual int GetLastError()
		{
			return default;
		}

		public virtual void InitOleInplaceAction()
		{
		}

		/// <summary>
		/// The stand-in engine starts as the native one does when nothing fails.
		/// </summary>
		public virtual bool InitInstance(bool embedded)
		{
			return true;
		}

		/// <summary>
		/// -1: the engine is not busy.
		/// </summary>
		public virtual int IsCrtBusy()
		{
			return -1;
		}

		public virtual bool OnIdle(int idleCount)
		{
			return default;
		}

		public virtual bool PostInitInstance()
		{
			return true;
		}

		public virtual void ProcessError()
		{
		}

		public virtual void RegisterClassObjects()
		{
		}

		public virtual void RegisterDocObject()
		{
		}

		public virtual void RegisterDRMModule()
		{
		}

		public virtual void RegisterServer(bool register)
		{
		}

		public virtual void SetLastError(int errorCode)
		{
		}

		public virtual void SetXControlManager(global::HwpEngineWrapper.HwpXControlManager manager)
		{
		}
	}

	public partial class HwpAppViewProxy : global::HwpAppModule.IHwpAppViewCli
	{
		private readonly global::Hnc.Controls.Widgets.HwpMarker marker = new global::Hnc.Controls.Widgets.HwpMarker();

		private readonly global::HwpEngineWrapper.HwpViewProxy view = new global::HwpEngineWrapper.HwpViewProxy();

		public virtual int GetContextID(int arg1, int arg2)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.HwpMarker GetMarker()
		{
			return this.marker;
		}

		public HwpAppViewProxy(global::HwpAppModule.HwpAppDocProxy doc)
		{
		}

		public virtual void ChangeMemoListView(global::HwpAppModule.HwpAppViewProxy appViewProxy)
		{
		}

		public virtual System.IntPtr Create(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, System.IntPtr hWndParent)
		{
			return default;
		}

		public virtual void Dispose()
		{
		}

		public virtual global::HwpEngineWrapper.HwpViewProxy GetHwpView()
		{
			return this.view;
		}

		public virtual uint GetViewFlag()
		{
			return default;
		}

		public virtual bool IsEqual(System.IntPtr pNativeAppView)
		{
			return default;
		}

		public virtual bool IsMasterPageView()
		{
			return default;
		}

		public virtual void OnContextMenu(System.IntPtr wParam, System.IntPtr lParam)
		{
		}

		public virtual System.IntPtr OnGetObject(uint arg1, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
		{
			return default;
		}

		public virtual void OnHScroll(int command, int pos)
		{
		}

		public virtual int OnMouseWheel(int msg, System.IntPtr wParam, System.IntPtr lParam)
		{
			return default;
		}

		public virtual void OnResized(int arg1, int arg2)
		{
		}

		public virtual void OnVScroll(int command, int pos)
		{
		}

		public virtual void RefreshScrollBar()
		{
		}

		public virtual int RelayMessage(int msg, int arg2, int arg3)
		{
			return default;
		}

		public virtual void SetRuler(global::HwpAppModule.HwpRulerCli arg1, global::HwpAppModule.HwpRulerCli arg2)
		{
		}

		public virtual void SetViewSiteCli(global::HwpEngineWrapper.IHwpViewSiteCli arg1)
		{
		}

		public virtual void UpdateRulerInfo()
		{
		}
	}

	public static class HwpEtc
	{
		public const int ncfFloorSurface = 0;
		public const int ncfPie = 1;
		public const int ncfBarPie = 2;
		public const int ncfColumn = 3;
		public const int ncfBar = 4;
		public const int nefPEffectBorderOutsetGlow = 5;
		public const int nefPEffectGlow = 6;
		public const int nefPEffectSoftConvex = 7;
		public const int nefPEffectSketchPaper = 8;
		public const int nefPEffectVelevet = 9;
	}

	public partial class HwpFrameCompDocCli : global::HwpAppModule.HwpAppDocProxy
	{
		public HwpFrameCompDocCli(global::Hnc.Controls.Views.HwpFrameProxy frameProxy)
			: base(frameProxy)
		{
		}
	}

	public partial class HwpFrameCompMgrCli
	{
		public HwpFrameCompMgrCli(global::HwpAppModule.IHwpFrameCompMgrSiteCli arg1)
		{
		}

		public virtual void Create(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, bool splitview)
		{
		}

		public virtual void DeleteTempFile()
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual string GetOrgTitle()
		{
			return default;
		}

		public virtual string GetSrcFileName()
		{
			return default;
		}

		public virtual string GetTgtFileName()
		{
			return default;
		}

		public virtual void SetTempFilePath(string path)
		{
		}
	}

	public partial class HwpFrameCompViewCli : global::HwpAppModule.IHwpAppViewCli
	{
		private readonly global::Hnc.Controls.Widgets.HwpMarker marker = new global::Hnc.Controls.Widgets.HwpMarker();

		public virtual int GetContextID(int arg1, int arg2)
		{
			return default;
		}

		public virtual global::Hnc.Controls.Widgets.HwpMarker GetMarker()
		{
			return this.marker;
		}

		public virtual uint GetViewFlag()
		{
			return default;
		}

		public HwpFrameCompViewCli(global::HwpAppModule.HwpAppDocProxy doc)
		{
		}

		public virtual void ChangeMemoListView(global::HwpAppModule.HwpFrameCompViewCli appCompViewCli)
		{
		}

		public virtual System.IntPtr Create(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, System.IntPtr hWndParent, int type)
		{
			return default;
		}

		public virtual void Dispose()
		{
		}

		public virtual global::HwpEngineWrapper.HwpViewProxy GetHwpView()
		{
			return default;
		}

		public virtual void OnContextMenu(System.IntPtr wParam, System.IntPtr lParam)
		{
		}

		public virtual void OnHScroll(int command, int pos)
		{
		}

		public virtual void OnMouseWheel(System.IntPtr wParam, System.IntPtr lParam)
		{
		}

		public virtual void OnResized(int arg1, int arg2)
		{
		}

		public virtual void OnVScroll(int command, int pos)
		{
		}

		public virtual void RefreshScrollBar()
		{
		}

		public virtual void SetRuler(global::HwpAppModule.HwpRulerCli arg1, global::HwpAppModule.HwpRulerCli arg2)
		{
		}

		public virtual void SetViewSiteCli(global::HwpEngineWrapper.IHwpViewSiteCli viewSiteCli)
		{
		}

		public virtual void UpdateRulerInfo()
		{
		}
	}

	public partial class HwpFrameWidgetEventHandleHelper
	{
		public static void InitComboBox(global::Hnc.Controls.Widgets.Combo combo, int actionId)
		{
		}

		public static void InitSpin(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, global::Hnc.Controls.Widgets.Spin spinWidget, int actionId)
		{
		}

		public static void InitSpinCombo(global::Hnc.Controls.Widgets.SpinCombo combo, int actionId)
		{
		}

		public static void OnColorChange(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, object color, int actionId)
		{
		}

		public static void OnComboBoxSelChange(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, global::Hnc.Controls.Widgets.Combo combo, int actionId)
		{
		}

		public static void OnDropDownFrameCombo(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, global::Hnc.Controls.Widgets.Combo combo, int actionId)
		{
		}

		public static void OnListChange(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, int arg2, int arg3)
		{
		}

		public static void OnSpinChange(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, global::Hnc.Controls.Widgets.Spin spin, int actionId, int arg4)
		{
		}

		public static void OnSpinComboSelChange(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, global::Hnc.Controls.Widgets.SpinCombo spinCombo, int actionId, int arg4)
		{
		}

		public static void OnTranparencyChange(global::Hnc.Controls.Views.HwpFrameProxy frameProxy, int arg2, int actionId)
		{
		}
	}

	public partial class HwpNativeUtilFuncCaller
	{
		public static uint ConvertNetfficeProtocolToUrl(string command_line_path, ref string strFilePath)
		{
			return default;
		}

		public static void DecodeVfsPath(ref string docPath)
		{
		}

		public static bool GetHwpWorkFolder(ref string strWorkFolder)
		{
			return default;
		}

		public static string GetPersonalFolder()
		{
			return default;
		}

		public static string[] GetProductFolderInfo()
		{
			return GetProductInfo();
		}

		// The running program's own version information, in the order of HwpDef.PRODUCT_INFO_*; the last entry is its full file version.
		public static string[] GetProductInfo()
		{
			global::System.Reflection.Assembly program = global::System.Reflection.Assembly.GetEntryAssembly() ?? typeof(HwpNativeUtilFuncCaller).Assembly;
			global::System.Diagnostics.FileVersionInfo info = global::System.Diagnostics.FileVersionInfo.GetVersionInfo(program.Location);
			return new string[] { info.ProductName, program.GetName().Name, info.ProductVersion, info.CompanyName, info.LegalCopyright, info.Comments, info.FileVersion };
		}

		public static bool IsCustomNetffice()
		{
			return default;
		}

		public static bool IsInstalledHword()
		{
			return default;
		}

		public static bool IsInstalledODTEditor()
		{
			return default;
		}

		public static bool IsNetfficeProtocol(string command_line_path)
		{
			return default;
		}

		public static bool IsPrinting()
		{
			return default;
		}

		public static bool IsThisTempPath(string strPath)
		{
			return default;
		}

		public static bool LastCharIsJS(string title)
		{
			return default;
		}
	}

	public partial class HwpRulerCli
	{
		public virtual System.IntPtr Create(System.IntPtr hWndParent, bool isVert, global::HwpAppModule.HwpRulerTabButtonCli tabButton)
		{
			return default;
		}

		public virtual void Dispose()
		{
		}

		public virtual void OnCommand(uint arg1)
		{
		}

		public virtual void OnResized(int arg1, int arg2)
		{
		}

		public virtual void SetVisible(bool value)
		{
		}
	}

	public partial class HwpRulerTabButtonCli
	{
		public virtual System.IntPtr Create(System.IntPtr hWndParent)
		{
			return default;
		}

		public virtual void Dispose()
		{
		}

		public virtual void OnResized(int arg1, int arg2)
		{
		}
	}

	public partial class HwpUIHelper
	{
		public virtual bool ApplyItem(int actionId, int arg2, int nIndex)
		{
			return default;
		}

		public virtual int ColorMapping(int colorSchemeStyle)
		{
			return default;
		}

		public virtual bool ContainsInnerShadow()
		{
			return default;
		}

		public virtual int GetArrowInfoIndex()
		{
			return default;
		}

		public virtual int GetAvgTypingSpeed()
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetBrushSet(bool arg1)
		{
			return default;
		}

		public virtual int GetBrushType()
		{
			return default;
		}

		public virtual global::System.Collections.Generic.KeyValuePair<int, int> GetChangeChartIndex()
		{
			return default;
		}

		public virtual int GetChartCategoryCount()
		{
			return default;
		}

		public virtual global::System.Collections.Generic.Dictionary<int, string> GetChartFormsIndex()
		{
			return new global::System.Collections.Generic.Dictionary<int, string>();
		}

		public virtual int GetChartLayoutCount()
		{
			return default;
		}

		public virtual int GetChartLayoutGroupIndex()
		{
			return default;
		}

		public virtual int GetChartMarkerGradientStyle(bool isPen)
		{
			return default;
		}

		public virtual bool GetChartSeriesColorIndex(ref int nCurGroup, ref int nCurItem)
		{
			return default;
		}

		public virtual int GetChartSeriesCount()
		{
			return default;
		}

		public virtual int GetChartStyleCount()
		{
			return default;
		}

		public virtual int GetChartStyleIndex()
		{
			return default;
		}

		public virtual int GetConnectionLineType()
		{
			return default;
		}

		public virtual int GetDashStyleIndex()
		{
			return default;
		}

		// The default gradient of a type is a plain set, as a preset is.
		public virtual global::HncParameterSetModule.HncParameterSet GetDefaultGradientSet(int arg1)
		{
			return new global::HncParameterSetModule.HncParameterSet(0);
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetEffectSet(global::HwpAppModule.ParameterType parameterType)
		{
			return default;
		}

		public virtual int GetFillOverlayCount(int arg1)
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetGlobalParameterSet(global::HwpAppModule.ParameterType parameterType)
		{
			return default;
		}

		public virtual int GetGradientBrushCount()
		{
			return default;
		}

		public virtual global::System.Collections.Generic.KeyValuePair<int, bool> GetGradientBrushIndex(global::HwpAppModule.ParameterType parameterType)
		{
			return default;
		}

		public virtual int GetGradientGroupType()
		{
			return default;
		}

		public virtual int GetGradientStyle(bool isPen)
		{
			return default;
		}

		public virtual int GetHatchBrushIndex()
		{
			return default;
		}

		public virtual int GetHeaderFooterType(bool arg1)
		{
			return default;
		}

		public virtual int GetItemCount(int actionId, int arg2)
		{
			return default;
		}

		public virtual string GetItemName(int ctrlId, int groupIndex, int itemIndex)
		{
			return default;
		}

		public virtual bool GetItemSet(int actionId, int groupIndex, int itemIndex, global::HncParameterSetModule.HncParameterSet set)
		{
			return default;
		}

		public virtual System.IntPtr GetOleUIAddVerbMenu()
		{
			return default;
		}

		// A preset asked for by group and item is a plain set; -1, -1 asks for the selection's set, and there is no selection.
		public virtual global::HncParameterSetModule.HncParameterSet GetParameterSet(global::HwpAppModule.ParameterType arg1, int arg2, int arg3)
		{
			return arg2 == -1 && arg3 == -1 ? null : new global::HncParameterSetModule.HncParameterSet(0);
		}

		public virtual int GetPenBrushType()
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetRecentBrush(int index, bool arg2, bool arg3)
		{
			return default;
		}

		/// <summary>
		/// -1: the stand-in document holds no chart, so no chart form is selected.
		/// </summary>
		public virtual int GetSelectedChartForm()
		{
			return -1;
		}

		public virtual int GetSelectedItemIndex(int actionId, int arg2)
		{
			return default;
		}

		public virtual void GetSelectedItemIndexes(int actionId, int arg2, global::System.Collections.Generic.List<int> selectedIndexes)
		{
		}

		public virtual int GetShapeEffectUIIndex(int actionId)
		{
			return default;
		}

		public virtual global::System.Collections.Generic.KeyValuePair<int, int> GetShapeShadowIndex()
		{
			return default;
		}

		public virtual int GetShapeStyleIndex()
		{
			return default;
		}

		public virtual string GetTemplateFilePath(int index)
		{
			return default;
		}

		public virtual string GetTemplateFileTitle(int index)
		{
			return default;
		}

		public virtual int GetTemplateFilesCount()
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetTextBrushSet(bool arg1)
		{
			return default;
		}

		public virtual int GetTextBrushType(bool arg1)
		{
			return default;
		}

		public virtual int GetTextDashStyleIndex()
		{
			return default;
		}

		public virtual int GetTextDirection()
		{
			return default;
		}

		public virtual int GetTextEffectUIIndex(int actionId)
		{
			return default;
		}

		public virtual int GetTextGradientGroupType()
		{
			return default;
		}

		public virtual int GetTextGradientStyle(bool isPen)
		{
			return default;
		}

		public virtual int GetTextHatchBrushIndex()
		{
			return default;
		}

		public virtual global::System.Collections.Generic.KeyValuePair<int, int> GetTextShadowIndex()
		{
			return default;
		}

		public virtual int GetTextThicknessIndex()
		{
			return default;
		}

		public virtual int GetThicknessIndex()
		{
			return default;
		}

		public virtual bool GetTrendlineErrData()
		{
			return default;
		}

		public virtual int GetTypingSpeed()
		{
			return default;
		}

		public virtual void GetUndoRedoItem(bool arg1, global::System.Collections.Generic.List<string> titles)
		{
		}

		public virtual void InitializeTemplateFile()
		{
		}

		public virtual bool Is3DChart()
		{
			return default;
		}

		public virtual global::System.Nullable<bool> Is3DChartPenEnable()
		{
			return default;
		}

		public virtual bool IsChartBrushAuto()
		{
			return default;
		}

		public virtual bool IsChartElementEnabled(int arg1)
		{
			return default;
		}

		public virtual bool IsChartPenAuto()
		{
			return default;
		}

		public virtual bool IsCheckedAction(int arg1)
		{
			return default;
		}

		public virtual bool IsDownloadedTemplateIndex(int arg1)
		{
			return default;
		}

		public virtual bool IsEnableBrush()
		{
			return default;
		}

		public virtual bool IsVtChart()
		{
			return default;
		}

		public virtual void SetGlobalParameterSet(global::HncParameterSetModule.HncParameterSet set, global::HwpAppModule.ParameterType colorParameterType)
		{
		}

		public virtual void SetHeaderFooterType(bool arg1, int arg2)
		{
		}

		public virtual bool SetPreviewViewType(int arg1, int arg2)
		{
			return default;
		}

		public virtual void SetRecentBrush(global::HncParameterSetModule.HncParameterSet set, bool arg2)
		{
		}

		public virtual bool TableCreateRowCol(int rowCount, int colCount)
		{
			return default;
		}
	}

	public partial interface IHwpAppViewCli
	{
		int GetContextID(int arg1, int arg2);

		global::HwpEngineWrapper.HwpViewProxy GetHwpView();

		global::Hnc.Controls.Widgets.HwpMarker GetMarker();

		uint GetViewFlag();
	}

	public partial interface IHwpFrameCompMgrSiteCli
	{
	}

	public enum ParameterIdAxis
	{
		PARAMETER_ID_AXIS_SCALE = 0,
		PARAMETER_ID_AXIS_DISPLAY_UNTIS = 1,
		PARAMETER_ID_AXIS_SHOW_DISPLAY_UNTIS = 2,
	}

	public enum ParameterIdAxisDate
	{
		PARAMETER_ID_AXISDATE_MINDATE = 0,
		PARAMETER_ID_AXISDATE_MAXDATE = 1,
		PARAMETER_ID_DATE_AUTO_MAJOR = 2,
		PARAMETER_ID_DATE_MAJOR = 3,
		PARAMETER_ID_DATE_MAJOR_UNIT = 4,
		PARAMETER_ID_DATE_AUTO_MINOR = 5,
		PARAMETER_ID_DATE_MINOR_UNIT = 6,
		PARAMETER_ID_DATE_AUTO_BASE = 7,
		PARAMETER_ID_DATE_MINOR = 8,
		PARAMETER_ID_DATE_BASE_UNIT = 9,
	}

	public enum ParameterIdAxisScale
	{
		PARAMETER_ID_AXIS_SCALE_MINDATE_AUTO = 0,
		PARAMETER_ID_AXIS_SCALE_MAX_AUTO = 1,
		PARAMETER_ID_AXIS_SCALE_MAXIMUM = 2,
		PARAMETER_ID_AXIS_SCALE_BASE_LOG = 3,
		PARAMETER_ID_AXIS_SCALE_CROSSES = 4,
		PARAMETER_ID_AXIS_SCALE_VALUE = 5,
	}

	public enum ParameterIdAxisTickValue
	{
		PARAMETER_ID_AXIS_TICKVALUE_MAJOR = 0,
		PARAMETER_ID_AXIS_TICKVALUE_MAJOR_UNIT = 1,
		PARAMETER_ID_AXIS_TICKVALUE_MINOR = 2,
		PARAMETER_ID_AXIS_TICKVALUE_MINOR_UNIT = 3,
	}

	public partial class ParameterSetConstantMaker
	{
		public enum HWP_PS
		{
			PSEV = 0,
		}

		public enum NativeParameter
		{
			ePSEV__ZOOM_LAYOUT_TYPE = 0,
			ePSEV__ZOOM_VALUE = 1,
		}
	}

	public enum ParameterType
	{
		Theme = 0,
		MARKER_PROPERTIES = 1,
		GRADIENT_STOPS = 2,
		CHART_DATA_SERIES = 3,
		CHART_PROPERTIES = 4,
		TEXT_GRADIENT_STOPS_PAR = 5,
		TEXT_GRADIENT_STOPS = 6,
		ColorScheme = 7,
		GlowColorList = 8,
		FillColor = 9,
		FillGradation = 10,
		LineColor = 11,
		ParameterEffectSoftEdgeShape = 12,
		ParameterEffectGlowText = 13,
		ParameterEffectGlowShape = 14,
		ParameterTheme = 15,
		ParameterEffectReflectionText = 16,
		ParameterEffectReflectionShape = 17,
		ParameterEffectShadowText = 18,
		ParameterEffectShadowShape = 19,
		ParameterCurrentFontGradBorder = 20,
		TextOutlineBrush = 21,
		TextBrushColor = 22,
		TextPenColor = 23,
		ChartSeries = 24,
		TrendlineAddInfo = 25,
		ErrorBarType = 26,
		TrendlineType = 27,
		CHART_AXIS_DATE_SET = 28,
		CHART_AXIS_CAT_SET = 29,
		CHART_AXIS_SET = 30,
		FILL_COLOR = 31,
		SOFT_EDGE = 32,
		Object = 33,
		DASH_STYLE = 34,
		CTRL_OLE_CHART_SERIE = 35,
		BEVEL = 36,
		GRADATION_BRUSH = 37,
		FILL_OVERLAY = 38,
		GLOW = 39,
		CHART_3DBAR_SET = 40,
		PARAM = 41,
		None = 42,
		ChartDataLabel = 43,
		ChartAxis = 44,
		ChartDataSheet = 45,
		ChartDataLabelDefault = 46,
		PARAMETER_CHART_AXIS = 47,
		SHADOW = 48,
		PARAMETER_CHART_AXIS_DATE = 49,
		INT = 50,
		TEXT_BACK_COLOR = 51,
		HATCH = 52,
		SelectGradation = 53,
		SelectPenGradation = 54,
		ARROW_STYLE = 55,
		CHAR_SHAPE = 56,
		LINE_COLOR = 57,
		TEXT_STYLE = 58,
		BarAttribute = 59,
		ShapeContainer = 60,
		Text_Group = 61,
		GRADATION = 62,
		ShadowCategory_ShadowColor = 63,
		efparameterfontparameterset = 64,
		SHAPE_EFFECT_REFLECTION = 65,
		pstPenParam = 66,
		pstBrushParam = 67,
		Shape = 68,
		TextShading = 69,
		LeaderLine = 70,
		LeaderFill = 71,
		TextBorder = 72,
		Pen = 73,
		Fill = 74,
		TextFill = 75,
		OutlineBrush = 76,
		pstNewBrushParam = 77,
		SHAPE_EFFECT_SHADOW = 78,
		SHAPE_EFFECT_GLOW = 79,
		SHAPE_EFFECT_SOFTEDGE = 80,
		SHAPE_EFFECT_BEVEL = 81,
		SHAPE_EFFECT_ROTATION3D = 82,
		SHAPE_EFFECT_FILLOVERLAY = 83,
		GlowCategory_GlowColor = 84,
		ParameterCurrentFontBrush = 85,
		ParameterCurrentHatchFillColor = 86,
		ParameterCurrentHatchBottomFillColor = 87,
		Brush = 88,
		TextBrush = 89,
		TextBrushPattern = 90,
		TextShadowColor = 91,
		ShapePen = 92,
		ShapeBrush = 93,
		TextPen = 94,
		ChartMarkerPen = 95,
		ChartMarkerBrush = 96,
		ShapeGradientStop = 97,
		ThemeColorScheme = 98,
		ParaCtHwpChartCanSchemeAxis = 99,
		ParaCtHwpChartLegend = 100,
	}

	public enum SpinMode
	{
		SpinIncreasing = 0,
		SpinDecreasing = 1,
		ValueChanging = 2,
	}

	public enum WINDOW_SHOW
	{
		SW_HIDE = 0,
		SW_SHOW = 1,
	}

	public enum WM
	{
		LBUTTONDOWN = 0,
		MOUSEWHEEL = 1,
		CONTEXTMENU = 2,
		MOUSEACTIVATE = 3,
		MOUSEHWHEEL = 4,
		GETOBJECT = 5,
		KEYDOWN = 6,
		SYSKEYDOWN = 7,
	}
}
