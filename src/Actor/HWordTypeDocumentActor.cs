/*
 * Sets the base document-type actor's DocType to the ".hwdt" extension. Executing this actor then
 * hands that type to OfficeUtil.OpenOfficeFile.
 */
using HncParameterSetModule;
using Hnc.Office.Util;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    /// <summary>
    /// hwdt 파일로 변환하는 Actor
    /// </summary>
    internal class HWordTypeDocumentActor : TypeDocumentBaseActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public HWordTypeDocumentActor()
			: base()
        {
            this.DocType = ".hwdt";
        }
    }
}
