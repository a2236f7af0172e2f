/*
 * Bevel list and none updaters reuse the shared shape-effect behaviour.
 */
namespace Hwp.Updater
{

    #region << Bevel >>
    internal class ShapeBevelTopListUpdater : ShapeEffectUIListUpdater { }

    internal class ShapeBevelTopNoneUpdater : ShapeEffectNoneUpdater { }
    #endregion
}
