/*
 * Runs the save-as dialog. On init it builds a tool menu with password and save-setting items and
 * adds image-compress and save-and-open check boxes. It then picks the filter list, title, filter
 * index, starting folder and file name from the attr flags, engine properties and the active
 * document. Afterwards, type changes show or hide the tool items per format, and item selection
 * runs the password or save-option action for the chosen type. The save-and-open check updates
 * SaveAndOpen, but only while a PDF type is selected. The static saveDlgFilterIndex,
 * hwpxDefaultsLastValue and isInitWorkFolder carry the default type and the work-folder choice
 * across dialogs in the process.
 */
using System;
using System.IO;
using HncBaseModule;
using HncOfficeModule;
using HncParameterSetModule;
using HwpEngineWrapper;
using HwpAppModule;
using Hnc.Controls.Manager;
using Hwp.Dlg;

namespace Hwp
{
    public class HwpFileSaveDialog : HwpFileDialog
    {
        #region Control

        /// <summary>
        /// The implicit values 0 to 5 are the IDs used for menus, items and checks. TOOL and SAVE
        /// serve as parent groups, and the handlers compare item or control IDs against these
        /// values.
        /// </summary>
        public enum Control
        {
            TOOL,
            SAVE,
            PASSWORD,
            SAVESETTING,
            IMAGE_COMPRESS,
            SAVEANDOPEN,
        }

        #endregion

        #region Constant

        /// <summary>
        /// Bit flags tested against attr. When several are set, GetFilter takes the first match in
        /// this order, so attr = 2 | 16384 gets the 3.0 filter rather than the PDF one.
        /// </summary>
        private const uint CONVERT_AND_SAVE_BLOCK_DOC = 1;
        private const uint CONVERT_AND_SAVE_30 = 2;
        private const uint CONVERT_AND_SAVE_DRM = 4;
        private const uint CONVERT_AND_SAVE_DRM_EXPORT = 512;
        private const uint CONVERT_AND_SAVE_CERTDRM = 8192;
        private const uint CONVERT_AND_SAVE_PDF = 16384;
        private const uint CONVERT_AND_SAVE_MOBILE_OPT = 32768;

        /// <summary>
        /// Patterns compared with Equals against GetSelectedFileType(). The comparison is
        /// case-sensitive, so the selected type must match character for character.
        /// </summary>
        private const string HWP_FILTER = "*.hwp";
        private const string HWT_FILTER = "*.hwt";
        private const string DOCX_FILTER = "*.docx";
        private const string HWPX_FILTER = "*.hwpx";
        private const string HWTX_FILTER = "*.hwtx";
        private const string OWPML_FILTER = "*.owpml";
        private const string PDF_FILTER = "*.pdf";
        private const string HTML_FILTER = "*.html";
        private const string HML_FILTER = "*.hml";
        private const string BMP_FILTER = "*.bmp";
        private const string GIF_FILTER = "*.gif";
        private const string PNG_FILTER = "*.png";
        private const string JPG_FILTER = "*.jpg";
        private const string WMF_FILTER = "*.wmf";

        /// <summary>
        /// Engine property IDs read through HwpEngineSiteCli: the image-compression state, the
        /// reload-document setting and the hwpx-as-default setting.
        /// </summary>
        private const int PropImageCompress = 52;
        private const int PropReloadDocument = 55;
        private const int PropHwpxSaveDefault = 93;

        /// <summary>
        /// Parameter-set, action and parameter IDs handed to HncParameterSet and HwpActionManager
        /// by the password and save-option handlers. DialogResponseOk is the PopupDlg result that
        /// lets an action execute.
        /// </summary>
        private const int PasswordParameterSetID = 550;
        private const int ActionPasswordDocHwp5 = 32880;
        private const int ActionPasswordDoc = 32948;
        private const int ActionChangePasswordDoc = 32949;
        private const int ActionSaveOption = 35222;
        private const int ActionImageSaveOption = 53497;
        private const int ActionPdfSaveOption = 35232;
        private const int ActionHtmlSaveOption = 32984;

