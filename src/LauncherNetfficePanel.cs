/*
 * Drives a file panel in open or save mode. The constructor and OnInit choose the default file
 * type, the open extension and whether the password button shows. Type-combo changes enable that
 * button only for some formats. GetFileTypeList turns the pipe-separated filter string into the
 * list the panel shows. On OK, the chosen path goes to a file-open or save-as action built from a
 * parameter set, and the password button runs the same password actions as the save dialog.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Hnc.Office.Dlg;
using HncOfficeModule;
using HncBaseModule;
using HncParameterSetModule;
using HwpEngineWrapper;

namespace Hwp
{
	public class LauncherNetfficePanel : CommonNetfficePanel
	{
		#region Constant

		/// <summary>
		/// Action, parameter-set and parameter IDs handed to HwpActionManager and HncParameterSet.
		/// OpenSecurity and SaveAsSecurity are the values passed as the security or save attribute.
		/// </summary>
		private const int PasswordParameterSetID = 550;
		private const int ActionPasswordDocHwp5 = 32880;
		private const int ActionPasswordDoc = 32948;
		private const int ActionChangePasswordDoc = 32949;
		private const int ActionFileOpen = 53297;
		private const int ActionFileSaveAs = 53298;
		private const int FileParameterSetID = 12367;

		private const int PropViewMode = 0;

		private const int ParamKey = 16388;
		private const int ParamFilename = 28673;
		private const int ParamFormat = 28674;
		private const int ParamAttr = 28676;
		private const int ParamSecurity = 28678;
		private const int ParamSaveAttr = 28678;
		private const int ParamTypeInt32 = 6;
		private const int ParamTypeInt32Array = 6;
		private const int ParamHwpDocInfo = 3;
		private const int ParamDocInfo = 2;
		private const int DialogResponseOk = 1;

		private const int OpenSecurity = 32768;
		private const int SaveAsSecurity = 262144;

		#endregion

		public LauncherNetfficePanel(Hnc.Controls.Engine engine, NetfficeType type)
			: base(engine, type)
		{
			// Open mode starts on type index 1 and any other mode on index 0; OnInit applies the
			// choice.
			if (type == CommonNetfficePanel.NetfficeType.OPEN)
				defaultFileTypeIndex = 1; //!< 기본값은 한글 문서(*.hwp) 우선확인.
			else //!< 조판부호 변환 : 한글 문서로 저장
				defaultFileTypeIndex = 0;
		}

		public override void OnInit()
		{
			base.OnInit();
			SetFileTypeComboSelectedIndex(defaultFileTypeIndex);
			// In open mode the password button stays visible and .hwpx becomes defaultOpenExt; in
			// every other mode the button is hidden.
			if (netfficeType == CommonNetfficePanel.NetfficeType.OPEN) //!< 문서 열기
				defaultOpenExt = ".hwpx";
			else
				((Hnc.Controls.Views.View)passwordButton).Visibility = Hnc.Controls.AttrType.Visibility.Hide; //!< 암호버튼 감춤
		}

		public override void OnSelectionChangedFileTypeCombo(object sender, EventArgs e)
		{
			base.OnSelectionChangedFileTypeCombo(sender, e);

			// The selected combo index also indexes GetSupportedExtList, so both lists must keep
			// the same order.
			int selectedIndex = GetFileTypeComboSelectedIndex();
			string extension = this.GetSupportedExtList()[selectedIndex];
            string typeName = this.GetSelectedFilterTypeName();
            // --- MSCOMMON PANEL에서는 한 번더 더 확장해서 결정해줘야 합니다.
            if (extension.Equals(".hwp") ||
                extension.Equals(".hwt") ||
                extension.Equals(".docx") ||
                extension.Equals(".hwpx"))
            {
                // Only .hwp, .hwt, .docx and .hwpx types whose name lacks "97~3.0" enable the
                // password button; every other case disables it.
                if (typeName.Contains("97~3.0"))
                    ((Hnc.Controls.Views.View)passwordButton).IsEnabled = false;
                else
                    ((Hnc.Controls.Views.View)passwordButton).IsEnabled = true;
            }
            else if (isImageFormat(extension))
            {
                ((Hnc.Controls.Views.View)passwordButton).IsEnabled = false;
            }
            else if (extension.Equals(".pdf"))
            {
                ((Hnc.Controls.Views.View)passwordButton).IsEnabled = false;
            }
			else
			{
				((Hnc.Controls.Views.View)passwordButton).IsEnabled = false;
			}
        }

        #region Exposed

        /// <summary>
        /// Returns alternating name and pattern entries, or null when GetFilters fails.
        /// </summary>
        public override String[] GetFileTypeList()
		{
			String[] _fileTypeList = { };

			if (netfficeType == CommonNetfficePanel.NetfficeType.OPEN)
			{
				//!< 열기용으로 등록된 Library를 얻어옴.
				string filter = String.Empty;
				if (HwpFrameUtil.GetFilters(ref filter, true, null, HwpFrame.formatList) == false)
				{
					return null;
				}

				string strFilterAllfiles = Engine.StringManager.GetString("IDS_OPEN_FILTER_DESC_ALLFILES", false);
				string strFilterHwpfiles = Engine.StringManager.GetString("IDS_OPEN_FILTER_DESC_WORDFILES", false);
				string strFilterDrameza = Engine.StringManager.GetString("IDS_OPEN_FILTER_DESC_DRAMEZA", false);

                System.Text.StringBuilder sb = new StringBuilder();
                sb.Clear();
                // Open mode places the three description strings before the registered formats.
                sb.AppendFormat("{0}{1}{2}{3}", strFilterAllfiles, strFilterHwpfiles, strFilterDrameza, filter);
                filter = sb.ToString();

                // A trailing '|' is cut so that Split does not yield an empty last entry. Example:
                // "Hwp|*.hwp|" becomes ["Hwp", "*.hwp"].
                if (filter[filter.Length - 1] == '|')
					filter = filter.Substring(0, filter.Length - 1);

				char[] delimiter = { '|' };
				_fileTypeList = filter.Split(delimiter);
			}
			else
			{
				string filter = "";
                if (HwpFrameUtil.GetFilters(ref filter, false, null, HwpFrame.formatList) == false)
				{
					return null;
				}

				if (filter[filter.Length - 1] == '|')
					filter = filter.Substring(0, filter.Length - 1);

				char[] delimiter = { '|' };
				_fileTypeList = filter.Split(delimiter);
                // In save mode every odd entry is a pattern and loses its '*', so "*.hwp" becomes
                // ".hwp".
                for (int index = 1; index < _fileTypeList.Length; index += 2)
                {
                    _fileTypeList[index] = _fileTypeList[index].Replace("*", "");
                }
			}
                
			return _fileTypeList;
		}


		public override void OnOk_Open(string filePath)
		{
			OpenDocument(filePath); //!< 문서 열기
		}

		public override void OnOk_Save(string filePath)
		{		
			string format = "";
			// The combo index picks the matching formatList entry. An index outside formatList,
			// such as -1, falls back to "HWP".
			int selectedIndex = GetFileTypeComboSelectedIndex();

			if ((selectedIndex >= 0)
				&& (selectedIndex < HwpFrame.formatList.Count))
			{
				format = HwpFrame.formatList[selectedIndex].ToString();
			}
			else
			{				
				format = "HWP";
			}
			// Passes SaveAsSecurity as the save attribute; the boolean result of the action is not
			// used here.
			SaveAsDocument(SaveAsSecurity, filePath, format); //!< 저장
		}

		public override void OnPasswordButton()
		{

            HncAction action = null;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            String strPwd = frame.GetActiveDocument().GetPassword();
            String strWPwd = frame.GetActiveDocument().GetWritePassword();

            HncParameterSet set = new HncParameterSet(PasswordParameterSetID);

            // The choice follows the save dialog's password item but is keyed on the selected
            // extension. .hwp and .hwt use the Hwp5 action; other types use the change-password
            // action when both passwords are set, and the password action otherwise.
            int selectedIndex = GetFileTypeComboSelectedIndex();
            string selectedTypeString = this.GetSupportedExtList()[selectedIndex];
            if (selectedTypeString.Equals(".hwp") ||
                selectedTypeString.Equals(".hwt"))
            {
                action = HwpActionManager.GetInstance().CreateAction(ActionPasswordDocHwp5);
                set.SetUInt(ParamKey, ParamTypeInt32Array, ParamHwpDocInfo);           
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
            }

            // If GetDefault fails, the method returns without showing the dialog. Execute runs
            // only on DialogResponseOk.
            bool isSucceed = action.GetDefault(set);
            if (isSucceed == false)
                return;

            if (action.PopupDlg(set) == DialogResponseOk)
                action.Execute(set);

            set.Dispose();
            set = null;

            action.Dispose();
		}
        #endregion

		#region PrivateMethod

        /// <summary>
        /// Exact, case-sensitive match against five star-prefixed image patterns.
        /// </summary>
        private Boolean isImageFormat(String filter)
        {
            string[] imageFilters = { "*.bmp", "*.gif", "*.png", "*.jpg", "*.wmf" };
            foreach (string imgFilter in imageFilters)
            {
                if (filter.Equals(imgFilter)) return true;
            }
            return false;
        }

		/// <summary>
		/// 문서열기 [New Action]
		/// </summary>
		/// <param name="path">Path</param>
		private bool OpenDocument(string path)
		{
			// Returns false when the action cannot be created, and otherwise the result of
			// Execute.
			HncAction openAction = HwpActionManager.GetInstance().CreateAction(ActionFileOpen);
			bool ret = false;
			if (openAction != null)
			{
				HncParameterSet openSet = new HncParameterSet(FileParameterSetID);
				int openAttr = 0;
				// The PropViewMode value, which the open dialog's current-window check writes,
				// becomes the open attribute for this action.
				HwpEngineSiteCli.GetInstance().GetProperty(PropViewMode, ref openAttr);

				openSet.SetString(ParamFilename, path);
				openSet.SetUInt(ParamAttr, ParamTypeInt32, openAttr);
				openSet.SetUInt(ParamSecurity, ParamTypeInt32, OpenSecurity);

				ret = openAction.Execute(openSet);

				openSet.Dispose();
				openAction.Dispose();				
			}
			return ret;
		}

		/// <summary>
		/// 문서 다른이름으로 저장 [New Action]
		/// </summary>
		private bool SaveAsDocument(int saveAttr, string fileName, string format)
		{
			// Puts the file name, save attribute and format name into one parameter set. Returns
			// false when the action cannot be created.
			HncAction saveAction = HwpActionManager.GetInstance().CreateAction(ActionFileSaveAs);
			bool ret = false;
			if (saveAction != null)
			{
				HncParameterSet saveSet = new HncParameterSet(FileParameterSetID);
				saveSet.SetString(ParamFilename, fileName);
				saveSet.SetUInt(ParamSaveAttr, ParamTypeInt32, saveAttr);
				saveSet.SetString(ParamFormat, format);

				ret = saveAction.Execute(saveSet);

				saveSet.Dispose();
				saveAction.Dispose();
			}
			return ret;
		}

		#endregion
	}
}
