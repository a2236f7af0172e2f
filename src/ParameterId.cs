namespace Hwp.O2Common
{
	public partial class ParameterId
	{
		public static global::Hwp.O2Common.ParameterId EffectGlow { get; set; }

		public static global::Hwp.O2Common.ParameterId EffectReflection { get; set; }

		public static global::Hwp.O2Common.ParameterId EffectShadow { get; set; }

		public static global::Hwp.O2Common.ParameterId EffectSoftEdge { get; set; }

		public static object pitBrushColorSet { get; set; }

		public static object pitBrushGradationRotate { get; set; }

		public static object pitBrushImageAlign { get; set; }

		public static object pitBrushImageEffectSet { get; set; }

		public static object pitBrushImageOffsetHoriz { get; set; }

		public static object pitBrushImageOffsetVert { get; set; }

		public static object pitBrushImageParameterSet { get; set; }

		public static object pitBrushImageRatioHoriz { get; set; }

		public static object pitBrushImageRatioVert { get; set; }

		public static object pitBrushImageRotateWithShapeFlag { get; set; }

		public static object pitBrushImageStretchType { get; set; }

		public static object pitBrushImageTileType { get; set; }

		public static object pitBrushParam { get; set; }

		public static object pitOffsetHoriz { get; set; }

		public static object pitOffsetVert { get; set; }

		public static object pitScaleHoriz { get; set; }

		public static object pitScaleVert { get; set; }

		public static object pitTransparency { get; set; }

		public enum FilterType
		{
			Force = 0,
			Force_SubValue = 1,
			HideFilter = 2,
			Filter = 3,
			FormatList = 4,
			HCF_HWP_BODY = 5,
			Other = 6,
		}
	}
}
