/*
 * Stores per-user dialog state and options through helpers inherited from HwpDlgRecentManager,
 * through IniManager and through the engine site. Recent numbering choices are kept per control ID
 * as a most-recent-first list. Toggles, translation languages, status bar and frame view
 * visibility, and typing speed counts are written under fixed group and element names. Each Save
 * method clears its elements before re-adding them, so the stored list matches the dictionary
 * passed in, and each Load method reads the same names back into dictionaries the caller owns. The
 * overridden option properties skip the settings file and read or write engine properties through
 * the HwpEngineSiteCli singleton.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hwp.Dlg;
using System.Globalization;
using System.Xml;
using HwpEngineWrapper;

namespace Hwp
{
	class HwpRecentManager : HwpDlgRecentManager
	{
		public HwpRecentManager()
		{
		}

        /// <summary>
        /// Moves (groupindex, index) to the front of the control's recent list. An equal entry
        /// already in the list is removed first, and if the list is then exactly maxCount long its
        /// last entry is dropped. The stored group is then reset and rewritten in list order.
        /// Example with maxCount 3: [A, B, C] plus B gives [B, A, C], and [A, B, C] plus D drops C
        /// and gives [D, A, B].
        /// </summary>
        public void AddNumbering(string ctrlid, int groupindex, int index, int maxCount)
        {
            string group = "RecentNumbering";
            List<NumberingItem> numbering = GetNumbering(ctrlid);
            // A null result from storage is treated as an empty list.
            if(numbering == null)
            {
                numbering = new List<NumberingItem>();
            }
            else
            {
                // Removing inside foreach works here only because the loop breaks right after the
                // removal.
                foreach(NumberingItem number in numbering)
                {
                    if(number.IsEqual(groupindex, index))
                    {
                        numbering.Remove(number);
                        break;
                    }
                }
            }

            if(numbering.Count == maxCount)
            {                
                numbering.RemoveAt(maxCount - 1);
            }

            numbering.Insert(0, new NumberingItem(groupindex.ToString(), index.ToString()));
            // The reset makes the rewrite replace the stored entries instead of appending to them.
            ResetItem(group, ctrlid);
            foreach (NumberingItem number in numbering)
            {
                AddNumberItem(group, ctrlid, number.GroupIndex, number.ItemIndex);
            }
        }
        /// <summary>
        /// Reads the entries stored for this control under "RecentNumbering". AddNumbering treats a
        /// null result as an empty list.
        /// </summary>
        public List<NumberingItem> GetNumbering(string ctrlid)
        {
            List<NumberingItem> numbering = new List<NumberingItem>();
            string group = "RecentNumbering";
            numbering = GetNumberItem(group, ctrlid);
            return numbering;
        }
        public int GetNumberingCount(string ctrlid)
        {
            string group = "RecentNumbering";
            return GetItemCount(group, ctrlid);
        }        
        /// <summary>
        /// Only the first stored value counts, and only the exact string "true" gives true. No
        /// stored value gives false.
        /// </summary>
        public bool GetToggleOption(string group,string item)
        {
            List<string> option = GetItem(group, item);
            foreach (string value in option)
            {
                return (value.CompareTo("true") == 0);
            }
            return false;
        }
        /// <summary>
        /// Clearing first leaves a single stored value. The strings written are "true" and "false",
        /// which are the forms GetToggleOption compares against.
        /// </summary>
        public void SetToggleOption(string group,string item,bool opt)
        {
            IniManager.Clear(hwpAppName, group, item, false);
            string toggle=string.Empty;
            if (opt)
            {
                toggle = HwpDlgRecentManager.ItemToXml(item, "true");
            }
            else
            {
                toggle = HwpDlgRecentManager.ItemToXml(item, "false");
            }
            IniManager.AddData(hwpAppName, group, toggle, false);
        }
        public void SaveTranslateLanguage(string key, string value)
        {
            // The value is kept under the "Translate" group and "Language" element, indexed by
            // key.
            IniManager.SetValue(HwpDlgRecentManager.hwpAppName, "Translate", "Language", key, value, false);
        }
        /// <summary>
        /// Returns an empty string instead of null when IniManager has no value, so callers need no
        /// null check.
        /// </summary>
        public string LoadTranslateLanguage(string key)
        {
            string value = IniManager.GetValue(HwpDlgRecentManager.hwpAppName, "Translate", "Language", key, false);
            if (value == null)
            {
                return "";
            }
            return value;
        }
        #region 상태바
        /// <summary>
        /// Clears every StatusbarInfo element, then writes one element per dictionary entry through
        /// VisibleInfoToXml.
        /// </summary>
        public void SaveStatusbarInfos(Dictionary<string, bool> infos)
        {
            IniManager.Clear(PathManager.AppName, "StatusbarInfos", "StatusbarInfo", false);            
            foreach (var item in infos)
            {
                IniManager.AddData(PathManager.AppName, "StatusbarInfos", VisibleInfoToXml("StatusbarInfo", item.Key, item.Value), false);
            }
        }
        /// <summary>
        /// Updates only IDs already present in infos, so the caller's defaults decide which IDs
        /// exist. Stored IDs that are not in the dictionary are ignored, and IDs with nothing
        /// stored keep their default. Remove followed by Add replaces the value for an existing
        /// key.
        /// </summary>
        public void LoadStatusbarInfos(Dictionary<string, bool> infos)
        {
            int count = IniManager.GetElementCount(PathManager.AppName, "StatusbarInfos", "StatusbarInfo", false);

            for (int i = 0; i < count; i++)
            {
                string id = string.Empty;
                bool visible = true;
                XmltoVisibleInfo(IniManager.GetElement(PathManager.AppName, "StatusbarInfos", "StatusbarInfo", i, false), ref id, ref visible);

                bool defaultvisible;
                if (infos.TryGetValue(id, out defaultvisible))
                {
                    infos.Remove(id);
                    infos.Add(id, visible);
                }
            }
        }
        /// <summary>
        /// Produces one element with id and visible attributes and no XML declaration. visible goes
        /// through bool.ToString and becomes "True" or "False", which bool.Parse in
        /// XmltoVisibleInfo accepts. Example: ("StatusbarInfo", "Caps", false) gives a
        /// StatusbarInfo element with id "Caps" and visible "False".
        /// </summary>
        private static string VisibleInfoToXml(string elementName, string id, bool visible)
        {
            XmlWriterSettings xws = new XmlWriterSettings();
            xws.OmitXmlDeclaration = true;
            xws.Indent = true;
            xws.NewLineChars = Environment.NewLine;

            StringBuilder sb = new StringBuilder();

            using (XmlWriter writer = XmlWriter.Create(sb, xws))
            {
                writer.WriteStartElement(elementName);
                writer.WriteAttributeString("id", id);
                writer.WriteAttributeString("visible", visible.ToString());                
                writer.WriteEndElement();
                writer.Flush();
            }

            return sb.ToString();
        }
        /// <summary>
        /// Parses one stored element. If the document has no root element, id and visible keep the
        /// caller's values. A missing attribute, or a visible value that bool.Parse rejects, raises
        /// an exception that is not caught here.
        /// </summary>
        private static void XmltoVisibleInfo(string xml, ref string id, ref bool visible)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            XmlNode node = doc.DocumentElement;

            if (node == null)
                return;

            id = node.Attributes["id"].Value;

            visible = bool.Parse(node.Attributes["visible"].Value);
        }
        #endregion

        #region 타수
        /// <summary>
        /// Clears all three lists, then writes each entry as an element with an "id" attribute and
        /// a "value" attribute holding the key and the count as decimal text.
        /// </summary>
        public void SaveTypingSpeed(SortedDictionary<int, int> toastInfos, SortedDictionary<int, int> dayInfos, SortedDictionary<int, int> monthInfos)
        {
            IniManager.Clear(PathManager.AppName, "TypingSpeed", "ToastInfo", false);
            IniManager.Clear(PathManager.AppName, "TypingSpeed", "DayInfo", false);
            IniManager.Clear(PathManager.AppName, "TypingSpeed", "MonthInfo", false);

            string[] valuenames = { "id", "value" };
            string[] values;
            foreach (var item in toastInfos)
            {
                values = new string[2] {item.Key.ToString(),item.Value.ToString()};
                IniManager.AddData(PathManager.AppName, "TypingSpeed", "ToastInfo", valuenames, values, false);
            }

            foreach (var item in dayInfos)
            {
                values = new string[2] { item.Key.ToString(), item.Value.ToString() };
                IniManager.AddData(PathManager.AppName, "TypingSpeed", "DayInfo", valuenames, values, false);
            }

            foreach (var item in monthInfos)
            {
                values = new string[2] { item.Key.ToString(), item.Value.ToString() };
                IniManager.AddData(PathManager.AppName, "TypingSpeed", "MonthInfo", valuenames, values, false);
            }
        }
        /// <summary>
        /// Reads the three lists back, parsing each element in its own try block. A malformed
        /// element, a non-numeric attribute, an ID that is not a real calendar date, or a duplicate
        /// ID rejected by Add skips only that element, and the earlier entry is kept.
        /// </summary>
        public void LoadTypingSpeed(SortedDictionary<int, int> toastInfos, SortedDictionary<int, int> dayInfos, SortedDictionary<int, int> monthInfos)
        {
            // One XmlDocument is reused for every element, and each LoadXml replaces its content.
            XmlDocument doc = new XmlDocument();

            int count = IniManager.GetElementCount(PathManager.AppName, "TypingSpeed", "ToastInfo", false);
            for (int i = 0; i < count; i++)
            {
                try
                {
                    doc.LoadXml(IniManager.GetElement(PathManager.AppName, "TypingSpeed", "ToastInfo", i, false));
                    Int32 id = Int32.Parse(doc.DocumentElement.Attributes["id"].Value);
                    Int32 value = Int32.Parse(doc.DocumentElement.Attributes["value"].Value);

                    // The parsed date is discarded. It only rejects IDs whose digits do not form a
                    // valid yyyyMMdd day.
                    DateTime.ParseExact(id.ToString(), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                    toastInfos.Add(id, value);
                }
                catch (Exception)
                { }
            }

            count = IniManager.GetElementCount(PathManager.AppName, "TypingSpeed", "DayInfo", false);
            for (int i = 0; i < count; i++)
            {
                try
                {
                    doc.LoadXml(IniManager.GetElement(PathManager.AppName, "TypingSpeed", "DayInfo", i, false));
                    Int32 id = Int32.Parse(doc.DocumentElement.Attributes["id"].Value);
                    Int32 value = Int32.Parse(doc.DocumentElement.Attributes["value"].Value);

                    DateTime.ParseExact(id.ToString(), "yyyyMMdd", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                    dayInfos.Add(id, value);
                }
                catch (Exception)
                { }
            }

            count = IniManager.GetElementCount(PathManager.AppName, "TypingSpeed", "MonthInfo", false);
            for (int i = 0; i < count; i++)
            {
                try
                {
                    doc.LoadXml(IniManager.GetElement(PathManager.AppName, "TypingSpeed", "MonthInfo", i, false));
                    Int32 id = Int32.Parse(doc.DocumentElement.Attributes["id"].Value);
                    Int32 value = Int32.Parse(doc.DocumentElement.Attributes["value"].Value);

                    // Month entries are checked against yyyyMM instead, so an eight-digit day ID
                    // fails here.
                    DateTime.ParseExact(id.ToString(), "yyyyMM", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None);
                    monthInfos.Add(id, value);
                }
                catch (Exception)
                { }
            }
        }
        #endregion

        #region FrameView Infomation
        /// <summary>
        /// Writes the same id and visible element format as the status bar list, under the
        /// FrameViewInfos group.
        /// </summary>
        public void SaveFrameViewInfo(Dictionary<string, bool> infos)
        {
            // The save clears existing entries first so the list is not duplicated.
            IniManager.Clear(PathManager.AppName, "FrameViewInfos", "FrameViewInfo", false);
            foreach (var item in infos)
            {
                IniManager.AddData(PathManager.AppName, "FrameViewInfos", VisibleInfoToXml("FrameViewInfo", item.Key, item.Value), false);
            }
        }
        /// <summary>
        /// Unlike LoadStatusbarInfos, this adds every stored ID. infos must not already hold any of
        /// those IDs, because a duplicate makes Dictionary.Add throw.
        /// </summary>
        public void LoadFrameViewInfo(Dictionary<string, bool> infos)
        {
            int count = IniManager.GetElementCount(PathManager.AppName, "FrameViewInfos", "FrameViewInfo", false);

            for (int i = 0; i < count; i++)
            {
                string id = string.Empty;
                bool visible = true;
                XmltoVisibleInfo(IniManager.GetElement(PathManager.AppName, "FrameViewInfos", "FrameViewInfo", i, false), ref id, ref visible);

                infos.Add(id, visible);

            }
        }
        #endregion

        #region see also 공통
        /// <summary>
        /// Each overridden property maps to one engine property and keeps no state here. The getter
        /// passes its local by ref, so the initial value (true here) is what comes back if
        /// GetProperty leaves it unchanged.
        /// </summary>
        public override bool IsBallonTip
        {
            get
            {
                bool result = true;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUsedBalloon, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUsedBalloon, value);
            }
        }

        public override bool IsShowToastTip
        {
            get
            {
                bool result = true;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btShowIntroduceView, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btShowIntroduceView, value);
            }
        }

        public override bool UseOtherAppRecentFileList
        {
            get
            {
                bool result = true;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUseOtherAppRecentFileList, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUseOtherAppRecentFileList, value);
            }
        }

        /// <summary>
        /// Starts from false, unlike most of the flags above.
        /// </summary>
        public override bool UseTempFileRecentFileList
        {
            get
            {
                bool result = false;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUseTempFileRecentFileList, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUseTempFileRecentFileList, value);
            }
        }

        public override bool IsShowRecentFileList
        {
            get
            {
                bool result = true;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btShowRecentFileInList, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btShowRecentFileInList, value);
            }
        }

        /// <summary>
        /// An integer property whose local starts at 9 before the engine read.
        /// </summary>
        public override int MaxRecentFileCount
        {
            get
            {
                int result = 9;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btdRecentFileInListCount, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btdRecentFileInListCount, value);
            }
        }

        /// <summary>
        /// An integer property whose local starts at 5 before the engine read.
        /// </summary>
        public override int MaxRecentFontCount
        {
            get
            {
                int result = 5;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_lpwRecentFontFaceNameCount, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_lpwRecentFontFaceNameCount, value);
            }
        }

        public override bool IsFontNamePreview
        {
            get
            {
                bool result = true;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btFontPreview, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btFontPreview, value);
            }
        }

        public override bool IsCategoryFontNameCombo
        {
            get
            {
                bool result = true;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUserCategoryFontComboBox, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btUserCategoryFontComboBox, value);
            }
        }

        /// <summary>
        /// Starts from false before the engine read.
        /// </summary>
        public override bool HasRecentFontName
        {
            get
            {
                bool result = false;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btHasRecentFontFaceName, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btHasRecentFontFaceName, value);
            }
        }

        /// <summary>
        /// Stores 0x06 in engine property 36 when the launcher should still be shown, and 0 when
        /// the user chose not to show it again. appName is not used.
        /// </summary>
        public override void AddLauncherDontShowAgain(string appName, bool dontNotShowAgain)
        {
            int iIsStartTemplateExpansion = 0x00;
            if (dontNotShowAgain)
            {
                iIsStartTemplateExpansion = 0x00;//false
            }
            else
            {
                iIsStartTemplateExpansion = 0x06;//true
            }
            HwpEngineSiteCli.GetInstance().SetProperty(36, iIsStartTemplateExpansion);
        }

        /// <summary>
        /// Reads property 36 and reports "don't show again" for any value other than 0x06. So the 0
        /// written by AddLauncherDontShowAgain with true reads back as true.
        /// </summary>
        public override bool GetLauncherDontShowAgain(string appName)
        {
            int iIsStartTemplateExpansion = 0x00;
            HwpEngineSiteCli.GetInstance().GetProperty(36, ref iIsStartTemplateExpansion);

            return !(iIsStartTemplateExpansion == 0x06);
        }

        public override bool IsSearchByNamesFirst
        {
			get
			{
				bool result = true;
				HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btDictSearchByNamesFirst, ref result);
				return result;
			}
			set
			{
				HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btDictSearchByNamesFirst, value);
			}
        }

        /// <summary>
        /// Starts from false before the engine read.
        /// </summary>
        public override bool IsNotifyUnLicenseFont
        {
            get
            {
                bool result = false;
                HwpEngineSiteCli.GetInstance().GetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btNotifyUnLicenseFont, ref result);
                return result;
            }
            set
            {
                HwpEngineSiteCli.GetInstance().SetProperty(HwpEngineSiteCli.HwpEngineSiteCli_btNotifyUnLicenseFont, value);
            }
        }
        #endregion
    }
}
