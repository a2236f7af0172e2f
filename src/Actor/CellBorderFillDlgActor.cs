using HncParameterSetModule;
using Hnc.Controls.Layout;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Controls.FrameServiceAPI;
using Hnc.Controls.FrameAppAPI;
using Hnc.Controls.FrameAppAPI.Work;
using Hnc.Controls.FrameAppAPI.DocAPI;
using Hnc.Controls.FrameAppAPI.MsgAPI;
using Hnc.Controls.FrameAppAPI.RegAPI;
using Hnc.Controls.FrameAppAPI.Util;
using Hnc.Controls.FrameAppAPI.Summary;
using Hnc.Controls.FrameAppAPI.View;
using Hnc.Controls.FrameAppAPI.CatukAPI;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Foundation.UI;

namespace Hwp.Actor
{
    internal class CellBorderFillDlgActor : HwpActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public CellBorderFillDlgActor()
			: base()
        {
        }
    }
}