        private const int ParamKey = 16388;
        private const int ParamOption = 16392;
        private const int ParamTypeInt32Array = 6;
        private const int ParamHwpDocInfo = 3;
        private const int ParamDocInfo = 2;
        private const int ParamOptionInfo = 1;
        private const int DialogResponseOk = 1;

        #endregion

        #region Ctor

        public HwpFileSaveDialog(ExplorerStyleFileDlg.DIALOG_TYPE type, UInt32 attr, string defaultName, bool isVersion)
            : base(HwpApp.ControlEngine, (IStringSiteCli)HwpApp.Framework, type)
        {
            this.attr = attr;
            this.defaultFileName = defaultName;
            this.isVersion = isVersion;            
        }

        #endregion

        #region Property

        /// <summary>
        /// attr holds the flags above. isVersion starts as the caller's value, and GetFilter can
        /// switch it to true but never back to false.
        /// </summary>
        public UInt32 attr { get; private set; }
        public String defaultFileName { get; private set; }
        public bool isVersion { get; private set; }

        /// <summary>
        /// Starts true to match the save-and-open box, which is added checked. CheckChangedHandler
        /// changes it only while a PDF type is selected.
        /// </summary>
        bool saveandOpen = true;
        public bool SaveAndOpen
        {
            get { return saveandOpen; }
            set { saveandOpen = value; }
        }

        #endregion

        #region Path

        /// <summary>
        /// Static defaults shared by save dialogs. The value -1 marks the filter index as not yet
        /// chosen, and SetSaveFilterIndex replaces it on its first call.
        /// </summary>
        public static String saveDlgRecentFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static int saveDlgFilterIndex = -1;

        #endregion

        public override Boolean ShowDialog(IntPtr hWnd)
        {
            // Frames are disabled around the modal dialog and re-enabled after it returns,
            // whatever the result.
            HwpApp.FrameManager.DisableAllFrames(); //!< 모세 다이얼로그를 수행하기 전에 모든 문서창을 비활성화시킨다. 다이얼로그 수행 후 처리를 위해 위치 조정.
            bool isSucceed = base.ShowDialog(hWnd);
            HwpApp.FrameManager.EnableAllFrames();
            return isSucceed;
        }

