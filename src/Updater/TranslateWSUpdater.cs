/*
 * Drives the translate workspace widgets. The base Update checks IsTranslateEnable; on failure it
 * disables the widget and calls OnDisabled, otherwise it hands the active document's translate
 * manager to OnUpdate. Subclasses fill the document-language and target-language combos, the
 * per-section result lists and the translate and reset buttons. The target combo reads the
 * document combo's selection, so it depends on the document combo having been filled. Lists and
 * combos rebuild only when the manager or workspace state says their contents are stale.
 */
using System;
using System.Collections.Generic;
using HwpEngineWrapper;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using System.Windows.Media;
using Hwp.Dlg;
using Hnc.Foundation.Interface;
using HwpAppModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    internal class TranslateWSUpdater : Hnc.Controls.IUpdater
    {

        /// <summary>
        /// Looks up the translate workspace by id in the current frame; returns null when it is
        /// absent or of another type.
        /// </summary>
        public static TranslateWS GetTranslateWorspace()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            WorkspaceManager wsMgr = frame.FrameWindow.WorkspaceManager;

            TranslateWS instance = wsMgr.Find("IDC_WS_Translate", false) as TranslateWS;

            return instance;
        }

        /// <summary>
        /// Returns true only when all of these hold: a translate manager exists, the
        /// DisableOnlineService option is off, and the document is not communicating. The status
        /// must also be downloaded or updated. The document must be editable: not distributed
        /// without the DM flag, not read-only, and with DRM edit authority.
        /// </summary>
        public bool IsTranslateEnable()
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            HwpDocProxy doc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
            HwpTranslateManagerCli tranMgr = doc.GetTranslateManager();
            if (tranMgr == null)
                return false;

            if (HwpApp.Framework.IsOption("DisableOnlineService"))
                return false;

            HwpAppDocProxy appDoc = HwpFrameManager.Instance.Current.GetActiveDocument();
            if (doc == null || appDoc.IsCommunicating())
                return false;

            if ((HwpDef.TranslateStatus)tranMgr.GetStatus() != HwpDef.TranslateStatus.ST_DOWNLOADED &&
                (HwpDef.TranslateStatus)tranMgr.GetStatus() != HwpDef.TranslateStatus.ST_UPDATED )
                return false;

            uint flags = appDoc.GetDocFlags();
            if (HwpFrameUtil.HWPDOC_IS_DISTRIBUTE(flags) && appDoc.GetDMFlag() == false ||
                HwpFrameUtil.HWPDOC_IS_READONLY(flags) ||
                !HwpFrameUtil.HWPDOC_IS_EDIT_AUTHORITY(appDoc.GetDRMAuthority()))
                return false;

            return true;
        }

        /// <summary>
        /// A null widget is ignored; otherwise the manager is fetched again here and passed to
        /// OnUpdate.
        /// </summary>
        public void Update(Widget widget, int flag)
        {
            if (widget != null)
            {
                if (IsTranslateEnable() == false)
                {
                    widget.IsEnabled = false;
                    OnDisabled(widget, flag);
                    return;
                }

                HwpFrame frame = HwpFrameManager.Instance.Current;
                HwpDocProxy doc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
                HwpTranslateManagerCli tranMgr = doc.GetTranslateManager();

                OnUpdate(widget, flag, tranMgr);
            }
        }

        /// <summary>
        /// Default for subclasses: simply enables the widget.
        /// </summary>
        public virtual void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {
            widget.IsEnabled = true;
        }

        /// <summary>
        /// Hook for subclasses that runs after the widget is disabled; it is empty by default.
        /// </summary>
        public virtual void OnDisabled(Widget widget, int flag)
        {
        }

    }

    /// <summary>
    /// Fills the document-language combo only while it is empty, selecting the code last saved as
    /// "Document" in the recent manager.
    /// </summary>
    internal class TranslateWSDocumentLaguageUpdater : TranslateWSUpdater
    {

        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {

            Combo combo = widget as Combo;
            if (combo == null)
                return;

            if (combo.ItemsCount == 0)
            {
                List<string> langCodes = new List<string>();
                translate.GetDocumentLanguage(ref langCodes);

                string lastDocLanguage = HwpApp.RecentManager.LoadTranslateLanguage("Document");
                int index = 0;

                foreach (string code in langCodes)
                {
                    string name = "";
                    translate.LoadLanguagegCodeString(code, ref name);
                    Data item = new Data(name, null,code);
                    combo.AddItem(item);

                    if(lastDocLanguage != null && lastDocLanguage.Length > 0 && lastDocLanguage == code)
                    {
                        // The index becomes the matching code's position; with codes en, ko, ja
                        // and a saved ko, index is 1.
                        index = combo.ItemsCount - 1;
                    }
                }
                if (index == langCodes.Count)
                    index = 0;

                combo.SelectedIndex = index;
                // An empty language list leaves the combo disabled.
                widget.IsEnabled = langCodes.Count == 0 ? false : true;
            }
            else
            {
                if (combo.ItemsCount != 0 )
                    widget.IsEnabled = true;
            }

        }
    }

    /// <summary>
    /// Rebuilds the target-language combo on first fill or whenever the selected document language
    /// changes. On first fill it also restores the saved "Translate" language and sends the
    /// language pair to the manager.
    /// </summary>
    internal class TranslateWSTranslateLaguageUpdater : TranslateWSUpdater
    {

        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {

            Combo combo = widget as Combo;
            Combo docCombo = widget.Parent.Find("IDC_DOCUMENT_LANGUAGE", false) as Combo;
            TranslateWS wsTran = TranslateWSUpdater.GetTranslateWorspace();

            if (combo == null || docCombo == null)
                return;

            Data docItem = docCombo.GetSelectedItem();
            if (docItem == null)
                return;
            // update Translate language.
            bool isInit = combo.ItemsCount == 0;
            string lastLang = "";
            string docLang = docItem.Tag as string;
            // The workspace's LastTranslateLanguage records the document language the list was
            // built for, so changing the document combo forces a rebuild.
            if (isInit ||
                wsTran.LastTranslateLanguage != docLang)
            {
                combo.RemoveAll();
                int index = 0;
                List<string> avalTranCodes = new List<string>();
                translate.GetTranslateLanguageCodes(docLang, ref avalTranCodes);

                wsTran.LastTranslateLanguage = docLang;
                // The saved language is restored only on first fill; later rebuilds keep lastLang
                // empty and so select index 0.
                if (isInit)
                    lastLang = HwpApp.RecentManager.LoadTranslateLanguage("Translate");


                foreach (string code in avalTranCodes)
                {
                    string name = "";
                    translate.LoadLanguagegCodeString(code, ref name);
                    Data item = new Data(name, null, code);
                    combo.AddItem(item);
                    if (lastLang != null && lastLang.Length > 0 && lastLang == code )
                        index = combo.ItemsCount - 1;
                }
                if (index == avalTranCodes.Count)
                    index = 0;

                combo.SelectedIndex = index;
                widget.IsEnabled = avalTranCodes.Count == 0 ? false : true;
            }
            else
            {
                if (combo.ItemsCount != 0)
                    widget.IsEnabled = true;
            }

            //set Translate Lang.
            Data tranItem = combo.GetSelectedItem();
            if (tranItem == null)
                return;
            string transCode = tranItem.Tag as string;
            // SetTranslateLang runs only on first fill, and only when both codes are non-empty.
            if (isInit && docLang.Length > 0 && transCode.Length > 0)
                translate.SetTranslateLang(docLang, transCode, true);


        }
    }

    /// <summary>
    /// Fills one translate result list, choosing the section type from the widget's command name.
    /// It rebuilds only while the manager reports that type's data as invalid.
    /// </summary>
    internal class TranslateWSListUpdater : TranslateWSUpdater
    {

        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {
            List list = widget as List;
            widget.IsEnabled = true;

            if (list == null)
                return;


            // Types run from 0 to 7: body, header, footer, text box, comment, footnote, endnote
            // and table; an unknown name falls back to 0.
            int wsType = 0;
            switch (widget.CommandRef.Name)
            {
                case "TranslateWSBodyList":
                    wsType = 0;
                    break;
                case "TranslateWSHeaderList":
                    wsType = 1;
                    break;
                case "TranslateWSFooterList":
                    wsType = 2;
                    break;
                case "TranslateWSTextBoxList":
                    wsType = 3;
                    break;
                case "TranslateWSCommentList":
                    wsType = 4;
                    break;
                case "TranslateWSFootNoteList":
                    wsType = 5;
                    break;
                case "TranslateWSEndNoteList":
                    wsType = 6;
                    break;
                case "TranslateWSTableList":
                    wsType = 7;
                    break;
            }

            if (translate.IsValidData(wsType))
                return;

            list.RemoveAll();

            List<TranslateData> pvecTranslateData = new List<TranslateData>();
            translate.GetTranslateList(wsType, ref pvecTranslateData);

            for(int i=0 ; i< pvecTranslateData.Count; i++)
            {
                Data item = new Data(null, null, null);
                item.Caption = pvecTranslateData[i].strTranslatedText;
                item.Tag = pvecTranslateData[i];
                // Entries whose status is -1 are shown with a red caption.
                if (pvecTranslateData[i].status == -1 )
                {
                    if(item.CaptionColor == null)
                        item.CaptionColor = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 0, 0));
                    else
                        item.CaptionColor.Color = System.Windows.Media.Color.FromRgb(255, 0, 0);
                }
                list.AddItem(item);

            }
            // The parent container collapses when the list is empty, so sections without entries
            // take no space.
            if (list.ItemsCount > 0)
                widget.Parent.Visibility = AttrType.Visibility.Visible;
            else
                widget.Parent.Visibility = AttrType.Visibility.Collapsed;
            // Marking this type valid makes later updates return early until the manager
            // invalidates it.
            translate.SetValidData(true, wsType);
        }
    }

    /// <summary>
    /// Mirrors the translate manager's IsEnabled onto the widget.
    /// </summary>
    internal class TranslateWSTranslateUpdater : TranslateWSUpdater
    {
        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {
            widget.IsEnabled = translate.IsEnabled();
        }
    }

    /// <summary>
    /// Not derived from TranslateWSUpdater; its Update is empty, so the stop widget is left
    /// unchanged.
    /// </summary>
    internal class TranslateWSStopUpdater : Hnc.Controls.IUpdater
    {

        public void Update(Widget widget, int flag)
        {
        }
    }

    /// <summary>
    /// Enables reset only when the translate manager reports a nonzero data count.
    /// </summary>
    internal class TranslateResetUpdater : TranslateWSUpdater
    {

        public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
        {
            int count = translate.GetDataCount();
            int validCount = translate.GetValidateDataCount();
            if (count == 0)
            {
                widget.IsEnabled = false;
            }
            else
            {
                widget.IsEnabled = true;
            }
        }
    }

}
