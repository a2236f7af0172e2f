namespace Hwp.Actor
{
    /// <summary>
    /// Uses the same parameter type and empty action as the fill header.
    /// </summary>
    class TextOutlineZoneHeaderColorActor : HwpColorButtonActor
    {
        #region PUBLIC

        public TextOutlineZoneHeaderColorActor()
            : base(HwpAppModule.ParameterType.TEXT_BACK_COLOR, "TextFillEmpty")
        {
                   
        }
        #endregion
    }
}
