using HncParameterSetModule;
using Hnc.Office.Util;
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
using Hnc.Foundation.UI;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Office.UICtrl;
using Hnc.Foundation.Interface;

namespace Hwp.Actor
{
    /// <summary>
    /// cell 파일로 변환하는 Actor
    /// </summary>
    internal class HCellTypeDocumentActor : TypeDocumentBaseActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public HCellTypeDocumentActor()
			: base()
        {
            // Extension passed to OfficeUtil.OpenOfficeFile by the base class to open a new
            // document of that type.
            this.DocType = ".cell";
        }
    }
}
