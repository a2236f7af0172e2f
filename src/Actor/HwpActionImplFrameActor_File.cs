/*
 * Implements the file commands as actors: new frame or tab, open, save and save-as variants,
 * close, exit, Netffice login and the language dialog. Most derive from HwpActionImplFrameActor.
 * In these, OnPopupDialog runs a frame dialog and copies the chosen file, title and format into
 * the HncParameterSet, returning 1 on success and 0 or 2 otherwise. Most OnExecute overrides hand
 * a non-null set to the frame's execute method and fall back to a direct frame call when the set
 * is null. Static itemMap tables let HwpActor copy a "FilePath" argument into the file item. Exit
 * and close are queued on the WPF dispatcher rather than run inline.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

using Hnc.Controls;
using Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using static Hnc.Controls.Views.FrameWindow;
using Hnc.Controls.Widgets;

using HwpEngineWrapper;
using Hnc.Office.Controls;

using Hnc.Office.Util;
using Hnc.Office.Dlg;

using HncOfficeModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    internal class NewActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            // The window state stored under the "Frame" key is read from the frame that is current
            // before CreateFrame runs. Success means CreateFrame returned a frame rather than
            // null.
            HwpApp.ControlEngine.RecentManager.SetFrameState("Frame", HwpFrameManager.Instance.Current.FrameWindow.WindowState);
            return HwpFrameManager.Instance.CreateFrame(true, true) == null ? false : true;
        }
    }

    internal class NewTabActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            bool ret = false;

            // Without a document tab control nothing is added and false is returned. The layout
            // and window refresh run after AddTabItem whether or not it succeeded.
            HwpDocumentTab docTab = HwpFrameManager.Instance.Current.LayoutManager.DocTab;
            if (docTab != null)
            {
                ret = docTab.AddTabItem(true);
                docTab.frame.FrameWindow.UpdateLayout();
                docTab.frame.FrameProxy.UpdateAllWindows();
            }

            return ret;
        }
    }

    internal class ExitActor : HwpActionImplFrameActor
    {
        // 비동기식으로 전환 
        private static Action ac = delegate()
        {
            HwpApp.FrameManager.isAsyncAllClose = true;
            HwpApp.Instance.Exit();
            HwpApp.FrameManager.isAsyncAllClose = false;
        };

        public override bool OnExecute(HncParameterSet set)
        {
            // Any launcher on the current frame is closed before the exit is queued.
            if (HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher != null)
                HwpApp.ControlEngine.FrameSite.CurrentFrame.Launcher.Close();

            System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, ac);

            return true;
        }
    }

    internal class OpenDlgActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Lets HwpActor copy a "FilePath" command argument into the file item of the parameter set
        /// as a string.
        /// </summary>
        private static readonly Dictionary<string, KeyValuePair<int, int>> itemMap = new Dictionary<string, KeyValuePair<int, int>>
        {
            { "FilePath", new KeyValuePair<int, int>((int)HncPsiNote.Item_sFile, (int)HncPsiNote.Type_Item_String) }
        };

        protected override Dictionary<string, KeyValuePair<int, int>> OnGetItemMap()
        {
            return OpenDlgActor.itemMap;
        }

        /// <summary>
        /// Returns 1 when the frame's open dialog succeeds and 2 otherwise. The format item is
        /// preset before the dialog sees the set.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            set.SetUInt(28676, (int)HncPsiNote.Type_Item_Int_Hex, (int)HncPsiNote.FORMAT_AUTO_DETECTED); // 파일 확장자 매칭
            if (HwpFrameManager.Instance.Current.OpenPopupDialog(ref set))
                return 1;
            else
                return 2;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            bool ret = false;
            // A null set carries no dialog data, so the frame opens a document by itself with
            // argument 0 instead of executing a set.
            if (set != null)
            {
                ret = HwpFrameManager.Instance.Current.OpenExecute(ref set);
            }
            else
            {
                ret = HwpFrameManager.Instance.Current.OpenDocument(0);
            }

            return ret;
        }
    }

    internal class OpenMruActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Presets the recent-documents format, and returns 0 rather than 2 when the dialog fails.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)HncPsiNote.FORMAT_MRU);   // 최근문서 형식
            if (HwpFrameManager.Instance.Current.OpenPopupDialog(ref set))
                return 1;
            else
                return 0;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            bool ret = false;
            if (set != null)
            {
                ret = HwpFrameManager.Instance.Current.OpenExecute(ref set);
            }
            else
            {
                // Without a set, the frame opens with argument 4 instead of the 0 used by
                // OpenDlgActor.
                ret = HwpFrameManager.Instance.Current.OpenDocument(4);
            }

            return ret;
        }
    }

    /// <summary>
    /// Keeps OpenDlgActor's item map and OnExecute; only the preset format and the failure code 0
    /// differ.
    /// </summary>
    internal class ConvertPDFToOfficeDlgActor : OpenDlgActor
    {
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            // pdf 컨버팅을 위해 포맷 설정
            set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)HncPsiNote.FORMAT_PDF2OFFICE_FILE);
            if (!HwpFrameManager.Instance.Current.OpenPopupDialog(ref set))
                return 0;
            else
                return 1;
        }
    }

    internal class ConvertPictureToOfficeDlgActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Returns false when ExcuteHocr fails and true otherwise.
            if (!OcrManager.Instance.ExcuteHocr(HwpApp.ControlEngine, Hnc.Office.Dlg.OcrConversionSettingsDlg.Type.ToHwp, "ConvertToHWPDlg"))
            {
                return false;
            }
            return true;
        }
    }

    internal class CloseDocumentActor : HwpActionImplFrameActor
    {
        // 비동기식으로 전환 
        private static Action ac = delegate()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (HwpFrameManager.Instance.Count > 1) // 2개 이상의 프레임이면, 문서 갯수 상관없이 프레임 닫기
            {
                if (frame.LayoutManager.DocCount > 1) // 2개 이상의 문서이면, 탭 닫기
                {
                    frame.LayoutManager.CloseActiveTab(true, true);
                }
                else // 1개의 문서이면, 프레임 닫기
                {
                    frame.CloseFrame(0);
                }
            }
            else
            {
                frame.LayoutManager.CloseActiveTab(true, true);
            }
        };

        public override bool OnExecute(HncParameterSet set)
        {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, ac);

            return true;
        }
    }

    internal class SaveActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// A null set returns 0 without showing a dialog. DoSaveFileDlg fills file, title and
        /// format by reference. Only non-empty strings and a non-zero format are written back, so
        /// items already in the set survive when the dialog leaves a value empty.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            if (set != null)
            {
                UInt32 nFormat = 0;
                string sFile = "";
                string sTitle = "";

                HwpFrame frame = HwpFrameManager.Instance.Current;
                if (frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat))
                {
                    if (sFile.Length > 0)
                        set.SetString((int)HncPsiNote.Item_sFile, sFile);
                    if (sTitle.Length > 0)
                        set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
                    if (nFormat > 0)
                        set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

                    return 1;
                }
            }

            return 0;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            bool ret = false;
            // Executes the dialog's set when there is one; otherwise the active document is saved
            // in place.
            if (set != null)
            {
                ret = frame.SaveExecute(ref set);
            }
            else
            {
                ret = frame.SaveActiveDocument();
            }
            return ret;
        }
    }

    internal class SaveAsActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Unlike SaveActor, set must not be null. Its existing format item seeds nFormat before
        /// the dialog opens (ORed into 0, so it is copied as is), which lets a caller preselect a
        /// format.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            UInt32 nFormat = 0;
            string sFile = "";
            string sTitle = "";

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (set.ItemExist((int)HncPsiNote.Item_nFormat))
            {
                nFormat |= (uint)set.GetUInt((int)HncPsiNote.Item_nFormat);
            }

            if (frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat))
            {
                if (sFile.Length != 0)
                    set.SetString((int)HncPsiNote.Item_sFile, sFile);
                if (sTitle.Length != 0)
                    set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
                if (nFormat > 0)
                    set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

                return 1;
            }

            return 0;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;

            // The communication lock is lifted for the save and then set back to the value read
            // here, whatever the save returned, so a locked document stays locked.
            bool isSaveAsCommLockDocument = frame.GetActiveDocument().IsCommLockDocument(); //현재 문서 상태 

            bool ret = false;

            frame.GetActiveDocument().SetCommLockDocument(false);//강제 unlock
            if (set != null)
            {
                ret = frame.SaveAsExecute(ref set);
            }
            else
            {
                ret = frame.SaveAsDocument(0, null, null);
            }

            frame.GetActiveDocument().SetCommLockDocument(isSaveAsCommLockDocument); //원본문서의 flag가 잠금일경우 다시 잠궈준다.     

            return ret;
        }
    }

    /// <summary>
    /// Same behavior as SaveActor under another command.
    /// </summary>
    internal class SaveOldActor : SaveActor
    {
    }

    /// <summary>
    /// Same behavior as SaveAsActor under another command.
    /// </summary>
    internal class SaveAsOldActor : SaveAsActor
    {
    }

    internal class SaveAsDlgActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Same "FilePath" to file-item mapping as OpenDlgActor.
        /// </summary>
        private static readonly Dictionary<string, KeyValuePair<int, int>> itemMap = new Dictionary<string, KeyValuePair<int, int>>
        {
            { "FilePath", new KeyValuePair<int, int>((int)HncPsiNote.Item_sFile, (int)HncPsiNote.Type_Item_String) }
        };

        protected override Dictionary<string, KeyValuePair<int, int>> OnGetItemMap()
        {
            return SaveAsDlgActor.itemMap;
        }

        public override int OnPopupDialog(ref HncParameterSet set)
        {
            bool ret = false;
            uint nFormat = 0;
            string sFile = "";
            string sTitle = "";

            // Only the presence of the read-only item matters, not its value. If it is present,
            // FORMAT_ANOTHER_LOCATION is ORed in, and any caller format is then ORed on top.
            if (set.ItemExist((int)HncPsiNote.Item_bReadOnly))
                nFormat |= HncPsiNote.FORMAT_ANOTHER_LOCATION;

            if (set.ItemExist((int)HncPsiNote.Item_nFormat))
            {
                nFormat |= (uint)set.GetUInt((int)HncPsiNote.Item_nFormat);
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            ret = frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat);

            // The dialog's values are written back even when it returned false. The return code is
            // then 2, and 1 on success.
            if (sFile.Length != 0)
                set.SetString((int)HncPsiNote.Item_sFile, sFile);
            if (sTitle.Length != 0)
                set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
            if (nFormat > 0)
                set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

            if (false == ret)
                return 2;
            else
                return 1;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            bool ret = false;
            if (set != null)
            {
                ret = frame.SaveAsExecute(ref set);
            }
            else
            {
                ret = frame.SaveAsDocument(0, null, null);
            }
            return ret;
        }
    }

    /// <summary>
    /// Behaves exactly like SaveAsDlgActor, item map included.
    /// </summary>
    internal class SaveBlockActor : SaveAsDlgActor
    {
    }

    internal class SaveAsHwp97DlgActor : HwpActionImplFrameActor
    {
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            bool ret = false;
            // The dialog starts with format value 2 instead of the 0 used by the other save
            // actors; failure returns 0.
            uint nFormat = 2;
            string sFile = "";
            string sTitle = "";

            HwpFrame frame = HwpFrameManager.Instance.Current;
            ret = frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat);

            if (sFile.Length != 0)
                set.SetString((int)HncPsiNote.Item_sFile, sFile);
            if (sTitle.Length != 0)
                set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
            if (nFormat > 0)
                set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

            if (false == ret)
                return 0;
            else
                return 1;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            bool ret = false;
            // Saves only when the set carries both a file and a title. A null set, or a set
            // missing either item, returns false without saving.
            if (set != null && set.ItemExist((int)HncPsiNote.Item_sFile) && set.ItemExist((int)HncPsiNote.Item_sTitle))
            {
                ret = frame.SaveAsExecute(ref set);
            }

            return ret;
        }
    }

    internal class SaveAsMobileDlgActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Return codes: 0 when the proxy is unusable or its protocol module fails to start, 2 when
        /// DoSaveFileDlg returns false, and 1 once the values are stored. OnExecute is the base
        /// default.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            uint nFormat = HncPsiNote.FORMAT_COPY;
            HwpFrame frame = HwpFrameManager.Instance.Current;
            string sFile = "";
            string sTitle = "";
            string sDefaultName = "";

            string sPath = frame.GetActiveDocument().GetPathName();

            // A file name already in the set becomes the dialog's default name; otherwise the
            // file-name part of the active document's path is used.
            if (set.ItemExist((int)HncPsiNote.Item_sFile))
                sDefaultName = set.GetString((int)HncPsiNote.Item_sFile);
            else
                sDefaultName = System.IO.Path.GetFileName(sPath);

            if (frame == null)
                return 2;

            NetfficeUtilProxy proxy = new NetfficeUtilProxy();

            if (!proxy.IsUsable())
                return 0;

            if (!proxy.InitProtocolModule())
                return 0;

            // Example: an active path containing the Netffice server URL, with a session found,
            // gives nFormat = FORMAT_COPY | FORMAT_ANOTHER_LOCATION. A local path keeps
            // FORMAT_COPY alone.
            if (!string.IsNullOrEmpty(sPath)
                && sPath.Contains(HwpApp.PathManager.NetfficeServerUrl)
                && proxy.FindSessionByNetfficeDriveUrl())
                nFormat |= HncPsiNote.FORMAT_ANOTHER_LOCATION;

            if (frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat, sDefaultName) == false)
                return 2;

            if (!string.IsNullOrEmpty(sFile))
                set.SetString((int)HncPsiNote.Item_sFile, sFile);
            if (!string.IsNullOrEmpty(sTitle))
                set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
            if (nFormat > 0)
                set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

            return 1;
        }
    }

    internal class SaveAsPDFDlgActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Same Netffice checks as SaveAsMobileDlgActor, but seeded with FORMAT_PDF, without a
        /// default name, and returning 0 rather than 2 when the dialog returns false.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            uint nFormat = HncPsiNote.FORMAT_PDF;
            string sFile = "";
            string sTitle = "";

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return 2;

            string sPath = frame.GetActiveDocument().GetPathName();

            NetfficeUtilProxy proxy = new NetfficeUtilProxy();

            if (!proxy.IsUsable())
                return 0;

            if (!proxy.InitProtocolModule())
                return 0;

            if (!string.IsNullOrEmpty(sPath)
                && sPath.Contains(HwpApp.PathManager.NetfficeServerUrl)
                && proxy.FindSessionByNetfficeDriveUrl())
                nFormat |= HncPsiNote.FORMAT_ANOTHER_LOCATION;


            if (frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat) == false)
                return 0;

            if (!string.IsNullOrEmpty(sFile))
                set.SetString((int)HncPsiNote.Item_sFile, sFile);
            if (!string.IsNullOrEmpty(sTitle))
                set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
            if (nFormat > 0)
                set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

            return 1;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            bool ret = false;

            if (set != null)
            {
                // All frames are disabled while SaveAsExecute runs and re-enabled afterwards. A
                // null set skips both steps and returns false.
                HwpApp.FrameManager.DisableAllFrames();

                HwpFrame frame = HwpFrameManager.Instance.Current;
                ret = frame.SaveAsExecute(ref set);

                HwpApp.FrameManager.EnableAllFrames();
            }

            return ret;
        }
    }

    /// <summary>
    /// Saves like SaveActor.OnExecute, but keeps the base OnPopupDialog, which just returns 1.
    /// </summary>
    internal class NetfficeSaveActor : HwpActionImplFrameActor
    {
        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            bool ret = false;
            if (set != null)
            {
                ret = frame.SaveExecute(ref set);
            }
            else
            {
                ret = frame.SaveActiveDocument();
            }
            return ret;
        }
    }

    internal class SaveNetfficeDlgActor : HwpActionImplFrameActor
    {
        private static readonly Dictionary<string, KeyValuePair<int, int>> itemMap = new Dictionary<string, KeyValuePair<int, int>>
        {
            { "FilePath", new KeyValuePair<int, int>((int)HncPsiNote.Item_sFile, (int)HncPsiNote.Type_Item_String) }
        };

        /// <summary>
        /// Maps a lower-case file extension to the format name that OnModifySet stores in the title
        /// item. Template and document extensions of one family share a name.
        /// </summary>
        private static readonly Dictionary<string, string> extMap = new Dictionary<string, string>
        {
            {".hwp", "HWP"},
            {".hwt", "HWP"},
            {".hwpx", "HWPX"},
            {".hwtx", "HWPX"},
            {".hml", "HWPML2X"},

            {".docx", "OOXML"},

            {".htm", "HTML"},
            {".html", "HTML"},
            {".odt", "ODF"},
            {".xml", "XML"},

            {".rtf", "RTF"},

            {".txt", "TEXT"},

            {".csv", "CSV"},
            {".2b", "2BTEXT"},
            {".pdf", "PDF"},

            {".bmp", "BMP"},
            {".jpg", "JPG"},
            {".gif", "GIF"},
            {".png", "PNG"},
            {".wmf", "WMF"},
            {".emf", "EMF"}
        };

        protected override Dictionary<string, KeyValuePair<int, int>> OnGetItemMap()
        {
            return SaveNetfficeDlgActor.itemMap;
        }

        /// <summary>
        /// Called by HwpActor after the arguments are copied. Without a file item, the save dialog
        /// is popped through the action, and only a return of 1 counts as success; a null action
        /// fails. With a file item, the title is derived from its extension. An unknown or missing
        /// extension leaves the title unchanged and still returns true.
        /// </summary>
        protected override bool OnModifySet(HncAction action, HncParameterSet set)
        {
            if (!set.ItemExist((int)HncPsiNote.Item_sFile))
            {
                if (action == null)
                    return false;
                else
                    return action.PopupDlg(set) == 1 ? true : false;
            }
            else
            {
                string filePath = set.GetString((int)HncPsiNote.Item_sFile);
                string ext = System.IO.Path.GetExtension(filePath);
                if (!string.IsNullOrEmpty(ext))
                {
                    string mapValue = string.Empty;
                    // Example: "docs/Report.DOCX" gives ".DOCX", which is lower-cased to ".docx",
                    // maps to "OOXML", and is written as the title.
                    if (SaveNetfficeDlgActor.extMap.TryGetValue(ext.ToLower(), out mapValue))
                        set.SetString((int)HncPsiNote.Item_sTitle, mapValue);
                }
            }
            return true;
        }

        /// <summary>
        /// Seeds nFormat from the set's format item, then writes the dialog's values back even on
        /// failure. Returns 2 when there is no current frame or the dialog returns false, and 1
        /// otherwise.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            string sFile = "";
            string sTitle = "";
            UInt32 nFormat = 0;
            bool ret = false;

            if (set.ItemExist((int)HncPsiNote.Item_nFormat))
                nFormat |= (uint)set.GetUInt((int)HncPsiNote.Item_nFormat);

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null) return 2;

            ret = frame.DoSaveFileDlg(ref sFile, ref sTitle, ref nFormat);

            if (sFile.Length != 0)
                set.SetString((int)HncPsiNote.Item_sFile, sFile);
            if (sTitle.Length != 0)
                set.SetString((int)HncPsiNote.Item_sTitle, sTitle);
            if (nFormat > 0)
                set.SetUInt((int)HncPsiNote.Item_nFormat, (int)HncPsiNote.Type_Item_Int_Hex, (int)nFormat);

            if (false == ret)
                return 2;
            else
                return 1;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            bool ret = false;
            if (set != null)
            {
                ret = frame.SaveAsExecute(ref set);
            }
            else
            {
                ret = frame.SaveAsDocument(0, null, null);
            }
            return ret;
        }
    }

    internal class LoadNetfficeDlgActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Same flow as OpenDlgActor, but without presetting a format or mapping arguments.
        /// </summary>
        public override int OnPopupDialog(ref HncParameterSet set)
        {
            if (HwpFrameManager.Instance.Current.OpenPopupDialog(ref set))
                return 1;
            else
                return 2;
        }

        public override bool OnExecute(HncParameterSet set)
        {
            bool ret = false;
            if (set != null)
            {
                ret = HwpFrameManager.Instance.Current.OpenExecute(ref set);
            }
            else
            {
                ret = HwpFrameManager.Instance.Current.OpenDocument(0);
            }

            return ret;
        }
    }

    internal class LogInNetfficeActor : HwpFrameActor
    {
        /// <summary>
        /// Toggles Netffice sign-in: with a session found it offers logout, otherwise it shows the
        /// web login dialog. Either branch returns false while another communication is running.
        /// The proxy must be usable and initialized first.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            NetfficeUtilProxy proxy = new NetfficeUtilProxy();

            if (!proxy.IsUsable())
                return false;

            if (!proxy.InitProtocolModule())
                return false;

            // Stays null when the user declines logout or the login dialog does not return true,
            // so the chatbot is told only about an actual change.
            bool? isLogin = null;
            if (proxy.FindSessionByNetfficeDriveUrl())
            {
                //다른 통신중일 때 팝업메시지
                if (CommCtrlManager.Instance.IsCommunicating())
                {
                    CommCtrlManager.Instance.MsgCommunicatingNetfficeLogout();
                    return false;
                }

                string msg = HwpApp.ControlEngine.StringManager.GetString("IDS_LogoutMsg");
                string title = HwpApp.ControlEngine.StringManager.AppName;
                // On confirmation, the space configuration is logged out first and the Netffice
                // session second.
                if (HwpApp.ControlEngine.Framework.WarningMessage(msg, title, StyleMessageBox.YES_NO) == StyleMessageBox.YES)
                {
                    HncSpaceConfigUtil.Logout(HwpApp.ControlEngine);
                    proxy.NetfficeLogout();
                    isLogin = false;
                }
            }
            else
            {
                //다른 통신중일 때 팝업메시지
                if (CommCtrlManager.Instance.IsCommunicating())
                {
                    CommCtrlManager.Instance.MsgCommunicatingNetfficeLogin();
                    return false;
                }

                if (NetfficeLoginWebViewDlg.IsUsable() == false)
                    return false;

                NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(HwpApp.ControlEngine);
                if (dlg.ShowDialog() == true)
                {
                    // Configs are downloaded only when the server holds an archive for this
                    // program's version name; the frame update follows either way.
                    if (proxy.IsConfigExist("HncSpaceConfig", string.Format("Windows/{0}/Configs.zip", HwpApp.ControlEngine.PathManager.VersionName)))
                        HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);

                    HwpFrameManager.Instance.Current.Update(4096, UpdatePriority.High);
                    isLogin = true;
                }
            }

            var sideMenu = HwpApp.ControlEngine.FrameSite.CurrentFrame.WorkspaceManager.Find("IDC_ChatBot", true) as WorkspaceItem;
            // When the chatbot panel is visible, it receives "True" or "False" from
            // bool?.ToString(). The method returns true even when nothing changed.
            if (sideMenu != null && sideMenu.VisibilityStatus == Hnc.Controls.AttrType.Visibility.Visible)
            {
                if (isLogin != null)
                    HwpApp.ControlEngine.Framework.ExecuteCommand("HncChatBot_LogInNetffice", isLogin.ToString());
            }
            return true;
        }
    }

    /// <summary>
    /// Implements IActor directly, so none of HwpActor's init, frame update or focus handling runs.
    /// The dialog is modal and its result is ignored.
    /// </summary>
    internal class LanguageDlgActor : IActor
    {
        public bool Run(RunEventArgs args)
        {
            Hnc.Office.Dlg.Other_Dlg.LanguageSettingsDlg dlg = new Hnc.Office.Dlg.Other_Dlg.LanguageSettingsDlg(args.Engine);
            
            if (dlg == null)
                return false;

            dlg.ShowDialog();

            return true;
        }

        public void Dispose()
        {
        }
    }
}