        /// <summary>
        /// 초기화 부분. 다이얼로그가 뜰 때 하는 처리.
        /// </summary>
        protected override Boolean OnInitDialog()
        {
            // The tool menu receives the password and save-setting items, whose state
            // explorerDlg_TypeChanged later switches per file type.
            string strMenu = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgTool", false);
            base.AddMenu((uint)Control.TOOL, strMenu);
            strMenu = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgPassword", false);
            base.AddControlItem((uint)Control.TOOL, (uint)Control.PASSWORD, strMenu);
            strMenu = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgSaveSetting", false);
            base.AddControlItem((uint)Control.TOOL, (uint)Control.SAVESETTING, strMenu);
            base.EnableOpenDropDown();

            base.ItemSelected += new ItemSelectedHandler(explorerDlg_ItemSelected);
            base.TypeChanged += new TypeChangedHandler(explorerDlg_TypeChanged);

            string strSave = HwpApp.StringManager.GetString("IDS_ExplorerFileDlgSave", false);
            // Item ID 1 under the SAVE group. It does not clash with PASSWORD (2) or SAVESETTING
            // (3), which explorerDlg_ItemSelected tells apart by item ID.
            base.AddControlItem((uint)Control.SAVE, 1, strSave);


            Int32 isImageCompress = 0;
            HwpEngineSiteCli siteCli = HwpEngineSiteCli.GetInstance();
            // The image-compress box starts checked when PropImageCompress is non-zero.
            // CheckChangedHandler below does not react to this box.
            siteCli.GetProperty(PropImageCompress, ref isImageCompress);
            base.AddCheck((uint)Control.IMAGE_COMPRESS, strSave, (isImageCompress == 0) ? false : true); //!< 이미지 압축

            strSave = HwpApp.StringManager.GetString("IDS_SaveAndOpen", false);
            // Starts checked, in line with the default SaveAndOpen value of true.
            base.AddCheck((uint)Control.SAVEANDOPEN, strSave, true);

            base.CheckChanged += new CheckChangedHandler(CheckChangedHandler);
            base.MakeProminent(0);
            base.SetControlState((uint)Control.IMAGE_COMPRESS, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);

            HwpAppDocProxy docProxy = HwpFrameManager.Instance.Current.GetActiveDocument();

            string strFilter = String.Empty;
            // A failed filter lookup ends initialization with false before the title, filter,
            // folder or file name is set.
            if (GetFilter(ref strFilter) == false)
            {
                return false;
            }

            string strTitle = String.Empty;
            GetDlgTitle(ref strTitle);
            // GetDlgTitle leaves the string empty for flag sets without a special title, and the
            // dialog's default title is then kept.
            if (strTitle.Length > 0)
            {
                base.SetTitle(strTitle);
            }

            // SetFilter runs first. SetSaveFilterIndex then finds the hwpx and hwp positions
            // through base.GetFilterIndex rather than through its argument.
            base.SetFilter(strFilter);
            SetSaveFilterIndex(strFilter);

            // An empty path leads into the work-folder step. A document that has a path gets no
            // folder call here, only possibly one from the reload step below.
            string strPath = HwpFrameManager.Instance.Current.GetActiveDocument().GetPathName();

            if (strPath.Length == 0)
            {
                // As in the open dialog, only the first successful work-folder lookup in the
                // process is used. Unlike there, saveDlgRecentFolder is not updated.
                if (isInitWorkFolder == false)
                {
                    string strWorkFolder = string.Empty;
                    if (HwpNativeUtilFuncCaller.GetHwpWorkFolder(ref strWorkFolder) == true)
                    {
                        base.SetPathName(strWorkFolder);
                        isInitWorkFolder = true;
                    }
                    else
                        base.SetFolder(saveDlgRecentFolder);
                }
                else
                    base.SetFolder(saveDlgRecentFolder);
            }

            //!< 설정값에 따라 문서 폴더 또는 작업 폴더를 연다
            bool isTempDocument = HwpNativeUtilFuncCaller.IsThisTempPath(strPath);
            // With the reload setting on and the document in a temp path, the start folder comes
            // from the recent list or the work folder, with the personal folder as fallback.
            // Example: with two recent entries, the first a file in a normal folder, SetPathName
            // receives that file's path.
            bool isReloadDocument = false;
            var recentList = ((RecentManager)HwpApp.RecentManager).GetRecentFileListInfos(HwpApp.PathManager.AppName);
            var numList = recentList.Count;
            siteCli.GetProperty(PropReloadDocument, ref isReloadDocument);
            if (isReloadDocument)
            {
                if (isTempDocument)
                {
                    if (numList > 1)
                    {
                        // GetHwpWorkFolder writes into strPath. After a successful lookup strPath
                        // holds the work folder, so the file-name step below sees a non-empty
                        // path.
                        if (HwpNativeUtilFuncCaller.IsThisTempPath(recentList[0].PathName).Equals(true))
                        {
                            if (!HwpNativeUtilFuncCaller.GetHwpWorkFolder(ref strPath))
                            {
                                string strWorkFolder = HwpNativeUtilFuncCaller.GetPersonalFolder();
                                base.SetPathName(strWorkFolder);
                            }
                            else
                                base.SetPathName(strPath);
                        }
                        else
                            base.SetPathName(recentList[0].PathName);
                    }
                    else
                    {
                        // (!found).Equals(true) is the same test as !found, so without a work
                        // folder the personal folder is used.
                        if ((!HwpNativeUtilFuncCaller.GetHwpWorkFolder(ref strPath)).Equals(true))
                        {
                            string strWorkFolder = HwpNativeUtilFuncCaller.GetPersonalFolder();
                            base.SetPathName(strWorkFolder);
                        }
                        else
                            base.SetPathName(strPath);
                    }
                }
            }

            // Block saves start with an empty name. Otherwise the caller's name comes first, then
            // the active document's title without its extension when a path exists, then a
            // generated new-file name. The raw title is used only if the generated name comes back
            // empty.
            if ((attr & CONVERT_AND_SAVE_BLOCK_DOC) != 0)
            {
                base.SetFileName("");
            }
            else
            {
                string filename = String.Empty;
                if (defaultFileName != null)
                {
                    filename = defaultFileName;
                }
                else if (strPath.Length != 0)
                {
                    filename = Path.GetFileNameWithoutExtension(HwpFrameManager.Instance.Current.GetActiveDocument().GetTitle()); //!< 문서의 Title( file name + extension) 을 얻어와, Path 를 제외한 FileName 을 얻어 온다.
                }
                else
                {
                    filename = HwpFrameManager.Instance.Current.FrameProxy.MakeNewFileName();
                    if (filename.Length == 0)
                    {
                        filename = HwpFrameManager.Instance.Current.GetActiveDocument().GetTitle();
                    }
                }
                base.SetFileName(filename);
            }

            return true;
        }

