namespace Hwp.Actor
{
    /// <summary>
    /// Uses the same parameter type and empty action as the text outline color button.
    /// </summary>
    class TextOutlineZoneHeaderColorActor : HwpColorButtonActor
    {
        #region PUBLIC

        public TextOutlineZoneHeaderColorActor()
            : base(HwpAppModule.ParameterType.CHAR_SHAPE, "TextOutlineEmpty")
        {
                   
        }
        #endregion
    }
}
