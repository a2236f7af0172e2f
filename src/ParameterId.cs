namespace Hwp.O2Common
{
	/// <summary>
	/// Item ids of the engine parameter sets that the frame fills itself.
	/// </summary>
	public static class ParameterId
	{
		/// <summary>
		/// Items of the file filter action's parameter set (HwpFrameUtil.GetFilters).
		/// </summary>
		public static class FilterType
		{
			public const int Force = 1;
			public const int HideFilter = 2;
			public const int Filter = 3;
			public const int FormatList = 4;

			/// <summary>
			/// Values of the Force item: the filters for inserting into the body, or all others.
			/// </summary>
			public enum Force_SubValue
			{
				Other = 0,
				HCF_HWP_BODY = 1,
			}
		}
	}
}
