/*
 * Builds the window caption for the active document and pushes it to the frame's title bar and
 * application title. Update is the entry point: for the update kinds it reacts to, SetDocument
 * refreshes the cached folder, file name, schema name and attribute bits from the document, and
 * MakeCaption then joins file name, folder, attribute labels and the application name into one
 * string. The attribute bits in captionFlags are shared state written by the Prepare methods
 * through ModifyFlag and read by GetCaptionTextAttribute, so SetDocument has to run before
 * MakeCaption for the text to match the document. When the frame's launcher is showing, only the
 * application name becomes the title.
 */
using System;
using System.Linq;
using System.Text;
using Hnc.Controls;
using Hwp.Updater;
using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp
{
    public class HwpCaptionManager : IDisposable
    {
        #region 캡션의 깃발(?) 값들
        /// <summary>
        /// Bit values combined in captionFlags; each non-zero one pairs with a label resource in
        /// captionFlagItems, and NORMAL, being zero, serves as the empty add or remove mask for
        /// ModifyFlag.
        /// </summary>
        private const UInt32 CAPTION_ATTRI_FLAG_NORMAL = 0x00000000;          // 정보 없음
        private const UInt32 CAPTION_ATTRI_FLAG_READONLY = 0x00000001;         // 읽기 전용
        private const UInt32 CAPTION_ATTRI_FLAG_PROTECTED = 0x00000002;         // 양식
        private const UInt32 CAPTION_ATTRI_FLAG_DISTRIBUTE = 0x00000004;         // 배포용 문서
        private const UInt32 CAPTION_ATTRI_FLAG_DRM = 0x00000008;         // DRM 보안
        private const UInt32 CAPTION_ATTRI_FLAG_DIGITALSIGNATURE = 0x00000040;         // 인증서
        private const UInt32 CAPTION_ATTRI_FLAG_CERT_DRM = 0x00000080;         // 공인인증서 DRM
        private const UInt32 CAPTION_ATTRI_FLAG_VERSIONINFO = 0x00000400;         // 문서비교 결과가 처리된 문서인 경우
        private const UInt32 CAPTION_ATTRI_FLAG_COMPAT_DOC_HWP70 = 0x00001000;         // 한글 호환 문서 저장 설정 - 한글
        private const UInt32 CAPTION_ATTRI_FLAG_COMPAT_DOC_WORD = 0x00002000;         // 한글 호환 문서 저장 설정 - 워드(PDF 제외)
        private const UInt32 CAPTION_ATTRI_FLAG_COMPAT_DOC_HUNMIN = 0x00004000;         // 한글 호환 문서 저장 설정 - 한컴오피스 1.0
        private const UInt32 CAPTION_ATTRI_FLAG_SAFEMODE = 0x00010000;         // 안전모드
        private const UInt32 CAPTION_ATTRI_FLAG_COMMUNICATOR = 0x00020000;         // 스마트협업
        #endregion

        /// <summary>
        /// Owning frame; every Update reads the active document and window from it, and Dispose
        /// clears it, so Update needs to run before Dispose.
        /// </summary>
        HwpFrame frame;

        /// <summary>
        /// Folder and file name cached by PrepareCapFile; filePath is empty when the document has
        /// no path or when document names are not to be shown.
        /// </summary>
        private String filePath, fileName;
        /// <summary>
        /// Schema name of the active document; when non-empty it adds an [XML - name] segment to
        /// the attribute text.
        /// </summary>
        private String schemaName;
        /// <summary>
        /// Reused buffer for MakeCaption, cleared on each call; the caller gets a string built from
        /// it with ToString.
        /// </summary>
        StringBuilder captionText;

        /// <summary>
        /// Bit set of CAPTION_ATTRI_FLAG values for the current document, starting at zero; only
        /// ModifyFlag writes it.
        /// </summary>
        private uint captionFlags;

        bool disposed = false;

        #region CaptionItem
        /// <summary>
        /// Pairs one caption bit with the string resource key whose text names that bit in the
        /// caption.
        /// </summary>
        private struct CaptionFlagItem
        {
            public UInt32 flag;
            public String resource;

            public CaptionFlagItem(UInt32 flag, String resource)
            {
                this.flag = flag;
                this.resource = resource;
            }
        }
        /// <summary>
        /// The array order sets the order of labels in the attribute text, since
        /// GetCaptionTextAttribute walks it front to back; NORMAL has no entry because a zero mask
        /// never matches.
        /// </summary>
        CaptionFlagItem[] captionFlagItems = {
              new CaptionFlagItem(CAPTION_ATTRI_FLAG_SAFEMODE,  "IDS_CaptionAttrSafeMode")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_READONLY,  "IDS_CaptionAttrReadOnly")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_PROTECTED,  "IDS_CaptionAttrProtected")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_DISTRIBUTE, "IDS_CaptionAttrDistribute")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_DRM,   "IDS_CaptionAttrDrm")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_DIGITALSIGNATURE, "IDS_CaptionAttrDigitalSignature")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_CERT_DRM,  "IDS_CaptionAttrCertDrm")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_VERSIONINFO, "IDS_CaptionAttrVersionInfo")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_COMPAT_DOC_HWP70, "IDS_CaptionAttrCompatDocHwp70")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_COMPAT_DOC_WORD, "IDS_CaptionAttrCompatDocWord")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_COMPAT_DOC_HUNMIN, "IDS_CaptionAttrCompatDocHunmin")
            , new CaptionFlagItem(CAPTION_ATTRI_FLAG_COMMUNICATOR, "IDS_CaptionAttrCommunicator") 
        };
        #endregion CaptionItem

        /// <summary>
        /// Application name shared by all instances, loaded from resources on first use by
        /// GetCaptionAppName and kept for later calls.
        /// </summary>
        static private string captionAppName = null;

        public HwpCaptionManager(HwpFrame frame)
        {
            this.frame = frame;
            // Starts with room for 256 characters; the builder grows if a caption is longer.
            this.captionText = new StringBuilder(256);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Runs once; later calls return at the first check. Only the frame reference is dropped.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposed == true)
                return;

            if (disposing == true)
            {
                frame = null;
            }

            disposed = true;
        }

        /// <summary>
        /// Returns at once unless UpdateFlag.IsContain finds 1, 2 or 128 in flag, so other update
        /// kinds leave the caption as it is.
        /// </summary>
        public void Update(int flag)
        {
            // 캡션 정보를 설정
            if (UpdateFlag.IsContain(flag, 1) == false
                && UpdateFlag.IsContain(flag, 2) == false
                && UpdateFlag.IsContain(flag, 128) == false)
            {
                return;
            }

            // Refreshes the cached path, schema and attribute bits first, even when the launcher
            // branch below shows only the application name; with no active document the previous
            // values stay in place.
            SetDocument(this.frame.GetActiveDocument());

            // While the launcher is shown the title is just the application name, and the title
            // bar caption is not touched.
            if (this.frame.FrameWindow.Launcher != null && this.frame.FrameWindow.Launcher.IsShow())
            {
                String appName = GetCaptionAppName();
                this.frame.FrameWindow.AppTitle = this.CaptionNameToTitleName(appName);
            }
            else
            {
                // The title bar gets the caption unchanged, while AppTitle gets it after
                // CaptionNameToTitleName swaps one character; a missing title bar is skipped but
                // AppTitle is still set.
                string caption = MakeCaption(this.frame.GetActiveDocument());

                if (this.frame.FrameWindow.TitleBar != null)
                    this.frame.FrameWindow.TitleBar.Caption = caption;
                this.frame.FrameWindow.AppTitle = this.CaptionNameToTitleName(caption);
            }
        }

        #region private methods...
        /// <summary>
        /// Keeps the folder only when the SHOW_DOCUMENT_NAME property allows it; the local starts
        /// true, so the folder is kept unless the property read sets it false. An empty folder
        /// later makes MakeCaption drop the bracketed path.
        /// </summary>
        private void SetFilePath(String filePath, bool update)
        {
            // 문서 이름을 보이기 옵션을 굳이 체크한다.
            bool bShowDocName = true;
            HwpEngineSiteCli.GetInstance().GetProperty((int)HwpAppSite.PropertyTags.SHOW_DOCUMENT_NAME, ref bShowDocName);
            if (bShowDocName)
                this.filePath = filePath;
            else
                this.filePath = "";
        }

        private void SetFileName(String fileName, bool update)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// Clears the remove bits and then sets the add bits, in that order, so a bit present in
        /// both ends up set. Example: captionFlags 0x3, remove 0x1, add 0x40 gives 0x42.
        /// </summary>
        private UInt32 ModifyFlag(UInt32 remove, UInt32 add, bool update)
        {
            captionFlags &= ~remove;
            captionFlags |= add;

            return captionFlags;
        }

        /// <summary>
        /// Runs the four Prepare steps on one document; a null document leaves every cached value
        /// from the previous call.
        /// </summary>
        private void SetDocument(HwpAppDocProxy doc)
        {
            if (doc == null)
                return;

            PrepareCapFile(doc);
            PrepareCapSchema(doc);
            PrepareCapAttrFlag(doc);
            PrepareCapCompatibleDoc(doc);
        }

        private void PrepareCapFile(HwpAppDocProxy doc)
        {
            if (doc == null)
                return;

            // The folder is the full path with the file name removed. Example: C:\work\report.hwp
            // gives file name report.hwp and folder C:\work\ with its trailing separator. An empty
            // path gives an empty folder.
            String path = doc.GetPathName();
            if (path.Length > 0)
            {
                StringBuilder filePath = new StringBuilder();
                String fileName = System.IO.Path.GetFileName(path);
                filePath.Append(path.Replace(fileName, ""));
                this.SetFilePath(filePath.ToString(), false);
            }
            else
            {
                this.SetFilePath("", false);
            }
            // The shown name comes from the document title, not from the path, so it is set in
            // both branches.
            this.SetFileName(doc.GetTitle(), false);
        }

        private void PrepareCapSchema(HwpAppDocProxy doc)
        {
            if (doc == null)
                return;

            schemaName = doc.GetSchemaName();
        }

        private void PrepareCapAttrFlag(HwpAppDocProxy doc)
        {
            if (doc == null)
                return;

            // Clears every attribute bit this method owns, leaving the compatibility bits to
            // PrepareCapCompatibleDoc, then picks at most one new bit.
            UInt32 docFlag = doc.GetDocFlags(),
                flags = (UInt32)(CAPTION_ATTRI_FLAG_READONLY | CAPTION_ATTRI_FLAG_PROTECTED | CAPTION_ATTRI_FLAG_DISTRIBUTE | CAPTION_ATTRI_FLAG_DRM | 
                                CAPTION_ATTRI_FLAG_DIGITALSIGNATURE | CAPTION_ATTRI_FLAG_CERT_DRM | CAPTION_ATTRI_FLAG_VERSIONINFO |
                                CAPTION_ATTRI_FLAG_SAFEMODE | CAPTION_ATTRI_FLAG_COMMUNICATOR);
            ModifyFlag(flags, CAPTION_ATTRI_FLAG_NORMAL, false);

            flags = (UInt32)CAPTION_ATTRI_FLAG_NORMAL;

            // The chain picks one bit by priority: DRM, certificate DRM, distribution, digital
            // signature, the IsCommunicating check, read-only, prelocked and lastly a non-zero XML
            // history count. Example: a document flagged both read-only and DRM shows only the DRM
            // label.
            if ((docFlag & (UInt32)HncDocFlagId.HNCHmlDocflagDrm) != 0)
                flags = CAPTION_ATTRI_FLAG_DRM;
            else if ((docFlag & (UInt32)HncDocFlagId.HNCHmlDocflagHancertdrm) != 0)
                flags = CAPTION_ATTRI_FLAG_CERT_DRM;
            else if ((docFlag & (UInt32)HncDocFlagId.HNCHmlDocflagDistdoc) != 0)
                flags = CAPTION_ATTRI_FLAG_DISTRIBUTE;
            else if ((docFlag & (UInt32)HncDocFlagId.HNCHmlDocflagDigitalSignature) != 0)
                flags = CAPTION_ATTRI_FLAG_DIGITALSIGNATURE;
            else if (doc.IsCommunicating())
                flags = CAPTION_ATTRI_FLAG_COMMUNICATOR;
            else if ((docFlag & (UInt32)HncDocFlagId.HNCHmlDocflagReadonly) != 0)
                flags = CAPTION_ATTRI_FLAG_READONLY;
            else if ((docFlag & (UInt32)HncDocFlagId.HNCHmlDocflagPrelocked) != 0)
                flags = CAPTION_ATTRI_FLAG_PROTECTED;
            else if (doc.GetXMLHistoryItemCount() > 0)
                flags = CAPTION_ATTRI_FLAG_VERSIONINFO;

            // Adds the chosen bit with an empty remove mask; when no case matched, flags is zero
            // and captionFlags keeps only its compatibility bits.
            ModifyFlag(CAPTION_ATTRI_FLAG_NORMAL, flags, false);
        }

        /// <summary>
        /// Replaces the three compatibility bits with at most one, chosen by the document's target
        /// program code: 1, 2 and 3 map to the HWP70, WORD and HUNMIN bits, and any other value,
        /// such as -1 in diff mode per the note below, adds none. It has no null check of its own
        /// and relies on the one in SetDocument.
        /// </summary>
        private void PrepareCapCompatibleDoc(HwpAppDocProxy doc)
        {
            UInt32 removeFlag = (UInt32)(CAPTION_ATTRI_FLAG_COMPAT_DOC_HWP70 | CAPTION_ATTRI_FLAG_COMPAT_DOC_WORD |
                                        CAPTION_ATTRI_FLAG_COMPAT_DOC_HUNMIN);

            UInt32 addFlag = 0;
            UInt32 compatibleProgram = doc.GetCompatibleDocTargetProgram(); // open 할 때 확장자로 판단
            if (compatibleProgram == 1) // Hwp
            {
                addFlag = CAPTION_ATTRI_FLAG_COMPAT_DOC_HWP70;
            }
            else if (compatibleProgram == 2) // Word
            {
                // Word(워드)가 아닌 경우가 pdf 파일, pdf 파일의 호환 모드는 떔
                String strExt = System.IO.Path.GetExtension(doc.GetPathName());
                // Code 2 with a .pdf extension, in any letter case, adds no bit, so the caption
                // shows no compatibility label for such a file.
                if (!StringComparer.OrdinalIgnoreCase.Equals(strExt, ".pdf"))
                    addFlag = CAPTION_ATTRI_FLAG_COMPAT_DOC_WORD;
            }
            else if (compatibleProgram == 3) // Hunmin
            {
                addFlag = CAPTION_ATTRI_FLAG_COMPAT_DOC_HUNMIN;
            }
            //diffmode면 호환모드는 -1로 나옴
            else
            {
                addFlag = 0;
            }

            ModifyFlag(removeFlag, addFlag, false);
        }

        /// <summary>
        /// Builds one of four shapes, always ending with the application name: file [folder]
        /// [attributes] - app, file [folder] - app, file [attributes] - app, or file - app.
        /// Example: file report.hwp, folder C:\work\ and attribute text Read-only give report.hwp
        /// [C:\work\] [Read-only] - followed by the application name.
        /// </summary>
        private String MakeCaption(HwpAppDocProxy doc)
        {
            String strFolder = GetCaptionTextFilePath(doc), strFile = GetCaptionTextFileName(doc), strAttr = GetCaptionTextAttribute();

            // Clearing first matters because the builder is a field reused across calls.
            this.captionText.Clear();

            if (strFolder.Length != 0)      // Full path caption
            {
                if (strAttr.Length != 0)
                {
                    this.captionText.Append(strFile);
                    this.captionText.Append(" [");
                    this.captionText.Append(strFolder);
                    this.captionText.Append("] ");
                    this.captionText.Append("[");
                    this.captionText.Append(strAttr);
                    this.captionText.Append("] - ");
                }
                else
                {
                    this.captionText.Append(strFile);
                    this.captionText.Append(" [");
                    this.captionText.Append(strFolder);
                    this.captionText.Append("] - ");
                }
            }
            else if (strAttr.Length != 0)       // Attribute caption
            {
                this.captionText.Append(strFile);
                this.captionText.Append(" [");
                this.captionText.Append(strAttr);
                this.captionText.Append("] - ");
            }
            else
            {
                this.captionText.Append(strFile);
                this.captionText.Append(" - ");
            }

            this.captionText.Append(this.GetCaptionAppName());
            
            return this.captionText.ToString();
        }

        /// <summary>
        /// Returns no folder for a null, communicating or recovery document, or one with a user
        /// title, so those captions carry no bracketed path; otherwise the folder cached by
        /// PrepareCapFile.
        /// </summary>
        private String GetCaptionTextFilePath(HwpAppDocProxy doc)
        {
            if (doc == null || doc.IsCommunicating() || doc.IsRecoveryDocument())
                return "";
            if (doc.GetUserTitle().Length == 0)
            {
                return this.filePath;
            }
            else
                return "";
        }

        /// <summary>
        /// A non-empty user title takes the place of the cached file name.
        /// </summary>
        private String GetCaptionTextFileName(HwpAppDocProxy doc)
        {
            if (doc == null)
                return "";
            string userTitle = doc.GetUserTitle();
            if (userTitle.Length == 0)
            {
                return this.fileName;
            }
            else
                return userTitle;
        }

        /// <summary>
        /// Joins the labels of every set bit with a comma in captionFlagItems order, then appends
        /// the schema segment, with a leading space only when labels come before it. Example:
        /// read-only and HWP70 bits with schema S give the two labels, comma-separated, then [XML -
        /// S]; with no bits set the result is just [XML - S], and with neither it is empty.
        /// </summary>
        private String GetCaptionTextAttribute()
        {
            String res = "";

            foreach (CaptionFlagItem item in captionFlagItems)
            {
                if ((this.captionFlags & item.flag) != 0)
                {
                    // Label text is looked up by the item's resource key each time the attribute
                    // text is built.
                    string str = HwpApp.StringManager.GetString(item.resource, false);
                    if (res.Length != 0)
                        res += ", ";
                    res += str;
                }
            }
            if (!String.IsNullOrEmpty(res))
            {
                if (!String.IsNullOrEmpty(this.schemaName))
                {
                    res += String.Format(" [XML - {0}]", this.schemaName);
                }
            }
            else
            {
                if (!String.IsNullOrEmpty(this.schemaName))
                {
                    res = String.Format("[XML - {0}]", this.schemaName);
                }
            }
 
            return res;
        }

        /// <summary>
        /// Only a call that finds the cache null reads the resource; later calls by any instance
        /// return the stored string.
        /// </summary>
        private String GetCaptionAppName()
        {
            // 캐싱해두자.
            if (captionAppName == null)
            {
                captionAppName = HwpApp.StringManager.GetString("IDS_Hwp", false);
            }
            return captionAppName;
        }

        /// <summary>
        /// Replaces every occurrence of code point U+F5BA with U+D55C; a caption without it comes
        /// back unchanged.
        /// </summary>
        private string CaptionNameToTitleName(string caption)
        {
            string findChar = Char.ConvertFromUtf32(0xF5BA);
            string replaceChar = Char.ConvertFromUtf32(0xd55c);

            return caption.Replace(findChar, replaceChar);
        }
        #endregion
    }
}
