using Hnc.Controls.Widgets;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;
using System.Windows;
using Hwp.Dlg;
using Hnc.Controls.Native;
using Hnc.Foundation.Interface;
using Hnc.Controls;
using Hnc.Controls.Manager;

namespace Hwp.Updater
{
    //미리보기입장에서 한쪽보기를 설정
    /// <summary>
    /// 미리보기에서 한 쪽 보기에 대한 Updater
    /// </summary>
    /// <remarks>
    /// PreviewZoomPage0Actor와 함께 쓰인다.
    /// </remarks>
    internal class PreviewZoomPage0Updater : HwpPreviewUpdater
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public PreviewZoomPage0Updater() : base()
        {
        }
    }
}
