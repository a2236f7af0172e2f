using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Foundation.Interface;
using HwpAppModule;
using HncParameterSetModule;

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