        /// <summary>
        /// Exact, case-sensitive match against the five image patterns. For example, "*.png" gives
        /// true, while "*.PNG" and "*.jpeg" give false.
        /// </summary>
        private static Boolean isImageFormat(String filter)
        {
            string[] imageFilters = { BMP_FILTER, GIF_FILTER, PNG_FILTER, JPG_FILTER, WMF_FILTER };
            foreach (string imgFilter in imageFilters)
            {
                if (filter.Equals(imgFilter))
                {
                    return true;
                }
            }

            return false;
        }

        #region 이벤트 핸들러

        /// <summary>
        /// 다이얼로그에서 item이 선택 되었을 때 수행하는 작업
        /// </summary>
        void explorerDlg_ItemSelected(object sender, UInt32 ctrlID, UInt32 itemID)
        {
            // Handles both tool items. ctrlID is not checked, so the two cases are told apart by
            // itemID alone.
            string selectedType = GetSelectedFileType();

            if (itemID == (uint)Control.PASSWORD) //!< 암호 등록
            {
                HncAction action = null;
                HwpFrame frame = HwpFrameManager.Instance.Current;
                String strPwd = frame.GetActiveDocument().GetPassword();
                String strWPwd = frame.GetActiveDocument().GetWritePassword();

                HncParameterSet set = new HncParameterSet(PasswordParameterSetID);

                // hwp and hwt use the Hwp5 password action with ParamHwpDocInfo as the key. Other
                // types use the change-password action when both the open and write passwords are
                // already non-empty, and otherwise the password action with ParamDocInfo. docx
                // also gets ParamOptionInfo as its option.
                if (selectedType.Equals(HWP_FILTER) || selectedType.Equals(HWT_FILTER))
                {
                    //!< hwp/hwt는 모두 한/글 5.0 형식임.
                    action = HwpActionManager.GetInstance().CreateAction(ActionPasswordDocHwp5);
                    set.SetUInt(ParamKey, ParamTypeInt32Array, ParamHwpDocInfo); //!< 97~3.0 암버전
                }
                else
                {
                    if (!strPwd.Equals(String.Empty) && !strWPwd.Equals(String.Empty))
                        action = HwpActionManager.GetInstance().CreateAction(ActionChangePasswordDoc);
                    else
                    {
                        action = HwpActionManager.GetInstance().CreateAction(ActionPasswordDoc);
                        set.SetUInt(ParamKey, ParamTypeInt32Array, ParamDocInfo);
                    }

                    if (selectedType.Equals(DOCX_FILTER))
                        set.SetUInt(ParamOption, ParamTypeInt32Array, ParamOptionInfo);
                }

                // Defaults are loaded into the set before the popup, and the handler returns at
                // once if that fails. Execute runs only when PopupDlg returns DialogResponseOk.
                bool isSucceed = action.GetDefault(set);
                if (isSucceed == false)
                    return;

                if (action.PopupDlg(set) == DialogResponseOk)
                    action.Execute(set);

                set.Dispose();
                set = null;

                action.Dispose();
            }
            else if (itemID == (uint)Control.SAVESETTING) //!< 저장 옵션
            {
                // Each format family opens its own option action. Types outside these groups, such
                // as *.hml, run nothing.
                if (selectedType.Equals(HWP_FILTER) || selectedType.Equals(HWT_FILTER) ||
                    selectedType.Equals(DOCX_FILTER) || selectedType.Equals(HWPX_FILTER) ||
                     selectedType.Equals(HWTX_FILTER) || selectedType.Equals(OWPML_FILTER))
                {
                    HwpActionManager.GetInstance().DoAction(ActionSaveOption);
                }
                else if (isImageFormat(selectedType))
                {
                    HwpActionManager.GetInstance().DoAction(ActionImageSaveOption);
                }
                else if (selectedType.Equals(PDF_FILTER))
                {
                    HwpActionManager.GetInstance().DoAction(ActionPdfSaveOption);
                }
                else if (selectedType.Equals(HTML_FILTER))
                {
                    HwpActionManager.GetInstance().DoAction(ActionHtmlSaveOption);
                }
            }
        }

