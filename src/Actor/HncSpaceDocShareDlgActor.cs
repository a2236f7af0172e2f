using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Office.Util;
using System.Diagnostics;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Actor
{
    /// <summary>
    /// 클라우드 문서공유 화면을 띄우는 Actor
    /// </summary>
    internal class HncSpaceDocShareDlgActor : HwpActor
    {
        #region Actor 멤버

        /// <summary>
        /// Action을 실행하는 함수
        /// </summary>
        /// <param name="args">Action Event Args</param>
        public override bool Run(RunEventArgs args)
        {
            // Sharing needs the file to be known to the cloud space; a local file is
            // saved/uploaded first, after the user agrees.
            if (!HncSpaceDocShareUtil.IsUsable())
                return false;

            //파일경로가 있는지 체크
            string sFileKey = null;
            string sPath = HwpFrameManager.Instance.Current.GetActiveDocument().GetPathName();
            if (!HncSpaceDocShareUtil.IsExistHncSpace(sPath, ref sFileKey))
            {
                //로컬파일인 경우 메시지로 공유를 위해서는 업로드해야 한다고 알림
                if (HwpApp.ControlEngine.Framework.ShowMessageBoxUsingKey("IDS_NeedToUploadFileMessage").Result != Result.Ok)
                    return false;

                //업로드한 후에 체크
                if (!HncSpaceDocShareUtil.DocSave(HwpApp.ControlEngine, sPath))
                    return false;

                //pszPathName이 들어올 per 확인하고 업로드 시도
                sPath = HwpFrameManager.Instance.Current.GetActiveDocument().GetPathName();
                if (!HncSpaceDocShareUtil.IsExistHncSpace(sPath, ref sFileKey))
                    return false;
            }

            //문서공유 화면 띄우기
            string sShareURL = string.Empty;
            if (!HncSpaceDocShareUtil.DocShare(HwpApp.ControlEngine, sFileKey, ref sShareURL))
                return false;

            //공유 주소가 있는 경우에는 문서를 닫는다.
            if (!string.IsNullOrEmpty(sShareURL))
            {
                //닫기 전에 문서공유보기를 먼저 띄어줘야한다.
                Process.Start(sShareURL);
                return HwpFrameManager.Instance.Current.CloseDocument();
            }

            return true;
        }

        #endregion
    }
}
