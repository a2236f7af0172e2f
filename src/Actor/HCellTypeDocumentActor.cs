/*
 * Sets the base document-type actor's DocType to the ".cell" extension. Executing this actor then
 * asks OfficeUtil.OpenOfficeFile to open a file of that type.
 */
using HncParameterSetModule;
using Hnc.Office.Util;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hwp.Dlg;
using HwpAppModule;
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
            this.DocType = ".cell";
        }
    }
}
