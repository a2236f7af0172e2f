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

namespace Hwp.Actor
{
    /// <summary>
    /// hcm 파일을 수정하는 Actor
    /// </summary>
    internal class RunHcmSetUIActor : HwpActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public RunHcmSetUIActor()
			: base()
        {
        }
    }
}
