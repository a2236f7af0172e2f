/*
 * Implements a font-list setup dialog in which the user copies fonts from source categories into
 * named categories, plus a small add/edit dialog that asks for a category name. FontListSetupDlg
 * keeps three parallel structures. orgCategoryIndex maps a category caption to its position in
 * categories, categories holds one DataSource of fonts per category, and categoryNames holds the
 * names in list order. Adding a category appends to all three. Renaming removes the old entry and
 * appends the renamed one, and deleting removes it, with RemoveOrgListIndex closing the gap in the
 * map. The command handlers look up the selected category's caption in the map and edit that
 * DataSource. FontListAddEditDlg is filled by SetFontListAddEditDlg, shown modally, and rejects
 * names already in its two lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hnc.Office.Controls;
using Hnc.Office;
using System.Windows;
using Hnc.Util;
using Hnc.Controls.Views;
using Hnc.Controls;
using Hwp.Dlg;

namespace Hwp
{
    internal sealed partial class FontListSetupDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        #region Fields

        /// <summary>
        /// Caption-to-index map into categories. Add, rename and delete each keep its values
        /// contiguous from 0 to Count-1.
        /// </summary>
        private Dictionary<string, int> orgCategoryIndex;
        private int oldLanguageIndex = -1;

        // 현재 카테고리의 폰트리스트, 새로 생성된 사용자 카테고리에 대한 폰트리스트
        private List<DataSource> categories;

        // 현재 카테고리 목록
        List<string> defaultCategoryNames;
        /// <summary>
        /// Kept in the same order as the current-category list, which is why deletion removes from
        /// it at the list's SelectedIndex.
        /// </summary>
        DataSource categoryNames;
        // Dispose Pattern용 필드.
        private bool disposed = false;

        #endregion

        #region Constructors

        public FontListSetupDlg(Engine engine, string uxXmlPath = "") : 
            base(engine, "common_fontlist_setup_dlg.xml")
        {
        }
        #endregion
        #region IDisposable Support
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {

                if (orgCategoryIndex != null)
                {
                    orgCategoryIndex = null;
                }

                if (categories != null)
                {
                    foreach (var datasource in categories)
                    {
                        // Each category DataSource is disposed before the list is cleared and
                        // dropped.
                        datasource.Dispose();
                    }
                    categories.Clear();
                    categories = null;
                }

                if (categoryNames != null)
                {
                    categoryNames.Dispose();
                    categoryNames = null;
                }
            }

            base.Dispose(disposing);
            this.disposed = true;
        }
        #endregion
        #region Methods

        /// <summary>
        /// 글꼴 목록 추가
        /// </summary>
        /// <param name="list"></param>
        /// <param name="targetDataSource"></param>
        /// <param name="index"></param>
        private void AddFontList(Hnc.Controls.Widgets.List list, List<DataSource> targetDataSource, int index)
        {
            // index is a position in targetDataSource, normally taken from orgCategoryIndex, and
            // the selection is cleared before the list switches to that source.
            list.SelectedIndex = -1;
            list.ItemsSource = targetDataSource[index];
        }

        /// <summary>
        /// Returns false for the six built-in category names, compared exactly with their localized
        /// strings, and true for any other name. Because Equals is ordinal, a name differing only
        /// in case counts as a user category.
        /// </summary>
        private bool isUserCategory(string categoryName)
        {
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryAll")))
            {
                return false;
            }
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryHead")))
            {
                return false;
            }
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryBody")))
            {
                return false;
            }
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryDesign")))
            {
                return false;
            }
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategoryOffice")))
            {
                return false;
            }
            if (categoryName.Equals(Engine.StringManager.GetString("IDS_CategorySystem")))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enables edit and delete only for a selected user category. It then shows that category's
        /// fonts and disables font deletion, because the newly loaded list has no selection.
        /// </summary>
        private void UpdateUiByCategorySelectChanged()
        {
            Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
            Hnc.Controls.Widgets.Button editCategoryBtn = Find("IDC_EditCategory") as Hnc.Controls.Widgets.Button;
            Hnc.Controls.Widgets.Button deleteCategoryBtn = Find("IDC_DeleteCategory") as Hnc.Controls.Widgets.Button;
            Hnc.Controls.Widgets.Button deleteFontBtn = Find("IDC_DeleteFont") as Hnc.Controls.Widgets.Button;

            if (curCategoryList.SelectedItem != null && isUserCategory(curCategoryList.SelectedItem.Caption) == true)
            {
                editCategoryBtn.IsEnabled = true;
                deleteCategoryBtn.IsEnabled = true;
            }
            else
            {
                editCategoryBtn.IsEnabled = false;
                deleteCategoryBtn.IsEnabled = false;
            }

            Hnc.Controls.Widgets.List curFontList = Find("IDC_CurFontList") as Hnc.Controls.Widgets.List;
            if (curCategoryList.SelectedItem != null)
            {
                // The caption is the key into orgCategoryIndex, so every caption in the
                // current-category list needs a map entry or this lookup throws.
                int atIdx = orgCategoryIndex[curCategoryList.SelectedItem.Caption];
                AddFontList(curFontList, categories, atIdx);
                deleteFontBtn.IsEnabled = false;
            }
        }

        #region EventHandler
        private void orgCategoryCombo_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Combo comboBox = sender as Hnc.Controls.Widgets.Combo;
            int comboIdx = comboBox.SelectedIndex;
            Hnc.Controls.Widgets.Button copyBtn = Find("IDC_Copy") as Hnc.Controls.Widgets.Button;

            Hnc.Controls.Widgets.List orgFontList = Find("IDC_OrgFontList") as Hnc.Controls.Widgets.List;

            // Copying is disabled after reloading because no source font is selected any more.
            LoadOrgList(orgFontList, comboIdx);
            copyBtn.IsEnabled = false;
        }

        private void orgFontList_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.List orgFontList = sender as Hnc.Controls.Widgets.List;
            Hnc.Controls.Widgets.Button copyBtn = Find("IDC_Copy") as Hnc.Controls.Widgets.Button;
            // Copy is enabled exactly when a source font is selected.
            if (orgFontList.SelectedIndex > -1)
            {
                copyBtn.IsEnabled = true;
            }
            else
            {
                copyBtn.IsEnabled = false;
            }
        }

        private void curCategoryList_Commanding(object sender, EventArgs e)
        {
            UpdateUiByCategorySelectChanged();
        }

        private void curFontList_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.List curFontList = sender as Hnc.Controls.Widgets.List;
            Hnc.Controls.Widgets.Button deleteFontBtn = Find("IDC_DeleteFont") as Hnc.Controls.Widgets.Button;
            if (curFontList.SelectedIndex > -1)
            {
                deleteFontBtn.IsEnabled = true;
            }
            else
            {
                deleteFontBtn.IsEnabled = false;
            }
        }

        private void addCategoryBtn_Commanding(object sender, EventArgs e)
        {
            FontListAddEditDlg dlg = new FontListAddEditDlg(Engine);

            SetFontListAddEditDlg(dlg, true);

            var ret = dlg.ShowDialog();
            if (ret.HasValue && ret.Value)
            {
                var datasource = new DataSource(Engine);
                datasource.Name = dlg.NewCategory;
                // The new category's index is the current count, which is the end of categories.
                // Example: with 3 categories the new one maps to 3 and becomes the last list item
                // selected below.
                orgCategoryIndex.Add(datasource.Name, orgCategoryIndex.Count);
                categories.Add(datasource);
                datasource.RefCount++;
                categoryNames.Add(dlg.NewCategory);

                Hnc.Controls.Widgets.List lst = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
                if (lst != null)
                {
                    // The new name was appended last, so selecting the last item selects it.
                    lst.SelectedIndex = lst.ItemsCount - 1;
                }


                UpdateUiByCategorySelectChanged();
            }
        }

        private void editCategoryBtn_Commanding(object sender, EventArgs e)
        {
            FontListAddEditDlg dlg = new FontListAddEditDlg(Engine);

            SetFontListAddEditDlg(dlg, false);

            var ret = dlg.ShowDialog();
            if (ret.HasValue && ret.Value)
            {
                Hnc.Controls.Widgets.List lst = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
                if (lst == null)
                {
                    return;
                }

                // A rename is done as remove-then-append, so the category moves to the end.
                // Example: A=0, B=1, C=2 renamed A to D gives B=0, C=1, D=2, and the list order
                // becomes B, C, D.
                int idx = orgCategoryIndex[lst.SelectedItem.Caption];
                DataSource changedDatasource = categories[idx];
                RemoveOrgListIndex(changedDatasource.Name);
                categories.RemoveAt(idx);
                categoryNames.RemoveAt(lst.SelectedIndex);

                changedDatasource.Name = dlg.NewCategory;
                orgCategoryIndex.Add(dlg.NewCategory, orgCategoryIndex.Count);
                categories.Add(changedDatasource);
                categoryNames.Add(dlg.NewCategory);

                // Selects the renamed category, which is now last.
                lst.SelectedIndex = lst.ItemsCount - 1;

                UpdateUiByCategorySelectChanged();
            }
        }

        private void deleteCategoryBtn_Commanding(object sender, EventArgs e)
        {
            string message = HwpApp.StringManager.GetString("IDS_DeleteFontListQuestion", true);
            string title = (sender as Hnc.Controls.Widgets.Button).Caption;
            // The category is deleted only if the user answers Yes to the warning.
            int result = Engine.Framework.WarningMessage(message, title, (uint)MessageBoxButton.YesNo, null, 0);
            if (result == (int)MessageBoxResult.Yes)
            {
                Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
                if (curCategoryList == null)
                {
                    return;
                }

                int idx = orgCategoryIndex[curCategoryList.SelectedItem.Caption];
                RemoveOrgListIndex(curCategoryList.SelectedItem.Caption);
                // The DataSource is disposed before it is removed, matching how Dispose treats
                // every entry in categories.
                categories[idx].Dispose();
                categories.RemoveAt(idx);
                int selectIdx = curCategoryList.SelectedIndex;
                categoryNames.RemoveAt(selectIdx);

                // Selection moves to the previous item, or stays at 0 when the first item was
                // deleted. Example: deleting index 2 selects 1, and deleting index 0 keeps 0,
                // which is now the former second item.
                curCategoryList.SelectedIndex = selectIdx > 0 ? selectIdx - 1 : selectIdx;

                UpdateUiByCategorySelectChanged();
            }

        }

        private void deleteFontBtn_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;

            // Removes from the selected category the fonts whose captions exactly match the items
            // selected in the current font list.
            int idx = orgCategoryIndex[curCategoryList.SelectedItem.Caption];

            Hnc.Controls.Widgets.List curFontList = Find("IDC_CurFontList") as Hnc.Controls.Widgets.List;
            IList<Data> ListSelectItems = curFontList.SelectedItems;
            DataSource datasource = categories[idx];
            for (int i = 0; i < ListSelectItems.Count; i++)
            {
                string caption = ListSelectItems[i].Caption;
                for (int j = 0; j < datasource.Count; j++)
                {
                    if (datasource.GetAt(j).Caption.Equals(caption))
                    {
                        categories[idx].RemoveAt(j);
                    }
                }
            }
        }

        private void copyBtn_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.List orgFontList = Find("IDC_OrgFontList") as Hnc.Controls.Widgets.List;
            IList<Data> ListSelectItems = orgFontList.SelectedItems;

            Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
            int idx = orgCategoryIndex[curCategoryList.SelectedItem.Caption];
            // Each selected source font is copied as a new FontData unless its caption already
            // exists in the target category. isSame is reset after a skip so the next font is
            // checked afresh.
            bool isSame = false;
            for (int i = 0; i < ListSelectItems.Count; i++)
            {

                // The cast to FontData lets its caption, image, type, safety flag and theme
                // description be copied into a new object.
                Hnc.Office.Controls.Manager.FontData fd = ListSelectItems[i] as Hnc.Office.Controls.Manager.FontData;
                for (int j = 0; j < categories[idx].Count; j++)
                {
                    if (ListSelectItems[i].Caption.Equals(categories[idx].GetAt(j).Caption))
                    {
                        isSame = true;
                        break;
                    }
                }
                if (isSame == true)
                {
                    isSame = false;
                    continue;
                }
                
                Image image = fd.Image;
                categories[idx].Add(new Hnc.Office.Controls.Manager.FontData(fd.Caption, image, fd.FontType, fd.IsSafe, fd.ThemeDesc));
            }
        }

        /// <summary>
        /// Works like copyBtn_Commanding but over every item of the source list, not just the
        /// selection. Example: source A, B, C with the category already holding B adds only A and
        /// C.
        /// </summary>
        private void copyAllBtn_Commanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.List orgFontList = Find("IDC_OrgFontList") as Hnc.Controls.Widgets.List;

            DataSource ds = orgFontList.ItemsSource;


            Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
            int idx = orgCategoryIndex[curCategoryList.SelectedItem.Caption];
            bool isSame = false;
            for (int i = 0, count = (int)ds.Count; i < count; i++)
            {
                Hnc.Office.Controls.Manager.FontData fd = ds.GetAt(i) as Hnc.Office.Controls.Manager.FontData;
                for (int j = 0; j < categories[idx].Count; j++)
                {
                    if (ds.GetAt(i).Caption.Equals(categories[idx].GetAt(j).Caption))
                    {
                        isSame = true;
                        break;
                    }
                }
                if (isSame == true)
                {
                    isSame = false;
                    continue;
                }

                Image image = fd.Image;
                categories[idx].Add(new Hnc.Office.Controls.Manager.FontData(fd.Caption, image, fd.FontType, fd.IsSafe, fd.ThemeDesc));
            }
        }

        #endregion
        #region FontListHelpMethod
        /// <summary>
        /// Example: A=0, B=1, C=2 with B removed leaves A=0 and C=1, and an unknown name changes
        /// nothing.
        /// </summary>
        public void RemoveOrgListIndex(string name)
        {
            if (!orgCategoryIndex.ContainsKey(name))
            {
                return;
            }

            // After the removal, entries whose stored index was after the removed one are moved
            // down by one. Entries before it keep their value.
            int idx = orgCategoryIndex[name];
            orgCategoryIndex.Remove(name);
            List<string> keysCotainer = orgCategoryIndex.Keys.ToList<string>();

            for (int i = 0; i < orgCategoryIndex.Count; i++)
            {
                if (idx < orgCategoryIndex[keysCotainer[i]])
                {
                    orgCategoryIndex[keysCotainer[i]] = orgCategoryIndex[keysCotainer[i]] - 1;
                }
            }
        }

        /// <summary>
        /// Maps font-type bits to an image index. The 8 bit gives 6, the 4 bit gives the low two
        /// bits plus 3, and otherwise the low two bits are used, with unsafe fonts adding 7.
        /// Example: type 5 has the 4 bit and low bits 1, so it gives 4, or 11 when unsafe.
        /// </summary>
        private int GetImageIndex(byte fontType, bool isSafe = true)
        {
            Int32 type = Convert.ToInt32(fontType);

            Int32 imageIndex = ((type & 8) == 8) ? 6 : ((type & 4) == 4) ? ((type & 3) + 3) : (type & 3);
            imageIndex = isSafe ? imageIndex : imageIndex + 7;

            return imageIndex;
        }

        /// <summary>
        /// 리스트 추가, 수정 다이얼로그에 속성 값 넣어주기
        /// </summary>
        /// <param name="dlg"></param>
        /// <param name="isAdd"></param>
        private void SetFontListAddEditDlg(FontListAddEditDlg dlg, bool isAdd)
        {
            if (dlg == null)
            {
                return;
            }

            dlg.IsAddMode = isAdd;
            // The caption string is chosen by mode, add or edit.
            dlg.MsgBoxCaption = HwpApp.StringManager.GetString(isAdd ? "IDS_AddFontList" : "IDS_EditFontList", false);

            //카테고리 리스트 생성
            if (dlg.DefaultCategoryList != null)
            {
                // Both name lists are rebuilt on every call, so the dialog's duplicate check uses
                // the current set of categories.
                dlg.DefaultCategoryList.Clear();
                foreach (string curName in defaultCategoryNames)
                {
                    dlg.DefaultCategoryList.Add(curName);
                }
            }
            Hnc.Controls.Widgets.List curCategoryList = Find("IDC_CurCategoryList") as Hnc.Controls.Widgets.List;
            if (dlg.CurCategoryList != null)
            {
                dlg.CurCategoryList.Clear();
                //탑재된 사용자 카테고리 리스트 생성
                for (int i = 0; i < curCategoryList.ItemsCount; i++)
                {
                    dlg.CurCategoryList.Add(curCategoryList.GetItemAt(i).Caption);
                }
            }

            // Add mode proposes the first free name, the user-category string followed by 1, 2 and
            // so on until no list item has that caption. Example: if suffixes 1 and 2 are taken, 3
            // is proposed.
            if (isAdd == true)
            {
                string categoryName = "";
                int i = 1;

                //이미 새 글꼴 리스트1, 새 글꼴 리스트2가 있어도 매칭DB에 없으면 사용할 수 있도록.
                do
                {
                    categoryName = HwpApp.StringManager.GetString("IDS_CategoryUser") + string.Format(" {0}", i);
                    i++;
                } while (curCategoryList.GetFirstItemIndex(categoryName) != -1);

                dlg.NewCategory = categoryName;
            }
            else
            {
                // Edit mode pre-fills the name of the selected category.
                if ((curCategoryList.SelectedItem != null) && (curCategoryList.SelectedItem.Caption != null))
                {
                    dlg.NewCategory = curCategoryList.SelectedItem.Caption;
                }
            }
        }
        #endregion

        #endregion

    }

    /// <summary>
    /// Name prompt shared by add and rename. The caller fills its lists and NewCategory before
    /// ShowDialog and reads NewCategory after a true result.
    /// </summary>
    internal sealed class FontListAddEditDlg : Hnc.Controls.Views.Dialog
    {
        private Hnc.Controls.Widgets.Edit fontListNameWidget;
        private Hnc.Controls.Widgets.DialogButton addEditWidget;

        public bool IsAddMode { get; set; }

        /// <summary>
        /// 기본 카테고리 리스트 (이미 데이터베이스에 존재하는 경우 추가 불가능)
        /// </summary>
        public IList<string> DefaultCategoryList { get; set; }

        /// <summary>
        /// 현재 카테고리 리스트 (이미 존재하는 경우 추가 불가능)
        /// </summary>
        public IList<string> CurCategoryList { get; set; }

        public string NewCategory { get; set; }

        /// <summary>
        /// 메세지 박스 제목
        /// </summary>
        public string MsgBoxCaption { get; set; } 

        #region Constructors
        public FontListAddEditDlg(Engine engine) : 
            base (engine, "common_fontlist_add_edit_dlg.xml")
        {
            IsAddMode = true; // 기본값 추가 모드
            // Both lists start empty, so OnOK's null checks pass even when the caller adds
            // nothing.
            DefaultCategoryList = new List<string>();
            CurCategoryList = new List<string>();
            NewCategory = "";
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitControl();
        }

        /// <summary>
        /// Accepts only a name absent from both lists. On a duplicate it shows an error, selects
        /// the text for retyping and keeps the dialog open. NewCategory is updated before the
        /// check, so it holds the typed text even when the name is rejected.
        /// </summary>
        protected override void OnOK()
        {
            if (fontListNameWidget == null)
            {
                return;
            }

            if (DefaultCategoryList == null || CurCategoryList == null)
            {
                return;
            }

            NewCategory = fontListNameWidget.Text;

            if (DefaultCategoryList.Contains(NewCategory) || CurCategoryList.Contains(NewCategory))
            {
                Engine.Framework.ErrorMessage(Engine.StringManager.GetString("IDS_CartegoryNameDuplicatedMsg"), MsgBoxCaption,(uint)MessageBoxButton.OK);
                fontListNameWidget.SelectAll();
                 
            }
            else
            {
                base.OnOK();
            }

        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitControl()
        {
            // The caption is replaced only in edit mode, and add mode keeps the dialog's existing
            // caption.
            if (IsAddMode == false)
            {
                Caption = MsgBoxCaption;
            }

            fontListNameWidget = Find("IDC_FontListNameEdit") as Hnc.Controls.Widgets.Edit;
            if (fontListNameWidget != null)
            {
                // The proposed name is shown fully selected so that typing replaces it.
                fontListNameWidget.Text = NewCategory;
                fontListNameWidget.SelectAll();
                fontListNameWidget.TextChanged += FontListAddEditDlg_FontListNameWidget_TextChanged;
            }

            addEditWidget = Find("IDC_Ok") as Hnc.Controls.Widgets.DialogButton;
            if (addEditWidget != null)
            {
                if (IsAddMode == false)
                {
                    addEditWidget.Caption = Engine.StringManager.GetString("IDS_Modify");
                }
            }
        }

        /// <summary>
        /// OK is enabled only while the name contains a non-whitespace character. Example: three
        /// spaces disable it.
        /// </summary>
        private void FontListAddEditDlg_FontListNameWidget_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (fontListNameWidget == null || addEditWidget == null)
            {
                return;
            }

            addEditWidget.IsEnabled = !string.IsNullOrWhiteSpace(fontListNameWidget.Text);
        }

        #endregion
    }

    
}
