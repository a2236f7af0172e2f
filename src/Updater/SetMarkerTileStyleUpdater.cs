using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Controls.Interface;
using Hnc.Foundation.Interface;
using Hnc.Controls.FrameServiceAPI;
using Hnc.Controls.FrameServiceAPI.Update;
using Hnc.Controls.FrameAppAPI;
using Hnc.Controls.FrameAppAPI.Update;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.FrameAppAPI.Util;
using Hnc.Controls.Structure;

namespace Hwp.Updater
{
    /// <summary>
    /// 서식 메뉴에 글자 스타일 업데이터
    /// </summary>
    internal class SetMarkerTileStyleUpdater : NotWorkingUpdater
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public SetMarkerTileStyleUpdater()
            : base()
        {
        }
    }
}
