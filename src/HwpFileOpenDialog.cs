/*
 * Shows the open-file dialog with every document frame disabled. On init it fills the drop-down,
 * the check button, the filter list, the title and the starting folder from the Attr flags and
 * from engine properties. In view mode (OPEN_TYPE_VIEW set), the read-only and copy-open items are
 * left out, and a PDF filter and title are used. The current-window check mirrors engine property
 * PropViewMode in both directions: the property is read when the dialog opens and written back by
 * CheckChangedHandler on each toggle. The static openDlgRecentFolder, openDlgFilterIndex and
 * isInitWorkFolder carry the folder and filter choice from one dialog to the next.
 */
using System;
using System.IO;
using HncBaseModule;
using HwpEngineWrapper;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp
{
    public class HwpFileOpenDialog : HwpFileDialog
    {
        #region Control

        /// <summary>
        /// The implicit values 0 to 3 are the control IDs of the drop-down items and the check
        /// button, and CheckChangedHandler compares ctrlID against CURRENT_WINDOW.
        /// </summary>
        public enum Control
        {
            OPEN,
            READONLY,
            COPYOPEN,
            CURRENT_WINDOW,
        }
        #endregion

        #region Constant

        /// <summary>
        /// Bit masks tested against Attr. OPEN_TYPE_TEMPLATE sends the dialog to the app-data
        /// recent directory, and OPEN_TYPE_VIEW switches to the PDF layout without the read-only
        /// and copy-open items.
        /// </summary>
        private const uint OPEN_TYPE_TEMPLATE = 4;
        private const uint OPEN_TYPE_VIEW = 65536;
        /// <summary>
        /// Engine property ID that OnInitDialog reads and CheckChangedHandler writes; the value 1
        /// corresponds to a ticked current-window box.
        /// </summary>
        private const int PropViewMode = 0;

        #endregion

        #region Ctor

        public HwpFileOpenDialog(UInt32 attr) 
            : base(HwpApp.ControlEngine, (IStringSiteCli)HwpApp.Framework, ExplorerStyleFileDlg.DIALOG_TYPE.OPEN)
        {
            Attr = attr;
        }

        #endregion

        /// <summary>
        /// Flag word given by the caller; only the OPEN_TYPE_TEMPLATE and OPEN_TYPE_VIEW bits are
        /// tested.
        /// </summary>
        public UInt32 Attr { get; private set; }

        #region Path

        /// <summary>
        /// Static, so the folder carries over between dialogs; OnInitDialog replaces it with the
        /// work folder the first time one is found.
        /// </summary>
        public static String openDlgRecentFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Passed to SetFilterIndex on every open. View mode sets it to 0, and nothing in this
        /// class restores it.
        /// </summary>
        public static int openDlgFilterIndex = 2; //!< all files, hwp files

        #endregion

        public override Boolean ShowDialog(IntPtr hWnd)
        {
            // Frames are disabled before the modal dialog runs and re-enabled after it returns,
            // whether it returned true or false.
            HwpApp.FrameManager.DisableAllFrames(); //!< 모세 다이얼로그를 수행하기 전에 모든 문서창을 비활성화시킨다. 다이얼로그 수행 후 처리를 위해 위치 조정.
            bool isSucceed = base.ShowDialog(hWnd);
            HwpApp.FrameManager.EnableAllFrames();
            return isSucceed;
        }

        protected override Boolean OnInitDialog()
        {
            base.SetAllowMultiSelect(true);
            base.EnableOpenDropDown();

            // Example: Attr = 65536 gives isView true; Attr = 4 gives false but triggers the
            // template folder below.
            bool isView = ((Attr & OPEN_TYPE_VIEW) != 0) ? true : false;

            string strOpen = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgOpen", false);
            base.AddControlItem(1, (uint)(Control.OPEN), strOpen);//'문서' 서브메뉴내 'Open' 항목 추가

            // The read-only and copy-open items appear only outside view mode, while the open item
            // and the current-window check are added in both modes.
            if (!isView)
            {
                strOpen = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgReadonly", false);
                base.AddControlItem(1, (uint)(Control.READONLY), strOpen);
                strOpen = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgCopyOpen", false);
                base.AddControlItem(1, (uint)(Control.COPYOPEN), strOpen);
            }

            strOpen = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgCurrentWindow", false);
            base.AddCheck((uint)(Control.CURRENT_WINDOW), strOpen, false);   //!< 체크 버튼

            HwpEngineSiteCli siteCli = HwpEngineSiteCli.GetInstance();
            UInt32 isFileBlocking = 0;
            siteCli.GetProperty(PropViewMode, ref isFileBlocking);
            // The box starts ticked only when the property equals 1; any other value leaves it
            // clear.
            base.SetCheckButtonState((uint)(Control.CURRENT_WINDOW), (isFileBlocking == 1) ? true : false);

            // The handler is attached only after the initial check state has been set.
            base.CheckChanged += new CheckChangedHandler(CheckChangedHandler);

            string strFilter = String.Empty;   //!< 바인딩할 filter 리스트

            if (isView)
            {
                strFilter = HwpApp.StringManager.GetString("IDS_FILE_OPEN_PDF_FILTER", false);
                // In view mode the PDF filter replaces the whole list, and the stored index is set
                // to 0 for it.
                openDlgFilterIndex = 0;
            }
            else
            {
                // Outside view mode the three description strings come first, and GetFilters
                // appends the registered formats. A false result ends initialization with false
                // before the filter, folder or title is set.
                strFilter = HwpApp.StringManager.GetString("IDS_OPEN_FILTER_DESC_ALLFILES", false);
                strFilter += HwpApp.StringManager.GetString("IDS_OPEN_FILTER_DESC_WORDFILES", false);
                strFilter += HwpApp.StringManager.GetString("IDS_OPEN_FILTER_DESC_DRAMEZA", false);

                if (HwpFrameUtil.GetFilters(ref strFilter, true, null, HwpFrame.formatList) == false)
                {
                    return false;
                }
            }

            if ((Attr & OPEN_TYPE_TEMPLATE) != 0)
            {
                // Template opens start at the app-data recent directory, and the folder step below
                // still runs after this.
                base.SetPathName(HwpApp.PathManager.AppDataRecentDir);
            }

            base.SetFilter(strFilter);
            base.SetDefaultExtension("hwp");
            base.SetFilterIndex(openDlgFilterIndex);   //!< 기본값은 한글 문서(*.hwp) 우선확인.

            //!< 작업폴더가 지정되어 있으면 해당 폴더를 우선적으로 보여준다.
            if (isInitWorkFolder == false)
            {
                // Only the first dialog in the process that finds a work folder uses it, and that
                // folder also becomes openDlgRecentFolder for later dialogs. When none is found
                // the flag stays false, so the next dialog tries again.
                string strWorkFolder = string.Empty;
                if (HwpNativeUtilFuncCaller.GetHwpWorkFolder(ref strWorkFolder) == true)
                {
                    base.SetPathName(strWorkFolder);
                    openDlgRecentFolder = strWorkFolder;
                    isInitWorkFolder = true;
                }
                else
                    base.SetFolder(openDlgRecentFolder);
            }
            else
                  base.SetFolder(openDlgRecentFolder);
                     
            
            if (isView)
            {
                string strTitle = HwpApp.StringManager.GetString("IDS_FILE_OPEN_TITLE_PDF", false);
                base.SetTitle(strTitle);
            }

           return true;
        }

        /// <summary>
        /// Runs on every check change but acts only on CURRENT_WINDOW. It writes 1 or 0 to
        /// PropViewMode at once rather than when the dialog closes.
        /// </summary>
        private void CheckChangedHandler(object sender, UInt32 ctrlID, Boolean check)
        {
            if (ctrlID == (uint)Control.CURRENT_WINDOW)
            {
                HwpEngineSiteCli siteCli = HwpEngineSiteCli.GetInstance();
                UInt32 isFileBlocking = (check == true ? 1u : 0u);
                
                siteCli.SetProperty(PropViewMode, isFileBlocking);
            }
        }

        /// <summary>
        /// Static flag shared by every open dialog in the process; it is separate from the save
        /// dialog's flag of the same name.
        /// </summary>
        private static bool isInitWorkFolder = false;
    }
}
