/*
 * Download panel that, like the dialog variant, flags LauncherNewDocument when a form is
 * downloaded, and opens a chosen template in the current frame.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hnc.Office.Dlg;
using Hnc.Controls;
using HwpEngineWrapper;

namespace Hwp
{
    public class HwpContentsDownloadPanel : ContentsDownloadPanel
    {
        public HwpContentsDownloadPanel(Engine engine)
            : base(engine)
        {
        }

        public override void OnComplateDownload(IList<Item> items)
        {
            base.OnComplateDownload(items);

            if (items == null || items.Count == 0)
            {
                return;
            }

            string category = items[0].category;

            if (category == "HWP_FORM")
            {
                LauncherNewDocument.NeedUpdate = true;
            }
        }

        /// <summary>
        /// Closes the frame's launcher first, even when savePath is empty; in that case nothing is
        /// opened. Otherwise the file opens with the engine's configured open mode and the
        /// compatible-format flag.
        /// </summary>
        public override void OpenTemplate(string savePath)
        {
            if (null != Engine.FrameSite.CurrentFrame.Launcher)
            {
                Engine.FrameSite.CurrentFrame.Launcher.Close();
            }

            if (!string.IsNullOrEmpty(savePath))
            {
                uint openMode = 0;
                // GetProperty fills openMode by reference; it starts at 0.
                HwpEngineSiteCli.GetInstance().GetProperty(PropertyConst.DP_HWP_FILE_OPEN_MODE, ref openMode);
                HwpFrameManager.Instance.Current.OpenDocument(savePath, openMode, (uint)HwpOpenDocumentFlags.ODF_COMPATIBLEFORMAT);
            }
        }
    }
}
