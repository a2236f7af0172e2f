/*
 * Subclass of SolidBrushActor that adds no behavior; its constructor is empty.
 */
namespace Hwp.Actor
{
    class TextFillSolidBrushActor : SolidBrushActor
    {
        #region PUBLIC

        public TextFillSolidBrushActor()
        {
                   
        }
        #endregion
    }
}
