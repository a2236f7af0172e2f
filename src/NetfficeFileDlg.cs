/*
 * Network file dialogs built on a shared common dialog base, adding the parts that need this
 * application's document engine. NetfficeFileDlg picks its starting file-type index from static
 * fields that persist across dialog instances. It enables the password and save-option buttons to
 * match the selected extension and routes those buttons to engine actions. The open and save
 * subclasses build their filters from their attribute flags. In OnCheck they make sure a server
 * session exists, showing a login web view when needed, before the base loads file information.
 * The save dialog also derives a default file name and maps the selection to a format name.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Hnc.Office.Dlg;
using Hnc.Controls;
using HwpEngineWrapper;
using HncParameterSetModule;
using HncOfficeModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp
{
    /// <summary>
    /// 네트워크 파일 불러오기 대화상자
    /// UI Libray에서 구현할 수 없는 사항 처리.
    /// UI Libray는 서버와의 통신이 필요한 항목을 제외한 범용적인 요소들을 구현한다.
    /// </summary>
    public class NetfficeFileDlg 
        : CommonNetfficeFileDlg
    {
        /// <summary>
        /// Static, so the save-type choice survives between dialogs; -1 means no save dialog has
        /// set it yet.
        /// </summary>
        public static int saveFileTypeIndex = -1;
        /// <summary>
        /// Starting file-type index for every open dialog.
        /// </summary>
        public static int loadFileTypeIndex = 1;
        /// <summary>
        /// Records whether saveFileTypeIndex was last set while the save-as-HWPX setting was on.
        /// </summary>
        public static bool hwpxDefaultsLastValue = false;

        public NetfficeFileDlg(Engine engine, NetfficeDlgType type)
            : base(engine, type)
        {
            if(type == NetfficeDlgType.SAVE)
            {
                bool SaveAsHWPX = false;
                HwpEngineSiteCli engineSite = HwpEngineWrapper.HwpEngineSiteCli.GetInstance();
                engineSite.GetProperty(PropertyConst.DP_SAVE_AS_HWPX, ref SaveAsHWPX);
                // The index is reset only when it is unset or the save-as-HWPX setting has changed
                // since it was last applied. Example: with the setting on, the first save dialog
                // picks 2 and records true. Later dialogs keep the index while the setting stays
                // on. Once the setting is turned off, the next dialog resets the index to 0.
                if ((saveFileTypeIndex == -1 || !hwpxDefaultsLastValue) && SaveAsHWPX != false)
                {
                    saveFileTypeIndex = 2;
                    hwpxDefaultsLastValue = true;
                }
                else if ((saveFileTypeIndex == -1 || hwpxDefaultsLastValue) && SaveAsHWPX == false)
                {
                    saveFileTypeIndex = 0;
                    hwpxDefaultsLastValue = false;
                }
            }

            if(netfficeType == NetfficeDlgType.SAVE)
            {
                defaultFileTypeIndex = saveFileTypeIndex;
            }
            else
            {
                defaultFileTypeIndex = loadFileTypeIndex;
            }
        }

        public override void OnInit()
        {
            base.OnInit();

            /// 확장자콤보 초기화
            SetFileTypeComboSelectedIndex(defaultFileTypeIndex);

            // Both buttons are made visible only in save mode; OnChangedFileTypeComboIndex decides
            // whether they are enabled.
            if (netfficeType == NetfficeDlgType.SAVE)
            {
                passwordButton.Visibility = AttrType.Visibility.VISIBLE;
                saveOptionButton.Visibility = AttrType.Visibility.VISIBLE;
            }
        }

        public override void OnSelectionChangedFileTypeCombo(object sender, EventArgs e)
        {
            OnChangedFileTypeComboIndex();
        }
        
        public override void OnChangedFileTypeComboIndex()
        {
            if (netfficeType == NetfficeDlgType.SAVE)
            {
                int idx = GetFileTypeComboSelectedIndex();
                // The combo index is treated as a position in GetSupportedExtList.
                string ext = GetSupportedExtList()[idx];

                string filterName = GetSelectedFilterTypeName();
                bool isPasswordEnable = false;
                bool isSaveOptionEnable = false;

                // Document formats enable both buttons unless the filter name contains 97~3.0,
                // which disables both. Image formats and .pdf enable only the save option, and any
                // other extension disables both. Example: .pdf gives password off and save option
                // on.
                if (ext.Equals(".hwp") || ext.Equals(".hwt") || ext.Equals(".docx") || ext.Equals(".hwpx"))
                {
                    if(filterName.Contains("97~3.0")) // "   97~3.0   "
                    {
                        isPasswordEnable = false;
                        isSaveOptionEnable = false;
                    }
                    else
                    {
                        isPasswordEnable = true;
                        isSaveOptionEnable = true;
                    }
                }
                else if (isImageFormat(ext))
                {
                    isPasswordEnable = false;
                    isSaveOptionEnable = true;
                }
                else if (ext.Equals(".pdf"))
                {
                    isPasswordEnable = false;
                    isSaveOptionEnable = true;
                }
                else
                {
                    isPasswordEnable = false;
                    isSaveOptionEnable = false;
                }
                
                if (passwordButton != null)
                {
                    // In the root directory the password button stays disabled whatever the
                    // format.
                    passwordButton.IsEnabled = IsRootDir ? false : isPasswordEnable;
                }

                if (saveOptionButton != null)
                {
                    saveOptionButton.IsEnabled = isSaveOptionEnable;
                }
            }
        }

        /// <summary>
        /// Chooses the password action from the extension and the existing passwords. .hwp and .hwt
        /// use the input action with a read/write request. Documents with both a read and a write
        /// password use the combined modify action. The rest use the open-password modify action
        /// with a read request. The action's defaults are loaded into the parameter set and its
        /// dialog is shown; the action runs only when the user confirms with OK.
        /// </summary>
        public override void OnPasswordButton()
        {
            HncAction hwpAction = null;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            // Both passwords come from the active document of the current frame, not from the file
            // chosen in the dialog.
            string password = frame.GetActiveDocument().GetPassword();
            string writePassword = frame.GetActiveDocument().GetWritePassword();

            HncParameterSet paramset = new HncParameterSet((uint)ActionID.OPEN_PSWD);

            int idx = GetFileTypeComboSelectedIndex();
            string ext = GetSupportedExtList()[idx];

            if (ext.Equals(".hwp") || ext.Equals(".hwt"))
				{
                    hwpAction = HwpActionManager.GetInstance().CreateAction((uint)ActionID.INPUT_PSWD);
                    paramset.SetUInt((uint)ParameterSetID.openpswd, (int)ParameterID.requestType, (int)OldFilePassWordType.READ_WRITE_PSWD);
                }
				else if (password.Length > 0 && writePassword.Length > 0)
				{
                    hwpAction = HwpActionManager.GetInstance().CreateAction((uint)ActionID.MODIFY_WRITE_OPEN_PSWD);
				}
				else
				{
                    hwpAction = HwpActionManager.GetInstance().CreateAction((uint)ActionID.MODIFY_OPEN_PSWD);
                    paramset.SetUInt((uint)ParameterSetID.openpswd, (int)ParameterID.requestType, (int)OldFilePassWordType.READ_PSWD);
				}

            // If the action cannot fill its defaults, the method returns at once.
            if (false == hwpAction.GetDefault(paramset))
            {
                return;
            }

            if (HwpDlgConst.IDOK == hwpAction.PopupDlg(paramset))
            {
                hwpAction.Execute(paramset);
            }

            paramset.Dispose();
            paramset = null;
            hwpAction.Dispose();
        }

        public override void OnSaveOptionButton()
        {
            int idx = GetFileTypeComboSelectedIndex();
            string ext = GetSupportedExtList()[idx];

            // Opens the option dialog for the same extension groups the enable logic uses; any
            // other extension does nothing.
            if (ext.Equals(".hwp") || ext.Equals(".hwt") || ext.Equals(".docx") || ext.Equals(".hwpx"))
            {
                HwpActionManager.GetInstance().DoAction((uint)ActionID.DOCUMENT_OPTION);
            }
            else if (isImageFormat(ext))
            {
                HwpActionManager.GetInstance().DoAction((uint)ActionID.SAVEPICTURE_SETTING);
            }
            else if (ext.Equals(".pdf"))
            {
                HwpActionManager.GetInstance().DoAction((uint)ActionID.PDF_SPECIFIC_EXPORT_SETTINGS);
            }
        }

        public override int GetFileTypeIndex(string ext)
        {
            // Returns -1 when ext equals the currently selected file type; otherwise the base
            // lookup decides.
            if (GetSelectedFileType() == ext)
            {
                return -1;
            }
            return base.GetFileTypeIndex(ext);
        }

        private bool isImageFormat(string filter)
        {
            // Matching is exact and case-sensitive, so .PNG or .jpeg are not treated as images.
            string[] imageExtArray = new string[]
            {
                ".bmp",
                ".gif",
                ".png",
                ".jpg",
                ".wmf"
            };

            foreach (string ext in imageExtArray)
            {
                if (filter.Equals(ext))
                {
                    return true;
                }
            }

            return false;
        }
    }

    internal class HwpNetfficeFileOpenDlg : NetfficeFileDlg
    {
        public HwpNetfficeFileOpenDlg(uint attr)
            : base(HwpApp.ControlEngine, NetfficeDlgType.OPEN)
        {
            Attr = attr;
            // The ABST_PDF bit switches the dialog to PDF-only mode, which decides both the filter
            // and the default extension.
            IsPdfOpen = ((Attr & (uint)OpenFlag.ABST_PDF) != 0) ? true : false;

            string filter = string.Empty;
            if (IsPdfOpen == true)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILE_OPEN_PDF_FILTER");
            }
            else
            {
                // The three description strings are joined, then passed by reference to GetFilters
                // together with HwpFrame.formatList.
                filter = HwpApp.StringManager.GetString("IDS_OPEN_FILTER_DESC_ALLFILES");
                filter += HwpApp.StringManager.GetString("IDS_OPEN_FILTER_DESC_WORDFILES");
                filter += HwpApp.StringManager.GetString("IDS_OPEN_FILTER_DESC_DRAMEZA");

                HwpFrameUtil.GetFilters(ref filter, true, null, HwpFrame.formatList);
            }

            AddFilter(filter);
        }

        public uint Attr
        {
            get;
            private set;
        }

        public bool IsPdfOpen
        {
            get;
            private set;
        }

        public override void OnInit()
        {
            base.OnInit();

            // Runs after base.OnInit: pdf in PDF mode, otherwise hwp.
            if (IsPdfOpen == true)
            {
                SetDefaultExt("pdf");
            }
            else
            {
                SetDefaultExt("hwp");
            }
        }

        protected override bool OnCheck()
        {
            // Checked before the dialog goes on. It fails when the network utility is unusable.
            // When no session matches the drive URL, it shows the login web view if that is
            // available. A cancelled login returns false. A successful login downloads the
            // configuration archive when the server has one for this version and refreshes the
            // current frame. The result of InitLoadFileInfo then decides the outcome.
            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            if (netfficeUtil.IsUsable() == false)
            {
                return false;
            }

            if (netfficeUtil.FindSessionByNetfficeDriveUrl() == false)
            {
                if (NetfficeLoginWebViewDlg.IsUsable() == false)
					return false;

                // The login dialog is disposed on both the OK path and the cancel path.
                NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(HwpApp.ControlEngine);
                
                if (dlg.ShowDialog() == true)
                {                   
                    // The archive path includes the engine's version name, so each version looks
                    // for its own Configs.zip.
                    if (netfficeUtil.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)))
                    {
                        Hnc.Office.Util.HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);
                    }

                    HwpFrameManager.Instance.Current.Update((int)Hnc.Controls.UpdateCommandID.UC_REFRESH);
                    dlg.Dispose();
                }
                else
                {
                    dlg.Dispose();
                    return false;
                }
            }

            if (base.InitLoadFileInfo() == false)
            {
                return false;
            }
			return true;
        }
    }

    internal class HwpNetfficeFileSaveDlg : NetfficeFileDlg
    {
        public HwpNetfficeFileSaveDlg(uint attr, string defaultFileName)
            : base(HwpApp.ControlEngine, NetfficeDlgType.SAVE)
        {
            Attr = attr;

            // The default name is set before the filter is built; OnInit may later replace it or
            // clear it.
            SetDefaultFileName(defaultFileName);

            string filter = string.Empty;
            GetFilter(ref filter);
            AddFilter(filter);

            // 디폴트 file name에 Save format 확장자 포함 여부 결정 
            IncludeExtInDafaultFileName = false;
        }

        public uint Attr
        {
            get;
            private set;
        }

        public override void OnInit()
        {
            base.OnInit();

            HwpFrame frame = HwpFrameManager.Instance.Current;
            HwpDocument doc = frame.GetActiveDocument();

            SetSaveFilterIndex();

            // Save-as starts with an empty name. Otherwise an empty default name is filled from
            // the document: its title without extension when it has a path, else a generated
            // new-file name, falling back to the title. Example: a saved document titled
            // report.hwp gives report.
            if ((Attr & (uint)SaveFlag.ODAT_SAVEAS) != 0)
            {
                SetDefaultFileName("");
            }
            else if (string.IsNullOrEmpty(GetDefaultFileName()))
            {
                string defaultFileName = string.Empty;
                string pathName = frame.GetActiveDocument().GetPathName();

                if (!string.IsNullOrEmpty(pathName))
                {
                    defaultFileName = Path.GetFileNameWithoutExtension(HwpFrameManager.Instance.Current.GetActiveDocument().GetTitle());
                }
                else
                {
                    defaultFileName = HwpFrameManager.Instance.Current.FrameProxy.MakeNewFileName();
                    if (string.IsNullOrEmpty(defaultFileName))
                    {
                        defaultFileName = doc.GetTitle();
                    }
                }

                SetDefaultFileName(defaultFileName);
            }
        }

        /// <summary>
        /// Same session and login sequence as the open dialog's OnCheck.
        /// </summary>
        protected override bool OnCheck()
        {
            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            if (netfficeUtil.IsUsable() == false)
            {
                return false;
            }

            if (netfficeUtil.FindSessionByNetfficeDriveUrl() == false)
            {
                if (NetfficeLoginWebViewDlg.IsUsable() == false)
					return false;

                NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(HwpApp.ControlEngine);
                
                if (dlg.ShowDialog() == true)
                {
                    if (netfficeUtil.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)))
                    {
                        Hnc.Office.Util.HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);
                    }
                    
                    HwpFrameManager.Instance.Current.Update((int)Hnc.Controls.UpdateCommandID.UC_REFRESH);
                    dlg.Dispose();
                }
                else
                {
                    dlg.Dispose();
                    return false;
                }
            }

            if (base.InitLoadFileInfo() == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The PDF and mobile attribute bits take priority over the combo: PDF returns PDF and
        /// mobile returns HWP. Otherwise the selected index picks an entry of HwpFrame.formatList,
        /// and a negative or out-of-range index falls back to HWP.
        /// </summary>
        public string GetFormat()
        {
            int sel = GetFileTypeComboSelectedIndex();

            if ((Attr & (uint)SaveFlag.ODAT_ABSTRACT_PDF) != 0)
            {
                return "PDF";
            }
            else if ((Attr & (uint)SaveFlag.ODAT_ABSTRACT_MOBILE) != 0)
            {
                return "HWP";
            }

            if (sel >= 0 && sel < HwpFrame.formatList.Count)
            {
                return HwpFrame.formatList[sel].ToString();
            }

            return "HWP";
        }

        private bool GetFilter(ref string filter)
        { 
            // Flags are tested in this order and the first match wins. ODAT_SAVEAS_DRMDISTRIBUTE,
            // ODAT_SAVEAS_HUML and ODAT_SAVEAS_EPUB all map to the same filter string.
            if ((Attr & (uint)SaveFlag.ODAT_ABSTRACT_MSWORD) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_30");                
            }
            else if ((Attr & (uint)SaveFlag.ODAT_SAVEAS_DRMDISTRIBUTE) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_DISTRIBUTE");
            }
            else if ((Attr & (uint)SaveFlag.ODAT_SAVEAS_HUML) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_DISTRIBUTE");
            }
            else if ((Attr & (uint)SaveFlag.ODAT_SAVEAS_EPUB) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_DISTRIBUTE");
            }
            else if ((Attr & (uint)SaveFlag.ODAT_ABSTRACT_PDF) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_FILTER_NAME_PDF");
            }
            else if ((Attr & (uint)SaveFlag.ODAT_ABSTRACT_MOBILE) != 0)
            {
                filter = HwpApp.StringManager.GetString("IDS_SAVE_MOBILE_OPT_FILTER");
            }
            else
            {
                // With no special flag, the filter is built from HwpFrame.formatList minus the
                // pipe-separated formats listed here, and GetFilters' result becomes the return
                // value. Every other branch returns true.
                string notShowFormatList = "JSON|XML|BMP|JPG|GIF|PNG|WMF|EMF|HTML|HTML+|";

                return HwpFrameUtil.GetFilters(ref filter, false, notShowFormatList, HwpFrame.formatList);
            }

            return true;
        }

        private void SetSaveFilterIndex()
        {
            if ((Attr & (uint)SaveFlag.ODAT_ABSTRACT_MSWORD) == 1 || (Attr & (uint)SaveFlag.ODAT_SAVEAS_DRMDISTRIBUTE) == 1 || (Attr & (uint)SaveFlag.ODAT_SAVEAS_HUML) == 1 || (Attr & (uint)SaveFlag.ODAT_SAVEAS_EPUB) == 1)
            {
                SetDefaultExt("hwp");
            }
        }
    }
}
