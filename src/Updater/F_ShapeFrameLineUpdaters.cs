using Hnc.Controls.Widgets;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Updater
{
    #region << Object >>
    /// <summary>
    /// Enabled state comes straight from action 54273 in the engine's action manager, not from this
    /// updater's own ActionId.
    /// </summary>
    internal class ShapeObjectShadowListUpdater : HwpSelectEditableUpdater
    {
        protected override bool OnIsEnabled()
        {
            return HwpEngineWrapper.HwpActionManager.GetInstance().IsEnabledAction(54273);
        }
    }
    #endregion

    #region << Shape shadow >>
    /// 도형 개체 속성 도구상자 그림자 색용 갱신 업데이터
    
    internal class ShapeShadowColorUpdater : HwpFrameUpdater { }

    /// <summary>
    /// Behaviour is taken unchanged from HwpFrameUpdater.
    /// </summary>
    internal class ShapeShadowColorListUpdater : HwpFrameUpdater { }
    #endregion

    #region << Line >>
    /// 개체의 선 색 상태 업데이터
    
    internal class OutlineColorUpdater : HwpFrameUpdater { }

    /// <summary>
    /// Behaviour is taken unchanged from HwpFrameUpdater.
    /// </summary>
    internal class OutlineColorListUpdater : HwpFrameUpdater { }

    /// <summary>
    /// Behaviour is taken unchanged from HwpFrameUpdater.
    /// </summary>
    internal class OutlineColorTransparencyUpdater : HwpFrameUpdater { }
    #endregion

    #region << Frame Line Universal >>
    /// 개체의 선 스타일의 상태 갱신 업데이터
    
    internal class DashStyleListUpdater : HwpFrameUpdater { }

    /// 펜 폭 스타일 상태 갱신 업데이터
    
    internal class PenWidthStyleListUpdater : HwpFrameUpdater { }
    #endregion
}
