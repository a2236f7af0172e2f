/*
 * Sets the base document-type actor's DocType to the ".show" extension. Executing this actor then
 * asks OfficeUtil.OpenOfficeFile to open a file of that type.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hwp.Dlg;
using HwpAppModule;
using Hnc.Foundation.Interface;
using Hnc.Office.Util;

namespace Hwp.Actor
{
    /// <summary>
    /// show 파일로 변환하는 Actor
    /// </summary>
    internal class HShowTypeDocumentActor : TypeDocumentBaseActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public HShowTypeDocumentActor()
			: base()
        {
            this.DocType = ".show";
        }
    }
}
