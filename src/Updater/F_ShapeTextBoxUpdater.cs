using Hwp.Dlg;
using HwpAppModule;
using HwpEngineWrapper;

namespace Hwp.Updater
{
    /// 개체 도구상자 텍스트 방향 갱신 업데이터
    
    internal class TextBoxDirectionUIUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Action id used by the base class for the text direction control's state.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 34586;
        }
    }

    /// 개체 도구상자 텍스트 가로 정렬 갱신 업데이터
    
    internal class AlignTextBoxUIUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Action id for horizontal text alignment inside a text box.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 53860;
        }
    }

}
