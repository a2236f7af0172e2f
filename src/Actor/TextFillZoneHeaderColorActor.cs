/*
 * Color button actor built with the TEXT_BACK_COLOR parameter type and the TextFillEmpty actor
 * name.
 */
namespace Hwp.Actor
{
    class TextFillZoneHeaderColorActor : HwpColorButtonActor
    {
        #region PUBLIC

        public TextFillZoneHeaderColorActor()
            : base(HwpAppModule.ParameterType.TEXT_BACK_COLOR, "TextFillEmpty")
        {
                   
        }
        #endregion
    }
}
