// Stand-in for the vendor's HncParameterSetModule namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace HncParameterSetModule
{
	public enum BrushShapeId
	{
		pitPenStrokeType = 0,
		pitPenWidth = 1,
		pitPenLineCap = 2,
		pitPenLineJoin = 3,
		pitPenCompoundLine = 4,
		pitBeginArrowStyle = 5,
		pitBeginArrowSize = 6,
		pitEndArrowStyle = 7,
		pitEndArrowSize = 8,
	}

	public partial class HncAction : object
	{
		public virtual void Dispose()
		{
		}

		public virtual bool Execute(global::HncParameterSetModule.HncParameterSet set)
		{
			return default;
		}

		public virtual bool Execute(object arg1)
		{
			return default;
		}

		public virtual bool GetDefault(global::HncParameterSetModule.HncParameterSet set)
		{
			return default;
		}

		public virtual int GetSetId()
		{
			return default;
		}

		public virtual int PopupDlg(global::HncParameterSetModule.HncParameterSet set)
		{
			return default;
		}
	}

	public enum HncItemType
	{
		HWP_Item_Chart_Trendline_IsSelectOption = 0,
		HWP_Item_CHART_SERIES_INDEX = 1,
		HWP_Item_ErrorBar_ErrorBarType = 2,
		HWP_Item_ErrorBar_StandardDeviation = 3,
		HWP_Item_Chart_Trendline_ErrorBarInfo = 4,
		HWP_Item_ErrorBar_Percentage = 5,
		HWP_Item_ErrorBar_FixedValue = 6,
		HWP_Item_ErrorBar_EndStyle = 7,
		HWP_Item_ErrorBar_VisualStyle = 8,
		HWP_Item_AddTrendLine_DisplayEquationInChart = 9,
		HWP_Item_Add_TrendLine_SettingInfo = 10,
		HWP_Item_AddTrendLine_DisplayRSquared = 11,
		HWP_Item_AddTrendLine_UseIntercept = 12,
		HWP_Item_AddTrendLine_Intercept = 13,
		HWP_Item_AddTrendLine_Backward = 14,
		HWP_Item_AddTrendLine_IsAuto = 15,
		HWP_Item_AddTrendLine_Name = 16,
		HWP_Item_AddTrendLine_Forward = 17,
		HWP_Item_AddTrendLine_TrendlineType = 18,
		HWP_Item_AddTrendLine_Period = 19,
		HWP_Item_AddTrendLine_Order = 20,
	}

	public enum HncParamSetType
	{
		HWP_Set_Chart_Trendline = 0,
		HWP_Set_Shape = 1,
		HWP_Set_Data_ErrorBar = 2,
		HWP_Set_Data_AddTrendLine = 3,
	}

	public partial class HncParameterArray
	{
		public HncParameterArray()
		{
		}

		public HncParameterArray(int docCount)
		{
		}

		public HncParameterArray(object rowCount)
		{
		}

		public HncParameterArray(uint arg1)
		{
		}

		public virtual void Dispose()
		{
		}

		public virtual int GetCount()
		{
			return default;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetItemSet(int selected_index)
		{
			return default;
		}

		public virtual string GetString(int i)
		{
			return default;
		}

		public virtual uint GetUInt(int j)
		{
			return default;
		}

		public virtual void SetCount(int count)
		{
		}

		public virtual void SetInt(int i, int arg2, object arg3)
		{
		}

		public virtual void SetInt(int cnt, int arg2, int arg3)
		{
		}

		public virtual void SetItemSet(int i, global::HncParameterSetModule.HncParameterSet item)
		{
		}

		public virtual void SetString(int cnt, string arg2)
		{
		}

		public virtual void SetUInt(int i, int arg2, int arg3)
		{
		}
	}

	public partial class HncParameterSet : System.IDisposable
	{
	}

	public enum HncParameterSetId
	{
		SHAPE_SOFTEDGE = 0,
		BRUSH_IMAGE = 1,
	}

	public static class HncPsiNote
	{
		public const int Item_sFile = 0;
		public const int Type_Item_String = 1 << 0;
		public const int FORMAT_PDF = 1 << 1;
		public const int FORMAT_ANOTHER_LOCATION = 1 << 2;
		public const int Item_sTitle = 1 << 3;
		public const int Item_nFormat = 1 << 4;
		public const int Type_Item_Int_Hex = 1 << 5;
		public const int FORMAT_COPY = 1 << 6;
		public const int Item_bReadOnly = 1 << 7;
		public const int FORMAT_PDF2OFFICE_FILE = 1 << 8;
		public const int FORMAT_AUTO_DETECTED = 1 << 9;
		public const int FORMAT_MRU = 1 << 10;
	}

	public enum HncSetPropType
	{
		HWP_SP_VALUETYPE_DEFAULT = 0,
		HWP_SP_VALUETYPE_POINT_F = 1,
	}

	public enum HwpParameterItemID
	{
		piidChart_TypeSecond = 0,
		piidChart_Style = 1,
		piidExCmdObjectPos_ChartObject_ChartLegend_Overlay_Chart = 2,
		piidChart_ColorFirst = 3,
		piidChart_ColorSecond = 4,
		piidExCmdObjectPos_ChartObject_ChartField_Position = 5,
		piidErrorBar_Type = 6,
		piidErrorBar_Minus_Value = 7,
		piidChart_Layout = 8,
		piidChart_TypeFirst = 9,
		piidxChart_EditCell_Row = 10,
		piidxChart_EditCell_Column = 11,
		piidxChart_EditCell_ValueSet = 12,
		piidxChart_EditCell_Value = 13,
		piidChart_EditCell_Row = 14,
		piidChart_EditCell_ValueSet = 15,
		piidChart_EditCell_Value = 16,
		piidChart_EditCell_Column = 17,
		piidxChart_EditCell_Caption = 18,
		piidExCmdObjectPos_ChartObject_ChartLegend_Overlay_Chart_IsOverlayChart = 19,
		piidExCmdObjectPos_ChartObject_ChartField_Position_ArrangeType = 20,
	}

	public enum HwpParameterItemSetID
	{
		pisidExCmdObjectPos_ChartObject = 0,
		pisErrorBar_Value_Element = 1,
		pisidObjectPos_ChartLegend = 2,
		pisidErrorBar_Value = 3,
	}

	public enum HwpParameterItemType
	{
		PIT_UI4 = 0,
		PIT_I4 = 1,
	}

	public enum HwpParameterSetID
	{
		psidExCmdObjectPos = 0,
		psidChart = 1,
		psidChart_EditCell = 2,
	}

	public enum PTPBrushItem
	{
		SolidBrush = 0,
		GradientBrush = 1,
		HatchBrush = 2,
	}

	public enum PTPGradientBrushItem
	{
		Rotation = 0,
		RotationDegree = 1,
		RotateWithShape = 2,
		StopsDataArray = 3,
		StopsDatas = 4,
		Position = 5,
		Alpha = 6,
		Color = 7,
	}

	public enum PTPHatchDlg
	{
		HatchDlg_Style = 0,
		HatchDlg_FGcolor = 1,
		HatchDlg_FGalpha = 2,
		HatchDlg_BGcolor = 3,
		HatchDlg_BGalpha = 4,
	}

	public enum PTPSolidBrushItem
	{
		ColorAlpha = 0,
		Color = 1,
	}

	public enum ParameterID
	{
		view_zoom = 0,
		TEXT_BOX_MODE = 1,
		SHAPE_PROP = 2,
		SHAPE_LINE = 3,
		PEN_PROPERTY = 4,
		BRUSH_TYPE = 5,
		SHAPE_FILL = 6,
		SOLID_FILL = 7,
		BRUSH_BASE = 8,
		HATCH_BRUSH_ITEM = 9,
		GRADIENT_BRUSH = 10,
		SHAPE_AUTO_SHAPE_TYPE = 11,
		DETAIL = 12,
		MARKER_AUTO_INDEX = 13,
		EFFECT3D = 14,
		ROTATION_X = 15,
		ROTATION_Y = 16,
		EFFECT3D_RIGHT_ANGEL_AXES = 17,
	}

	public enum ParameterIndex
	{
		HAI_CHARTCTL = 0,
		HAI_CHART_AXIS_DATEAXIS = 1,
		HAI_CHART_AXIS_CATEGORYAXIS = 2,
		HAI_CHART_AXIS_CROSS = 3,
		HAI_CHART_AXIS_SCALE = 4,
		HAI_CHART_AXIS_LOG = 5,
		HAI_CHART_AXIS_DISPLAY = 6,
		HAI_CHART_AXIS_TICKMARK = 7,
		HAI_CHART_AXIS_ORDER = 8,
	}

	public enum ParameterItem
	{
		GradientIsRotateFillWithShape = 0,
		BrushIsMyLine = 1,
		EffectSoftEdgeSize = 2,
		EffectGlowColor = 3,
		EffectGlowAlpha = 4,
		EffectGlowSize = 5,
		EffectReflectionAlpha = 6,
		EffectReflectionEndAlpha = 7,
		EffectReflectionSize = 8,
		EffectShadowPreset = 9,
		EffectShadowColor = 10,
		EffectShadowAlpha = 11,
		EffectShadowBlur = 12,
		EffectShadowSize = 13,
		EffectShadowDistance = 14,
		EffectShadowAngle = 15,
	}

	public enum ParameterItemIndex
	{
		HPI_CHART_AXIS_DATEBASEUNIT_UNITINDEX = 0,
		HPI_CHART_AXIS_DATEMINORUNIT_UNITINDEX = 1,
		HPI_CHART_AXIS_DATEBASEUNIT_UNITAUTO = 2,
		HPI_CHART_AXIS_DATEMINORUNIT_UNITAUTO = 3,
		HPI_CHART_AXIS_DATEMAJORUNIT_UNITINDEX = 4,
		HPI_CHART_AXIS_DATEMINORUNIT_UNIT = 5,
		HPI_CHART_AXIS_CATEGORYAXIS_DISTANCE = 6,
		HPI_CHART_AXIS_CATEGORYAXIS_INTERVALUNIT = 7,
		HPI_CHART_AXIS_CATEGORYAXIS_AUTO = 8,
		HPI_CHART_AXIS_CATEGORYAXIS_TICKMARKSPACE = 9,
		HPI_CHART_AXIS_CROSS_AT = 10,
		HPI_CHART_AXIS_CROSS_TYPE = 11,
		HPI_CHART_AXIS_CATEGORYAXIS_EXISTCUTLINE = 12,
		HPI_CHART_AXIS_DATEAXIS_EXISTCUTLINE = 13,
		HPI_CHART_AXIS_LOG_BASE = 14,
		HPI_CHART_AXIS_DISPLAY_VISIBLE = 15,
		HPI_CHART_AXIS_DISPLAY_UNITINDEX = 16,
		HPI_CHART_TICKMARK_MINORTYPE = 17,
		HPI_CHART_TICKMARK_MAJORTYPE = 18,
		HPI_CHART_TICKMARK_LABELTYPE = 19,
		HPI_CHART_AXIS_ORDER_INVERSE = 20,
	}

	public enum ParameterItemType
	{
		Value = 0,
		Global = 1,
	}

	public enum ShadowItemId
	{
		ST_NO_SHADOW = 0,
		ST_OFFSET_SHADOW = 1,
		ST_OFFSET_INNER_SHADOW = 2,
		ST_CENTAR_INNER_SHADOW = 3,
		ST_OFFSET_DIAGONAL_SHADOW = 4,
		ST_CENTAR_SHADOW = 5,
		ST_CENTAR_DIAGONAL_INNER_SHADOW = 6,
		ST_CENTAR_BOTTOM_INNER_SHADOW = 7,
		ST_PERSPECTIVE_FORWARD_SHADOW = 8,
		ST_PERSPECTIVE_SHADOW = 9,
	}
}
