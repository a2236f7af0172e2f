using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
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
