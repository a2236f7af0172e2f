using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using HwpAppModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// ODT 편집기가 설치된 경우에만 보내기 메뉴를 표시하는 Updater
    /// </summary>
    internal class SendToODTUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // Same installed-editor test as the ODT document entry.
            widget.Visibility = HwpNativeUtilFuncCaller.IsInstalledODTEditor() ? AttrType.Visibility.Visible : AttrType.Visibility.Collapsed;
        }
    }
}
