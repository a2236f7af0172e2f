/*
 * Reads the font categories from the dialog's parameter set when it opens, turns each into a data
 * source of FontData, and fills the built-in category combo and the current category list before
 * attaching the widget handlers; on OK it writes every category in the categories list back into
 * the same set. The fields categories, categoryNames, orgCategoryIndex and defaultCategoryNames
 * are shared with the handlers and LoadOrgList, so OnInitDialog has to build them before any
 * handler can run.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Office.Controls.Manager;
using HncParameterSetModule;

namespace Hwp
{
    /// <summary>
    /// The font list dialog's set-up and hand-back: the categories come from the dialog's parameter
    /// set when it opens and go back into it on OK.
    /// </summary>
    internal sealed partial class FontListSetupDlg
    {
        // Items of the dialog's parameter set: the categories, each a set with its name and its
        // fonts, each font a set with the fields of its FontData.
        private const int ItemCategories = 1;
        /// <summary>
        /// These ids name items inside a category set and inside a font set, so the same number
        /// means a different item at each level.
        /// </summary>
        private const int CategoryName = 1;
        private const int CategoryFonts = 2;
        private const int FontName = 1;
        private const int FontType = 2;
        private const int FontIsSafe = 3;
        private const int FontThemeDesc = 4;

        /// <summary>
        /// The built-in categories, the ones isUserCategory does not count as the user's.
        /// </summary>
        private static readonly string[] DefaultCategoryIds = { "IDS_CategoryAll", "IDS_CategoryHead", "IDS_CategoryBody", "IDS_CategoryDesign", "IDS_CategoryOffice", "IDS_CategorySystem" };

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Same order as DefaultCategoryIds, so an index into the combo picks the matching name
            // here.
            defaultCategoryNames = new List<string>();
            foreach (string id in DefaultCategoryIds)
            {
                defaultCategoryNames.Add(Engine.StringManager.GetString(id));
            }

            orgCategoryIndex = new Dictionary<string, int>();
            categories = new List<DataSource>();
            categoryNames = new DataSource(Engine);
            // With no set or no category array the loop runs zero times and the dialog opens with
            // no categories.
            HncParameterArray categorySets = Set == null ? null : Set.GetItemArray(ItemCategories);
            for (int i = 0; categorySets != null && i < categorySets.GetCount(); i++)
            {
                HncParameterSet categorySet = categorySets.GetItemSet(i);
                DataSource datasource = new DataSource(Engine);
                datasource.Name = categorySet.GetString(CategoryName);
                HncParameterArray fontSets = categorySet.GetItemArray(CategoryFonts);
                for (int j = 0; fontSets != null && j < fontSets.GetCount(); j++)
                {
                    HncParameterSet fontSet = fontSets.GetItemSet(j);
                    // Any non-zero safe flag counts as true; OnOK writes it back as 1 or 0.
                    datasource.Add(new FontData(fontSet.GetString(FontName), null, fontSet.GetInt(FontType), fontSet.GetInt(FontIsSafe) != 0, fontSet.GetString(FontThemeDesc)));
                }
                datasource.RefCount++;
                // Maps each name to its position in categories; a name that appears twice in the
                // set makes Dictionary.Add throw.
                orgCategoryIndex.Add(datasource.Name, categories.Count);
                categories.Add(datasource);
                categoryNames.Add(datasource.Name);
            }

            Hnc.Controls.Widgets.Combo orgCategoryCombo = Find("IDC_OrgCategoryCombo") as Hnc.Controls.Widgets.Combo;
            Hnc.Controls.Widgets.List orgFontList = Find("IDC_OrgFontList") as Hnc.Controls.Widgets.List;
            Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
            Hnc.Controls.Widgets.List curFontList = Find("IDC_CurFontList") as Hnc.Controls.Widgets.List;
            foreach (string name in defaultCategoryNames)
            {
                orgCategoryCombo.Add(new Data(name));
            }
            // The handler is called by hand for the first selection because it is only subscribed
            // further down.
            orgCategoryCombo.SelectedIndex = 0;
            orgCategoryCombo_Commanding(orgCategoryCombo, EventArgs.Empty);
            curCategoryList.ItemsSource = categoryNames;
            curCategoryList.SelectedIndex = 0;
            UpdateUiByCategorySelectChanged();

            orgCategoryCombo.Commanding += orgCategoryCombo_Commanding;
            orgFontList.Commanding += orgFontList_Commanding;
            curCategoryList.Commanding += curCategoryList_Commanding;
            curFontList.Commanding += curFontList_Commanding;
            (Find("IDC_AddCategory") as Hnc.Controls.Widgets.Button).Commanding += addCategoryBtn_Commanding;
            (Find("IDC_EditCategory") as Hnc.Controls.Widgets.Button).Commanding += editCategoryBtn_Commanding;
            (Find("IDC_DeleteCategory") as Hnc.Controls.Widgets.Button).Commanding += deleteCategoryBtn_Commanding;
            (Find("IDC_DeleteFont") as Hnc.Controls.Widgets.Button).Commanding += deleteFontBtn_Commanding;
            (Find("IDC_Copy") as Hnc.Controls.Widgets.Button).Commanding += copyBtn_Commanding;
            (Find("IDC_CopyAll") as Hnc.Controls.Widgets.Button).Commanding += copyAllBtn_Commanding;
        }

        protected override void OnOK()
        {
            // The array is built afresh from categories, so the set ends up with exactly the
            // categories the dialog holds, replacing what it held on opening. For example three
            // categories with 2, 0 and 5 fonts give three category sets whose font arrays hold 2,
            // 0 and 5 sets.
            HncParameterArray categorySets = new HncParameterArray(categories.Count);
            for (int i = 0; i < categories.Count; i++)
            {
                HncParameterSet categorySet = new HncParameterSet(ItemCategories);
                categorySet.SetString(CategoryName, categories[i].Name);
                HncParameterArray fontSets = new HncParameterArray(categories[i].Count);
                for (int j = 0; j < categories[i].Count; j++)
                {
                    FontData fd = categories[i].GetAt(j) as FontData;
                    HncParameterSet fontSet = new HncParameterSet(CategoryFonts);
                    fontSet.SetString(FontName, fd.Caption);
                    // Type and safe flag are stored as four-byte integers, the same items
                    // OnInitDialog reads with GetInt.
                    fontSet.SetInt(FontType, (int)HwpParameterItemType.PIT_I4, fd.FontType);
                    fontSet.SetInt(FontIsSafe, (int)HwpParameterItemType.PIT_I4, fd.IsSafe ? 1 : 0);
                    fontSet.SetString(FontThemeDesc, fd.ThemeDesc);
                    fontSets.SetItemSet(j, fontSet);
                }
                categorySet.SetItemArray(CategoryFonts, fontSets);
                categorySets.SetItemSet(i, categorySet);
            }
            // Written before base.OnOK, so the set already holds the new categories when the base
            // handling runs.
            Set.SetItemArray(ItemCategories, categorySets);

            base.OnOK();
        }

        /// <summary>
        /// Shows the fonts of the built-in category at that index of the combo, as read with the
        /// dialog; nothing when the set holds no category of that name.
        /// </summary>
        private void LoadOrgList(Hnc.Controls.Widgets.List orgFontList, int comboIdx)
        {
            int idx;
            string name = defaultCategoryNames[comboIdx];
            // The selection is cleared before the source is swapped, so no index from the old list
            // is carried over.
            orgFontList.SelectedIndex = -1;
            // For comboIdx 1 the name is the string for IDS_CategoryHead; when the set held no
            // category of that name the source becomes null and the list shows nothing.
            orgFontList.ItemsSource = name != null && orgCategoryIndex.TryGetValue(name, out idx) ? categories[idx] : null;
        }
    }
}
