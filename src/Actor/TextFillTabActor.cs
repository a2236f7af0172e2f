/*
 * FillTabActor subclass whose constructor sets the inherited isTextTab flag to true.
 */
namespace Hwp.Actor
{
    class TextFillTabActor : FillTabActor
    {
        #region PUBLIC

        public TextFillTabActor()
        {
            this.isTextTab = true;                   
        }
        #endregion
    }
}
