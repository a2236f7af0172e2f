/*
 * Download dialog that, after the base handling, sets LauncherNewDocument.NeedUpdate when the
 * first downloaded item's category is HWP_FORM. A null or empty list returns early.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hnc.Office.Dlg;
using Hnc.Controls;

namespace Hwp
{
    public class HwpContentsDownloadDlg : ContentsDownloadDlg
    {
        public HwpContentsDownloadDlg(Engine engine)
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

            // Only the first item's category is checked.
            string category = items[0].category;

            if (category == "HWP_FORM")
            {
                LauncherNewDocument.NeedUpdate = true;
            }
        }
    }
}
