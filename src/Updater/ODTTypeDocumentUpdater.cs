/*
 * Makes the widget visible when the native helper reports the ODT editor as installed and
 * collapses it otherwise. The check is repeated on every visibility update.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using HwpAppModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    /// <summary>
    /// ODT 편집기가 설치된 경우에만 표시하는 Updater
    /// </summary>
    internal class ODTTypeDocumentUpdater : HwpUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            widget.Visibility = HwpNativeUtilFuncCaller.IsInstalledODTEditor() ? AttrType.Visibility.Visible : AttrType.Visibility.Collapsed;
        }
    }
}
