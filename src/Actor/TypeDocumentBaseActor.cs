/*
 * Opens an office file of the type named by DocType through OfficeUtil.OpenOfficeFile. Subclasses
 * set DocType to an extension in their constructors. An empty DocType makes execution return false
 * without opening anything.
 */
using Hnc.Controls.Views;
using Hnc.Office.Util;
using System;
using HncParameterSetModule;

namespace Hwp.Actor
{
    /// <summary>
    /// 문서타입별로 문서를 여는 Actor의 Base 클래스
    /// </summary>
    internal class TypeDocumentBaseActor : HwpActionImplFrameActor
    {
        #region Actor Member

        public override bool OnExecute(HncParameterSet set)
        {
            if (String.IsNullOrEmpty(this.DocType) == true)
                return false;
            
            return OfficeUtil.OpenOfficeFile(HwpApp.ControlEngine, this.DocType, 0, false, false);
        }
        #endregion

        protected string DocType { get; set; }

		/// <summary>
		/// 생성자
		/// </summary>
		public TypeDocumentBaseActor()
        {
            this.DocType = "";
        }
    }
}
