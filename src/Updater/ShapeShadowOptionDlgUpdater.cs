using HwpAppModule;

namespace Hwp.Updater
{
    /// 그림자의 옵션 버튼 업데이터
    
    internal class ShapeShadowOptionDlgUpdater : HwpShapeUpdater { }
}
