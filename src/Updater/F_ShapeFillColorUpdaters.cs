using HwpAppModule;

namespace Hwp.Updater
{
    /// 개체의 채우기 색 상태 갱신 업데이터
    
    internal class FillEmptyUpdater : HwpUpdater { }

    /// <summary>
    /// Carries no code of its own; all behaviour comes from HwpFrameUpdater.
    /// </summary>
    internal class FillColorUpdater : HwpFrameUpdater { }

    internal class FillColorListUpdater : HwpFrameUpdater { }

    internal class FillColorTransparencyUpdater : HwpFrameUpdater { }
}
