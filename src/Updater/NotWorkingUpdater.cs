/*
 * NotWorkingUpdater replaces the public Update with an empty body, so a widget bound to it is
 * never changed by an update pass, whatever its flag. Every shadow, reflection, glow, soft-edge
 * and tile-style updater below derives from it, adds no members, and behaves the same.
 */
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
namespace Hwp.Updater
{
    class NotWorkingUpdater : HwpUpdater
    {
        /// <summary>
        /// The public Update is overridden, not only OnUpdate, so the whole inherited update path
        /// is replaced for these widgets.
        /// </summary>
        public override void Update(Widget widget, int flag)
        {
        }
    }
    #region ShapeEffect 탭 Updater 구현

    #region 그림자 - 투명도
    class ShapeShadowTransparencyUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 그림자 - 흐리게
    class ShapeShadowBlurUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 그림자 - 크기
    class ShapeShadowSizeUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 그림자- 기울이기
    class ShapeShadowSkewUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 그림자 - 거리
    class ShapeShadowDistanceUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 그림자 - 각도
    class ShapeShadowAngleUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 반사 - 투명도
    class ShapeReflectionTransparencyUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 반사 - 크기
    class ShapeReflectionSizeUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 반사 - 거리
    class ShapeReflectionDistanceUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 반사 - 흐리게
    class ShapeReflectionBlurUpdater : NotWorkingUpdater
    {
    }
    #endregion

    #region 네온 - 투명도
    class ShapeGlowTransparencyUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 네온 - 크기
    class ShapeGlowSizeUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #region 부드러운 가장자리 - 크기
    class ShapeSoftEdgeSizeUpdater : NotWorkingUpdater
    {
    }
    #endregion
    #endregion
    #region "개체 - 바둑판식 문양"
    /// <summary>
    /// The two tile-style updaters are written inline and, like the effect updaters above, do
    /// nothing on update.
    /// </summary>
    class SetTextTileStyleUpdater : NotWorkingUpdater { }
    class SetTileStyleUpdater : NotWorkingUpdater { }
    #endregion
}
