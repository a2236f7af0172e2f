using Hnc.Controls;
using Hwp.Dlg;
using Hnc.Foundation.Interface;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls.Manager;

namespace Hwp.Actor
{
    /// <summary>
    /// 미리보기 입장에서 한 쪽 보기를 실행하는 Actor
    /// </summary>
    /// <remarks>
    /// View의 Zoom 기능과 Updater의 기능을 사용하는 Actor
    /// </remarks>
    internal class PreviewZoomPage0Actor : HwpPreviewActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public PreviewZoomPage0Actor()
            : base()
        {
        }
    }
}
