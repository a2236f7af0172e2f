// Stand-in for the engine's HncParameterSetModule namespace: parameter sets keep the typed items set in them, keyed by item id; the other members are plain, written from the program's callers.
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

	public partial class HncAction
	{
		public virtual void Dispose()
		{
		}

		public virtual bool Execute(global::HncParameterSetModule.HncParameterSet set)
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

	public static class HncParamSetType
	{
		public const int HWP_Set_Chart_Trendline = 0;
		public const int HWP_Set_Shape = 1;
		public const int HWP_Set_Data_ErrorBar = 2;
		public const int HWP_Set_Data_AddTrendLine = 3;
	}

	/// <summary>
	/// An indexed array of parameter values; values keep what is set in them, a Get of an index never set
	/// answers 0, "" or null.
	/// </summary>
	public partial class HncParameterArray
	{
		private readonly global::System.Collections.Generic.Dictionary<int, object> items = new global::System.Collections.Generic.Dictionary<int, object>();

		private int count;

		public HncParameterArray(long count)
		{
			this.count = (int)count;
		}

		public virtual void Dispose()
		{
			this.items.Clear();
		}

		public virtual int GetCount()
		{
			return this.count;
		}

		public virtual void SetCount(int count)
		{
			this.count = count;
		}

		public virtual global::HncParameterSetModule.HncParameterSet GetItemSet(int index)
		{
			return this.Get(index) as global::HncParameterSetModule.HncParameterSet;
		}

		public virtual string GetString(int index)
		{
			return this.Get(index) as string ?? "";
		}

		public virtual uint GetUInt(int index)
		{
			return unchecked((uint)global::System.Convert.ToInt64(this.Get(index) ?? 0));
		}

		public virtual void SetInt(int index, int itemType, int value)
		{
			this.items[index] = value;
		}

		public virtual void SetItemSet(int index, global::HncParameterSetModule.HncParameterSet item)
		{
			this.items[index] = item;
		}

		public virtual void SetString(int index, string value)
		{
			this.items[index] = value;
		}

		public virtual void SetUInt(int index, int itemType, int value)
		{
			this.items[index] = unchecked((uint)value);
		}

		private object Get(int index)
		{
			object value;
			return this.items.TryGetValue(index, out value) ? value : null;
		}
	}

	public enum HncParameterSetId
	{
		SHAPE_SOFTEDGE = 0,
		BRUSH_IMAGE = 1,
	}

	public static class HncPsiNote
	{
		public const int Item_sFile = 28673;
		public const int Type_Item_String = 1 << 0;
		public const int FORMAT_PDF = 1 << 14;
		public const int FORMAT_ANOTHER_LOCATION = 1 << 23;
		public const int Item_sTitle = 28674;
		public const int Item_nFormat = 28676;
		public const int Type_Item_Int_Hex = 1 << 5;
		public const int FORMAT_COPY = 1 << 15;
		public const int Item_bReadOnly = 1 << 7;
		public const int FORMAT_PDF2OFFICE_FILE = 1 << 16;
		public const int FORMAT_AUTO_DETECTED = 1 << 25;
		public const int FORMAT_MRU = 1 << 26;
	}

	public enum HncSetPropType
	{
		HWP_SP_VALUETYPE_DEFAULT = 0,
		HWP_SP_VALUETYPE_POINT_F = 1,
	}

	public partial class HwpParameterItemID
	{
		public const int piidxChart_EditCell_Row = 10;
		public const int piidxChart_EditCell_Column = 11;
		public const int piidxChart_EditCell_ValueSet = 12;
		public const int piidxChart_EditCell_Value = 13;
		public const int piidChart_EditCell_Row = 14;
		public const int piidChart_EditCell_ValueSet = 15;
		public const int piidChart_EditCell_Value = 16;
		public const int piidChart_EditCell_Column = 17;
		public const int piidxChart_EditCell_Caption = 18;

		public enum piidChart_TypeFirst
		{
			piidChart_TypeFirst = 9,
		}

		public enum piidChart_TypeSecond
		{
			piidChart_TypeSecond = 0,
		}

		public enum piidChart_Style
		{
			piidChart_Style = 1,
		}

		public enum piidChart_ColorFirst
		{
			piidChart_ColorFirst = 3,
		}

		public enum piidChart_ColorSecond
		{
			piidChart_ColorSecond = 4,
		}

		public enum piidChart_Layout
		{
			piidChart_Layout = 8,
		}

		public enum piidErrorBar_Type
		{
			piidErrorBar_Type = 6,
		}

		public enum piidErrorBar_Minus_Value
		{
			piidErrorBar_Minus_Value = 7,
		}

		public enum piidExCmdObjectPos_ChartObject_ChartField_Position
		{
			piidExCmdObjectPos_ChartObject_ChartField_Position_ArrangeType = 20,
		}

		public enum piidExCmdObjectPos_ChartObject_ChartLegend_Overlay_Chart
		{
			piidExCmdObjectPos_ChartObject_ChartLegend_Overlay_Chart_IsOverlayChart = 19,
		}
	}

	public partial class HwpParameterItemSetID
	{
		public enum pisErrorBar_Value_Element
		{
			pisidErrorBar_Value = 3,
		}

		public enum pisidExCmdObjectPos_ChartObject
		{
			pisidObjectPos_ChartLegend = 2,
		}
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

	public static class PTPGradientBrushItem
	{
		public const int Rotation = 0;
		public const int RotationDegree = 1;
		public const int RotateWithShape = 2;
		public const int StopsDataArray = 3;

		public enum StopsDatas
		{
			Position = 0,
			Alpha = 1,
			Color = 2,
		}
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
		requestType = 18,
	}

	/// <summary>
	/// The engine's parameter set and item ids (the program's own ids are Hwp.O2Common.ParameterId).
	/// </summary>
	public static class ParameterId
	{
		public const int EffectShadow = 0;
		public const int EffectReflection = 1;
		public const int EffectGlow = 2;
		public const int EffectSoftEdge = 3;
		public const int pitBrushParam = 4;
		public const int pitBrushImageParameterSet = 5;
		public const int pitBrushImageEffectSet = 6;
		public const int pitTransparency = 7;
		public const int pitBrushImageRotateWithShapeFlag = 8;
		public const int pitBrushImageTileType = 9;
		public const int pitBrushImageStretchType = 10;
		public const int pitOffsetHoriz = 11;
		public const int pitOffsetVert = 12;
		public const int pitScaleHoriz = 13;
		public const int pitScaleVert = 14;
		public const int pitBrushImageAlign = 15;
		public const int pitBrushImageOffsetHoriz = 16;
		public const int pitBrushImageOffsetVert = 17;
		public const int pitBrushImageRatioHoriz = 18;
		public const int pitBrushImageRatioVert = 19;
		public const int pitBrushColorSet = 20;
		public const int pitBrushGradationRotate = 21;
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

	public static class ParameterItem
	{
		public const int GradientIsRotateFillWithShape = 0;
		public const int BrushIsMyLine = 1;
		public const int EffectSoftEdgeSize = 2;
		public const int EffectGlowColor = 3;
		public const int EffectGlowAlpha = 4;
		public const int EffectGlowSize = 5;
		public const int EffectReflectionAlpha = 6;
		public const int EffectReflectionEndAlpha = 7;
		public const int EffectReflectionSize = 8;
		public const int EffectShadowPreset = 9;
		public const int EffectShadowColor = 10;
		public const int EffectShadowAlpha = 11;
		public const int EffectShadowBlur = 12;
		public const int EffectShadowSize = 13;
		public const int EffectShadowDistance = 14;
		public const int EffectShadowAngle = 15;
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

	public enum parameterType
	{
		etDEC = 0,
		etFLOAT = 1,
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

	public partial class HncParameterSet : System.IDisposable
	{
		private readonly System.Collections.Generic.Dictionary<long, object> items = new System.Collections.Generic.Dictionary<long, object>();

		public HncParameterSet(long setId)
		{
			this.SetId = setId;
		}

		public long SetId { get; private set; }

		public long GetSetID()
		{
			return this.SetId;
		}

		public bool ItemExist(long itemId)
		{
			return this.items.ContainsKey(itemId);
		}

		public int GetItemCount()
		{
			return this.items.Count;
		}

		public void RemoveAll()
		{
			this.items.Clear();
		}

		public void RemoveAll(long itemId)
		{
			this.items.Remove(itemId);
		}

		public void SetUInt(long itemId, uint value)
		{
			this.items[itemId] = value;
		}

		public void SetUInt(long itemId, long itemType, long value)
		{
			this.items[itemId] = unchecked((uint)value);
		}

		public void SetInt(long itemId, long itemType, long value)
		{
			this.items[itemId] = unchecked((int)value);
		}

		public void SetFloat(long itemId, long itemType, double value)
		{
			this.items[itemId] = (float)value;
		}

		public void SetDouble(long itemId, long itemType, double value)
		{
			this.items[itemId] = value;
		}

		public void SetString(long itemId, string value)
		{
			this.items[itemId] = value;
		}

		public void SetItemSet(long itemId, HncParameterSet set)
		{
			this.items[itemId] = set;
		}

		public void SetItemArray(long itemId, HncParameterArray array)
		{
			this.items[itemId] = array;
		}

		public uint GetUInt(long itemId)
		{
			return unchecked((uint)System.Convert.ToInt64(this.Get(itemId) ?? 0));
		}

		public int GetInt(long itemId)
		{
			return unchecked((int)System.Convert.ToInt64(this.Get(itemId) ?? 0));
		}

		public float GetFloat(long itemId)
		{
			return System.Convert.ToSingle(this.Get(itemId) ?? 0f);
		}

		public double GetDouble(long itemId)
		{
			return System.Convert.ToDouble(this.Get(itemId) ?? 0.0);
		}

		public string GetString(long itemId)
		{
			return this.Get(itemId) as string ?? "";
		}

		public HncParameterSet GetItemSet(long itemId)
		{
			return this.Get(itemId) as HncParameterSet;
		}

		public HncParameterArray GetItemArray(long itemId)
		{
			return this.Get(itemId) as HncParameterArray;
		}

		/// <summary>
		/// Copies every item of the other set into this one; items of the same id are replaced.
		/// </summary>
		public void Merge(HncParameterSet other)
		{
			if (other == null)
				return;
			foreach (System.Collections.Generic.KeyValuePair<long, object> item in other.items)
				this.items[item.Key] = item.Value;
		}

		/// <summary>
		/// Makes the target hold exactly the items of this set.
		/// </summary>
		public void Clone(HncParameterSet target)
		{
			if (target == null)
				return;
			target.items.Clear();
			target.Merge(this);
		}

		public void Dispose()
		{
			this.items.Clear();
		}

		private object Get(long itemId)
		{
			object value;
			return this.items.TryGetValue(itemId, out value) ? value : null;
		}
	}
}