        /// <summary>
        /// index is not used; the selected type is read again through GetSelectedFileType. PASSWORD
        /// and SAVESETTING are tool-menu items, while SAVEANDOPEN is a check control.
        /// </summary>
        void explorerDlg_TypeChanged(object sender, UInt32 index)
        {
            // With the DRM flag set, both tool items are hidden whatever the type. The early
            // return also skips the image-compress update at the end.
            if ((attr & CONVERT_AND_SAVE_DRM) != 0)
            {
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.HIDE); //!< 도구
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.HIDE); //!< 도구
                base.SetControlState((uint)Control.SAVEANDOPEN, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);
                return;
            }
            string type = GetSelectedFileType();
            string typeName = GetSelectedFileTypeName();

            if (type.Equals(HWP_FILTER) ||
                type.Equals(HWT_FILTER) ||
                type.Equals(DOCX_FILTER) ||
                type.Equals(HWPX_FILTER) ||
                type.Equals(HWTX_FILTER) ||
                type.Equals(OWPML_FILTER))
            {
                // A type name containing "97~3.0" hides both tool items even though its pattern
                // belongs to the hwp family. Other hwp-family types show both with ENABLED_CHECK.
                if (typeName.Contains("97~3.0"))
                {
                    base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.HIDE); //!< 도구
                    base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.HIDE); //!< 도구
                    base.SetControlState((uint)Control.SAVEANDOPEN, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);
                }
                else
                {
                    base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK); //!< 도구
                    base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK); //!< 도구
                    base.SetControlState((uint)Control.SAVEANDOPEN, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);
                }
            }
            else if (isImageFormat(type))
            {
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.HIDE);
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK);
                base.SetControlState((uint)Control.SAVEANDOPEN, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);
            }
            else if (type.Equals(PDF_FILTER))
            {
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.HIDE); //!< 도구
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK);
                // PDF is the only type that gives the save-and-open box ENABLED_CHECK; the other
                // branches that set it use ENABLED.
                base.SetControlState((uint)Control.SAVEANDOPEN, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK);
            }
            else if (type.Equals(HTML_FILTER))
            {
                // The HTML branch leaves SAVEANDOPEN in whatever state the previous type set.
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.HIDE); //!< 도구
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK);
            }
            else
            {
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.PASSWORD, ExplorerStyleFileDlg.CTRL_STATE.HIDE);
                base.SetControlItemState((uint)Control.TOOL, (uint)Control.SAVESETTING, ExplorerStyleFileDlg.CTRL_STATE.HIDE);
                base.SetControlState((uint)Control.SAVEANDOPEN, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);
            }

            // Runs for every type outside the DRM case: *.hml gives the image-compress item
            // ENABLED_CHECK, and every other type gives ENABLED.
            if (type.Equals(HML_FILTER))
            {
                base.SetControlItemState((uint)Control.SAVE, (uint)Control.IMAGE_COMPRESS, ExplorerStyleFileDlg.CTRL_STATE.ENABLED_CHECK);
            }
            else
            {
                base.SetControlItemState((uint)Control.SAVE, (uint)Control.IMAGE_COMPRESS, ExplorerStyleFileDlg.CTRL_STATE.ENABLED);
            }
        }

        private void CheckChangedHandler(object sender, UInt32 ctrlID, Boolean check)
        {
            // Uses Contains rather than Equals, so any type string that includes "*.pdf" counts.
            // For other types or controls, SaveAndOpen keeps its last value.
            var type = GetSelectedFileType();
            if (type.Contains(PDF_FILTER) && ctrlID == (uint)Control.SAVEANDOPEN)
            {
                SaveAndOpen = check;
            }
        }
        #endregion #region 이벤트 핸들러

        #region 다이얼로그 속성 정의
        /// <summary>
        /// 다이얼로그가 실행 되었을 때 항목별로 다른 filter 리스트를 얻어온다. 
        /// </summary>
        /// <param name="filter">INPUT : 옵션에 따른 filter list를 가지고 있는 Formatlist</param>
        /// <param name="filter">OUTPUT : 다이얼로그에서 바인딩할 filters 리스트</param>
        private bool GetFilter(ref string filter)
        {
            // The first matching flag decides the filter, and the three DRM-style flags share the
            // distribute filter. With none of the flags set, a document in version-save mode or
            // with auto-save version info gets the version filter and sets isVersion for the rest
            // of this dialog's life.
            if ((attr & CONVERT_AND_SAVE_30) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_30", false);
            }
            else if ((attr & CONVERT_AND_SAVE_DRM) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_DISTRIBUTE", false);
            }
            else if ((attr & CONVERT_AND_SAVE_DRM_EXPORT) != 0) //!< 원본 문서 변환
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_DISTRIBUTE", false);
            }
            else if ((attr & CONVERT_AND_SAVE_CERTDRM) != 0)//!< 인증DRM 문서 변환
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_DISTRIBUTE", false);
            }
            else if ((attr & CONVERT_AND_SAVE_PDF) != 0) //!< PDF 변환
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_PDF", false);
            }
            else if ((attr & CONVERT_AND_SAVE_MOBILE_OPT) != 0) //!< 모바일 최적화 문서 변환
            {
                filter = HwpApp.StringManager.GetString("IDS_SAVE_MOBILE_OPT_FILTER", false);
            }
            else
            {
                HwpAppDocProxy docProxy = HwpFrameManager.Instance.Current.GetActiveDocument();
                UInt32 flags = docProxy.GetDocFlags();
                if (HwpFrameUtil.HWPDOC_MODE_VERSIONSAVE(flags) || docProxy.GetAutoSaveVersionInfo())
                {
                    isVersion = true;
                }

                if (isVersion)
                {
                    filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_VERSIONINFO", false);
                }
                else
                {
                    // Called with false here, while the open dialog passes true. A false result is
                    // passed up to OnInitDialog.
                    if (HwpFrameUtil.GetFilters(ref filter, false, null, HwpFrame.formatList) == false)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 다이얼로그가 실행 되었을 때 항목별 title을 얻어온다. 
        /// </summary>
        /// <param name="title">OUTPUT : 바인딩될 Library 명</param>
        private bool GetDlgTitle(ref string title)
        {
            // The block, DRM-export and cert-DRM flags are tested as a group and then one by one
            // in that order, so block wins when several are set. Only the block case also relabels
            // the OK button. Flag sets without a title here, such as CONVERT_AND_SAVE_30 alone,
            // leave title empty. The method returns true on every path.
            if ((attr & CONVERT_AND_SAVE_BLOCK_DOC) != 0
                || (attr & CONVERT_AND_SAVE_DRM_EXPORT) != 0
                || (attr & CONVERT_AND_SAVE_CERTDRM) != 0)
            {
                // CONVERT_AND_SAVE_BLOCK_DOC is 1, so == 1 here is the same test as != 0.
                if ((attr & CONVERT_AND_SAVE_BLOCK_DOC) == 1)
                {
                    title = HwpApp.StringManager.GetString("IDS_SaveBlockDoc", false);
                    base.SetOkButtonLabel(title);
                }
                else if ((attr & CONVERT_AND_SAVE_DRM_EXPORT) != 0)
                {
                    title = HwpApp.StringManager.GetString("IDS_SaveAsDrm", false);
                }
                else if ((attr & CONVERT_AND_SAVE_CERTDRM) != 0)//!< 인증DRM 문서 변환
                {
                    title = HwpApp.StringManager.GetString("IDS_SaveAsCertDrm", false);
                }
            }
            else if ((attr & CONVERT_AND_SAVE_PDF) != 0) //!< PDF 변환
            {
                title = HwpApp.StringManager.GetString("IDS_FILE_OPEN_TITLE_PDF", false);
            }
            else if ((attr & CONVERT_AND_SAVE_MOBILE_OPT) != 0) //!< 모바일 최적화 문서 변환
            {
                title = HwpApp.StringManager.GetString("IDS_SAVE_MOBILE_OPT_ALERT_TITLE", false);
            }
            return true;
        }
        /// <summary>
        /// Save 다이얼로그의 선택 type의 기본값을 설정하기 위해 defaults값을 얻어와야 한다.filter 정보와 비교하여 선택 type의 기본값 저장.
        /// </summary>
        /// <param name="filter">INPUT : 다이얼로그에 filter 리스트</param>

        private void SetSaveFilterIndex(string filter)
        {
            #region Set SaveFilterIndex

            // saveDlgFilterIndex is recomputed only on the first call or when PropHwpxSaveDefault
            // differs from the setting recorded in hwpxDefaultsLastValue. Trace: a first call with
            // the property true stores the hwpx position plus one and records true. A later call
            // with the property still true changes nothing. Once the property turns false, the hwp
            // position plus one is stored and false is recorded.
            Boolean isHwpxDefaults = false;
            HwpEngineSiteCli siteCli = HwpEngineSiteCli.GetInstance();
            siteCli.GetProperty(PropHwpxSaveDefault, ref isHwpxDefaults);
                
            //!< "0" 의미는 "한 번이상 확장자 변경" default 저장 st && "1" 의미는 변경한 확장자의 "default 설정" 의미
            if ((saveDlgFilterIndex == -1 || !hwpxDefaultsLastValue) && isHwpxDefaults != false)
            {
                saveDlgFilterIndex = base.GetFilterIndex(HWPX_FILTER, true) + 1;
                hwpxDefaultsLastValue = true;
            }
            else if ((saveDlgFilterIndex == -1 || hwpxDefaultsLastValue) && !isHwpxDefaults)
            {
                // When the index is -1, exactly one of the two branches runs, so the index never
                // stays -1 after this block.
                saveDlgFilterIndex = base.GetFilterIndex(HWP_FILTER, true) + 1;
                hwpxDefaultsLastValue = false;
            }

            #endregion

            // docIOSubMask 기반 파일 확장자 자동 변경

            if ((attr & CONVERT_AND_SAVE_DRM) != 0
                || (attr & CONVERT_AND_SAVE_30) != 0
                || (attr & CONVERT_AND_SAVE_DRM_EXPORT) != 0
                || (attr & CONVERT_AND_SAVE_CERTDRM) != 0)
            {
                // These flags select index 1 in the filter GetFilter chose for them and ignore the
                // stored index. The PDF and mobile flags are not in this list and use the stored
                // index.
                base.SetFilterIndex(1);
            }
            else
            {
                // Math.Max keeps the index at 1 or above; if a lookup returned -1, the stored 0
                // becomes 1.
                base.SetFilterIndex(Math.Max(saveDlgFilterIndex, 1));
            }
        }

        #endregion #region 다이얼로그 속성 정의

        /// <summary>
        /// Separate from the open dialog's flag; it is set only when a work folder is found for a
        /// document without a path.
        /// </summary>
        private static bool isInitWorkFolder = false;

        /// <summary>
        /// Records whether the last recomputed index came from the hwpx setting. Being public and
        /// static, it persists across dialogs.
        /// </summary>
        public static Boolean hwpxDefaultsLastValue = false;
    }
}
