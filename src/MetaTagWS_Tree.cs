/*
 * Drives the metatag list. It wires the controls, rebuilds the rows from the native metatag
 * enumerator, and carries out add, rename and delete through document actions, then patches the
 * affected rows in place. Each row holds a label widget, the tag type, a content text, the native
 * tag info, the plain name and the load position, and sorting works through the table's
 * DefaultView. After the panel's own change, bUpdateTree is cleared so the next rebuild request is
 * skipped once. Renaming swaps the NAME cell for an edit box, saves it when focus leaves, and puts
 * a label back.
 */
using System.Windows;
using System.Windows.Input;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Collections.Generic;
using HncParameterSetModule;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using System.Data;
using System;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp
{
    public partial class MetaTagWS : WorkspaceItem
    {
        #region 트리 업데이트

        /// <summary>
        /// Looks up each control by its resource id and hooks its handlers. Add, Edit and Delete
        /// start disabled and are enabled later by Update and by selection changes.
        /// </summary>
        private void InitMetaTagWSUI()
        {
            Frame = HwpFrameManager.Instance.Get(WorkspaceManager.frameWindow);
            metatagView = this.Find("IDC_MetaTagList") as ListView;
            metatagView.SupportSort = true;
            hwpMetatagViewCli = new HwpMetatagCli();
            metatagView.SetNoList(Engine.StringManager.GetString("IDS_NOLIST_WS_METATAG", false), null);
            metatagView.Commanding += new EventHandler(MetatagView_ItemClicked);	//큰 layout간에 split할때 or Phase동기화 전에 한번 더 Current Cursor의 Meta tag영역 체크해야 할때
            metatagView.ItemClicked += new RoutedEventHandler(MetatagView_ItemClicked);//for Framework의 Split(Mouse split or key(방향키 left, right) split)
            // Events stay live here; OnUpdateUI holds the lock only while a rebuild runs.
            metatagView.IsEventLock = false;
            metatagView.ItemHeight = 35;
            metatagView.MouseRightButtonUp += new MouseButtonEventHandler(metatagView_MouseRightButtonUp);
            metatagView.ItemDbClicked += new RoutedEventHandler(OnDbClicked);
            metatagView.KeyDown += new KeyEventHandler(OnKeyDown);

            metatagView.HeaderClicked += new RoutedEventHandler(MetatagView_HeaderClicked);

            AddCombo = this.Find("IDC_COMBO_ADD") as Combo;
            AddCombo.DropDownOpened += new EventHandler(OnAddComboDropDownOpened);
            AddCombo.PreviewKeyDown += OnAddComboKeyDown;

            AddButton = this.Find("IDC_AddBTN") as Button;
            AddButton.Commanding += new EventHandler(AddButton_Commanding);
            AddButton.IsEnabled = false;

            EditButton = this.Find("IDC_EditBTN") as Button;
            EditButton.IsEnabled = false;
            EditButton.Commanding += new EventHandler(EditButton_Commanding);

            DeleteButton = this.Find("IDC_DeleteBTN") as Button;
            DeleteButton.IsEnabled = false;
            DeleteButton.Commanding += new EventHandler(DeleteButton_Commanding);
        }

        /// <summary>
        /// Uses only the first selected index and shows a status message when nothing is selected.
        /// MoveToMetatag moves the caret and records the row for the next rebuild, and the scroll
        /// offset is kept for the same reason.
        /// </summary>
        void OnItemClicked()
        {
            var indexes = metatagView.SelectedIndexes as IList<int>;

            if (indexes.Count==0)
            {
#pragma warning disable CS0618 // 'Framework.InfoMessageUsingKey(string)' is obsolete: 'Please use the command framework.'
                HwpApp.Framework.InfoMessageUsingKey("IDS_MetaTag_ERROR_NOSELECT");
#pragma warning restore CS0618 // 'Framework.InfoMessageUsingKey(string)' is obsolete: 'Please use the command framework.'
                return;
            }
            var selIndex = indexes[0];

            MoveToMetatag(selIndex);
            PrevScrollViewVerticalOffset = metatagView.ScrollViewVerticalOffset;

            // 버튼 활성화 상태 갱신
            EnabledEditAndDeleteBtn();
        }

        private void MetatagView_ItemClicked(object sender, EventArgs e)
        {
            OnItemClicked();
        }

        private void InitMetaTagWSData()
        {// 초기화
            // Resets the per-document state before a rebuild: the read-only flag, the
            // used-in-document list, every sort status with its header arrow, and any open editor.
            isReadOnly = HwpFrameUtil.IsReadOnly(Frame.GetActiveDocument());

            // listUsedInDoc 초기화
            listUsedInDoc.Clear();

            for (int i = 0; i < (int)HeaderTitle.SortCount; i++) // 클릭된 문구 초기화
            {
                SortStatus[i] = Sort.NONE;

                // Header can be empty before the view has built its columns. Once headers exist,
                // the first three are indexed directly.
                if (metatagView.Header.Count > 0 && metatagView.Header[i] != null)
                {
                    metatagView.Header[i].SortDirection = null;
                }

            }


            // An open editor is closed with an empty name. The name is passed through native
            // validation and the result is written back to the editor's row.
            CloseTagNameEditBox("");
        }
        /// <summary>
        /// Sorting needs at least two rows. An open edit is cancelled by restoring its starting
        /// name, then the clicked header is matched against the sortable column names. A click on
        /// any other header does nothing.
        /// </summary>
        private void MetatagView_HeaderClicked(object sender, RoutedEventArgs e)
        {
            if (!IsPossibeSort())
            {
                return;
            }

            CloseTagNameEditBox(PrevEditMetatagText);

            // The click source is taken as a grid column header. Its header data carries the
            // binding name used for the match.
            var data = (e.OriginalSource as System.Windows.Controls.GridViewColumnHeader).Column.Header as ListViewHeaderData;

            for (int i = 0; i < (int)HeaderTitle.SortCount; i++)
            {
                if (data.BindingName == HeaderTitleString[i])
                {
                    TagSorting(SortStatus[i], data);
                    break;
                }
            }

        }
        /// <summary>
        /// With zero or one row there is nothing to order.
        /// </summary>
        private bool IsPossibeSort()
        {
            if (metatagView.dataTable.Rows.Count <= 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The other columns are reset before the clicked one is cycled, so only one column ever
        /// shows a direction.
        /// </summary>
        private void TagSorting(Sort SortType, ListViewHeaderData data)
        {
            CloseTagNameEditBox(PrevEditMetatagText);
            InitializeOtherHeaderStatus(data.BindingName);
            Sort_ClickColumn(SortType, data);
        }

        /// <summary>
        /// Only the named column keeps its status and arrow. A name that matches no sortable column
        /// changes nothing.
        /// </summary>
        private void InitializeOtherHeaderStatus(string HeaderName)
        {
            for (int i = 0; i < (int)HeaderTitle.SortCount; i++)
            {
                if (HeaderName == HeaderTitleString[i])
                {
                    for (int j = 0; j < (int)HeaderTitle.SortCount; j++)
                    {
                        if (i != j)
                        {
                            SortStatus[j] = Sort.NONE;
                            metatagView.Header[j].SortDirection = null;
                        }
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Cycles the clicked column. NONE sorts descending, DESC sorts ascending, and ASC restores
        /// the SORT column order, which is each row's load position. NAME sorts on NAME_SORT
        /// because its own cell holds a widget, not text. The selection is cleared because row
        /// indexes change.
        /// </summary>
        private void Sort_ClickColumn(Sort SortType, ListViewHeaderData data)
        {
            //클릭되면 내림차순 actDesc
            if (SortType == Sort.NONE)
            {
                for (int i = 0; i < (int)HeaderTitle.SortCount; i++)
                {
                    if (data.BindingName == HeaderTitleString[i])
                    {
                        if (i == (int)HeaderTitle.NAME)
                        {
                            // For example, a NAME click sorts on the plain name text in NAME_SORT,
                            // descending.
                            metatagView.dataTable.DefaultView.Sort = HeaderTitleString[(int)HeaderTitle.NAME_SORT] + " DESC";
                        }
                        else
                        {
                            metatagView.dataTable.DefaultView.Sort = data.BindingName + " DESC";
                        }
                        SortStatus[i] = Sort.DESC;
                        metatagView.SelectedIndex = -1;
                        data.SortDirection = System.ComponentModel.ListSortDirection.Descending;
                        break;
                    }
                }
            }
            //내림차순 클릭 되면 오름차순 actAsc
            else if (SortType == Sort.DESC)
            {
                for (int i = 0; i < (int)HeaderTitle.SortCount; i++)
                {
                    if (data.BindingName == HeaderTitleString[i])
                    {
                        if (i == (int)HeaderTitle.NAME)
                        {
                            metatagView.dataTable.DefaultView.Sort = HeaderTitleString[(int)HeaderTitle.NAME_SORT] + " ASC";
                        }
                        else
                        {
                            metatagView.dataTable.DefaultView.Sort = data.BindingName + " ASC";
                        }
                        SortStatus[i] = Sort.ASC;
                        metatagView.SelectedIndex = -1;
                        data.SortDirection = System.ComponentModel.ListSortDirection.Ascending;
                        break;
                    }
                }

            }
            //오름차순 클릭되면 original 정렬방식으로 돌아감.
            else if (SortType == Sort.ASC)
            {
                for (int i = 0; i < (int)HeaderTitle.SortCount; i++)
                {
                    SortStatus[i] = Sort.NONE;
                }
                data.SortDirection = null;
                // Every status is reset and rows go back to load order; for example, SORT values
                // shown as 2,0,1 return to 0,1,2.
                metatagView.dataTable.DefaultView.Sort = HeaderTitleString[(int)HeaderTitle.SORT] + " ASC";
                metatagView.SelectedIndex = -1;
            }
            // The sorted view is copied into a new table and assigned back. Table row indexes then
            // follow the displayed order, so later lookups by index hit the row that is shown.
            metatagView.dataTable = metatagView.dataTable.DefaultView.ToTable();
        }
        /// <summary>
        /// Edit and Delete need a writable document, no rename in progress and a selected row.
        /// </summary>
        private void EnabledEditAndDeleteBtn()
        {
            if (!isReadOnly && !isEditing && metatagView.SelectedIndex >= 0)
            {
                EditButton.IsEnabled = true;
                DeleteButton.IsEnabled = true;

            }
            else
            {
                EditButton.IsEnabled = false;
                DeleteButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Recent names are reloaded from the history store each time the dropdown opens. Then two
        /// categories are filled: up to 10 recent names, so 14 stored shows the first 10, followed
        /// by every name used in the document. A name in both lists appears twice.
        /// </summary>
        private void OnAddComboDropDownOpened(object sender, EventArgs e)
        {
            SerializeAddKeywords(false);
            AddCombo.Clear();
            AddCombo.HasCategory = true;

			for (int i = 0; i < Math.Min(listRecent.Count, 10); ++i)
			{
				Data data = new Data(listRecent[i]);
                data.Category = HwpApp.StringManager.GetString("IDS_MetaTagRecent", false);
				AddCombo.Add(data);
			}

			for (int i = 0; i < listUsedInDoc.Count; ++i)
			{
				Data data = new Data(listUsedInDoc[i]);
                data.Category = HwpApp.StringManager.GetString("IDS_MetaTagUsedInDoc", false);
				AddCombo.Add(data);
			}
        }

        /// <summary>
        /// Enter adds only while the Add button is enabled, so the keyboard follows the same gate
        /// as the button.
        /// </summary>
        void OnAddComboKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return && AddButton.IsEnabled)
                OnAddCommand();
        }


        /// <summary>
        /// Inserts a row for a newly made tag without a full rebuild. It walks the native
        /// enumerator and counts tags until the instance id matches, so index is the tag's position
        /// in enumeration order, and the row goes in there. An id of 0 or a failed enumerator start
        /// leaves the table unchanged.
        /// </summary>
        private void AddTree(uint InstID)//메타태그 입력시
        {
            if (InstID == 0)
                return;

            if (!hwpMetatagViewCli.InitMetaTag())
                return;

            string strText = string.Empty;
            int index = 0;

            while (true)
            {
                var MetatagInfo = new MetaTagInfoCli();
                // The enumerator fills strText and the info object for each tag and returns false
                // after the last one.
                if (!hwpMetatagViewCli.NextMetaTagString(ref strText, MetatagInfo))
                    break;

                if (MetatagInfo.GetInstID() == InstID)
                {
                    var widget = Label.Create(Engine);
                    widget.Width = -2;
                    widget.Height = -2;
                    widget.Caption = strText;

                    // The widget Id carries the row index as text.
                    widget.Id = index.ToString();

                    HncParameterSet hps_in = new HncParameterSet(ID.ArgsSet);
                    HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);

                    hps_in.SetUInt(ID.Arg_1, (int)HwpCommon.CommProp.METATAG_INSTID, (int)MetatagInfo.GetInstID());
                    // Asks native code for the content text of this instance id.
                    hwpMetatagViewCli.InvokeToNative("GetMetatagContentText", ref hps_in, ref hps_out);
                    string strContentText = "";

                    // When the native call returns no text, non-cell tags show their type and cell
                    // tags stay empty.
                    if (hps_out.ItemExist(ID.Result_1))
                        strContentText = hps_out.GetString(ID.Result_1);
                    else
                    if (MetatagInfo.GetTagType() != Engine.StringManager.GetString("IDS_MetaTag_Cell", false))
                        strContentText = MetatagInfo.GetTagType();
                    else
                        strContentText = "";

                    var row = metatagView.dataTable.NewRow();

                    // Values go in by HeaderTitle position, matching the columns of
                    // CreateDataTable.
                    row[(int)HeaderTitle.NAME] = widget.GetNativeImpl();
                    row[(int)HeaderTitle.TYPE] = MetatagInfo.GetTagType();
                    row[(int)HeaderTitle.CONTENT] = strContentText;
                    row[(int)HeaderTitle.METATAG_INFO] = MetatagInfo;
                    row[(int)HeaderTitle.NAME_SORT] = strText;
                    row[(int)HeaderTitle.SORT] = index;
                    metatagView.dataTable.Rows.InsertAt(row, index);
                    // The new row is selected and the used-in-document list gets the name at the
                    // same index.
                    metatagView.SelectedIndex = index;

                    hps_in.Dispose(); hps_in = null;
                    hps_out.Dispose(); hps_out = null;

                    InsertUsedInDocList(index, strText);

                    // Rows after the insert point get their SORT renumbered; inserting at 1 into
                    // rows 0 to 2 turns the old 1 and 2 into 2 and 3.
                    for (int i = index + 1; i < metatagView.dataTable.Rows.Count; ++i)
                    {
                        metatagView.dataTable.Rows[i][(int)HeaderTitle.SORT] = i;
                    }

                    break;
                }
                ++index;
            }
            // Runs even when no row was added, so the buttons follow whatever the selection now
            // is.
            EnabledEditAndDeleteBtn();
        }

        /// <summary>
        /// Asks native code to classify the name. If no result comes back, the value stays FAIL and
        /// the name is rejected with no message, because ShowTagnameErrorMessage has no case for
        /// FAIL.
        /// </summary>
        private bool IsValidateTagname(string tagname)
        {
            metatagErrorMsg meta = metatagErrorMsg.METATAGNAME_FAIL;

            HncParameterSet hps_in = new HncParameterSet(ID.ArgsSet);
            HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);

            hps_in.SetString(ID.Arg_1, tagname);
            hwpMetatagViewCli.InvokeToNative("GetType_TagnameValidation", ref hps_in, ref hps_out);

            if (hps_out.ItemExist(ID.Result_1))
                meta = (metatagErrorMsg)hps_out.GetUInt(ID.Result_1);

            if (meta != metatagErrorMsg.METATAGNAME_SUCCESS)
            {
                ShowTagnameErrorMessage(meta);
				// The caret is moved to the start of the add combo text, even when the rejected
				// name came from the rename editor.
				AddCombo.Select(0, 0);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Validates the combo text and runs the make-metatag action with that text as its second
        /// argument. On success it inserts the row, puts the name at the front of the recent list
        /// and saves the history.
        /// </summary>
        private void OnAddCommand()
        {
            if (!IsValidateTagname(AddCombo.Text))
                return;


            HwpAction a = new HwpAction(HwpActionManager.GetInstance());
            HwpActionContext ctx = new HwpActionContext((int)ActionDef.ACT_MAKE_METATAG);
            HwpActionManager.GetInstance().CreateAction(a, ctx);

            if (a != null)
            {
                HncParameterSet hps_a = new HncParameterSet(a.GetSetId());

                if (hps_a != null)
                {
                    hps_a.SetString((int)CommDefine.Arg_2, AddCombo.Text);
                    if (a.Execute(ctx, hps_a))
                    {
                        // The row is found through the instance id of the metatag at the caret
                        // after the action ran.
                        AddTree(GetCurrentMetatagInstID());
                        InsertRecentList(AddCombo.Text);
                        SerializeAddKeywords(true);//Non-setvalide
                    }
                }

                hps_a.Dispose(); hps_a = null;
            }
            a.Dispose();
            ctx.Dispose();

            // The combo is cleared and the next rebuild is skipped whether or not the action
            // succeeded.
            AddCombo.Text = "";

            bUpdateTree = false;
        }

        /// <summary>
        /// FAIL, SUCCESS and any unknown code show nothing.
        /// </summary>
        private void ShowTagnameErrorMessage(metatagErrorMsg messageType)
        {
            switch (messageType)
            {
                case metatagErrorMsg.METATAGNAME_MAXSIZE:
                    HwpApp.ControlEngine.Framework.ShowMessageBox(HwpApp.ControlEngine.StringManager.GetString("IDS_MetaTagMaxSize", false));
                    break;
                case metatagErrorMsg.METATAGNAME_NOTINPUT:
                    HwpApp.ControlEngine.Framework.ShowMessageBox(HwpApp.ControlEngine.StringManager.GetString("IDS_MetaTagNameInput", false));
                    break;
                case metatagErrorMsg.METATAGNAME_OVERLAP:
                    HwpApp.ControlEngine.Framework.ShowMessageBox(HwpApp.ControlEngine.StringManager.GetString("IDS_MetaTagoverlap", false));
                    break;
                case metatagErrorMsg.METATAGNAME_NOCHAR:
                    HwpApp.ControlEngine.Framework.ShowMessageBox(HwpApp.ControlEngine.StringManager.GetString("IDS_MetaTagNoChar", false));
                    break;
                default:
                    break;
            }
        }
        private void AddButton_Commanding(object sender, EventArgs e)
        {
            OnAddCommand();
        }
        /// <summary>
        /// Queries the metatag at the caret with no argument set. It returns 0 when no id is
        /// reported, and callers treat 0 as no tag.
        /// </summary>
        private uint GetCurrentMetatagInstID()
        {
            uint InstID = 0;

            HncParameterSet hps_in = null; hps_in = null;
            HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);

            hwpMetatagViewCli.InvokeToNative("GetCurrentMetatagInstID", ref hps_in, ref hps_out);
            if (hps_out.ItemExist(ID.Result_1))
                InstID = (uint)hps_out.GetUInt(ID.Result_1);

            hps_out.Dispose();
            hps_out = null;

            return InstID;
        }

        /// <summary>
        /// Same query shape as above, but Index is passed under the METATAG_INSTID property, and
        /// the native side decides what it selects.
        /// </summary>
        private uint GetCurrentMetatagParaInstID(int Index)
        {
            uint InstID = 0;

            HncParameterSet hps_in = new HncParameterSet(ID.ArgsSet);
            HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);

            hps_in.SetUInt(ID.Arg_1, (int)HwpCommon.CommProp.METATAG_INSTID, Index);

            hwpMetatagViewCli.InvokeToNative("GetCurrentMetatagParaInstID", ref hps_in, ref hps_out);
            if (hps_out.ItemExist(ID.Result_1))
                InstID = (uint)hps_out.GetUInt(ID.Result_1);

            hps_out.Dispose();
            hps_out = null;

            return InstID;
        }


        private void EditButton_Commanding(object sender, EventArgs e)
        {
            CreateTagNameEditBox();
        }
        private void DeleteButton_Commanding(object sender, EventArgs e)
        {
            DeleteMetatag();
        }

        /// <summary>
        /// Right-click first acts like a click, which moves the caret and updates the buttons. Then
        /// it picks the context menu by tag type: document tags get one menu and every other type
        /// gets another.
        /// </summary>
        private void metatagView_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            var indexes = metatagView.SelectedIndexes as IList<int>;
            if (indexes.Count == 0)
            {
#pragma warning disable CS0618 // 'Framework.InfoMessageUsingKey(string)' is obsolete: 'Please use the command framework.'
                HwpApp.Framework.InfoMessageUsingKey("IDS_MetaTag_ERROR_NOSELECT");
#pragma warning restore CS0618 // 'Framework.InfoMessageUsingKey(string)' is obsolete: 'Please use the command framework.'
                return;
            }

            OnItemClicked();

            // The right-clicked row is remembered for the next rebuild together with the scroll
            // offset.
            int bookMarkIndex = m_PrevIndex = indexes[0];
            PrevScrollViewVerticalOffset = metatagView.ScrollViewVerticalOffset;

            if ((metatagView.dataTable.Rows[bookMarkIndex][(int)HeaderTitle.METATAG_INFO] as MetaTagInfoCli).GetTagType() == Engine.StringManager.GetString("IDS_MetaTag_Document", false))
                HwpApp.Framework.PopupMenu((int)MAIN.CXMENU_METATAG);//문서
            else
                HwpApp.Framework.PopupMenu((int)MAIN.CXMENU_METATAG_EXCEPT_DOC);//문서 외
        }

        /// <summary>
        /// Double-click opens the rename editor on the clicked row unless the document is read-only
        /// or an edit is already open.
        /// </summary>
        private void OnDbClicked(object sender, EventArgs e)
        {
            if (isReadOnly)
                return;
            if (isEditing)
                return;

            OnItemClicked();
            CreateTagNameEditBox();
        }

        /// <summary>
        /// Delete and Enter are marked handled so the list does not process them as well. Escape
        /// returns focus to the main view and is not marked handled.
        /// </summary>
        private void OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                this.DeleteButton_Commanding(null, null);
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Return)
            {
                CreateTagNameEditBox();
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Escape)
            {
                HwpFrameManager.Instance.Current.SetFocusMainView();
            }
        }

        /// <summary>
        /// The first display refreshes the same way as a caret move.
        /// </summary>
        private void OnLoaded(object sender, EventArgs e)
        {
            this.Update((int)UpdateFlag.CurrentCursor);
        }

        #endregion

        #region UpdateUI

        /// <summary>
        /// 타당성 검사 후 call SetVisualControlState대신 대체할 override 함수
        /// </summary>
        /// <param name="flag"></param>
        public override void Update(int flag)
        {
            // Nothing refreshes while the panel is hidden.
            if (this.Visibility != AttrType.Visibility.Visible)
                return;

            // Only the first matching branch runs. A caret move calls OnUpdateUI, which still
            // honours a pending skip. A data change forces a rebuild. A selection or type change
            // refreshes only the content texts.
            if (Updater.UpdateFlag.IsContainExceptAll(flag, (int)UpdateFlag.CurrentCursor))
                OnUpdateUI();
            else if (Updater.UpdateFlag.IsContainExceptAll(flag, (int)UpdateFlag.DataModified))
            {
                bUpdateTree = true;
                OnUpdateUI();
            }
            // 선택영역에 대한 스트링 업데이트 요청 추가
            else if (Updater.UpdateFlag.IsContainExceptAll(flag, (int)(UpdateFlag.DocTypeChange | UpdateFlag.Select | UpdateFlag.SelectableStatus)))
                UpdateTreeString();

            // A document switch always forces a rebuild and records the new id. DocId starts at
            // -1, so the first update rebuilds.
            int nId = Frame.GetActiveDocument().GetId();
            if (DocId != nId)
            {
                bUpdateTree = true;
                OnUpdateUI();
                DocId = nId;
            }
            else if (Updater.UpdateFlag.IsContainExceptAll(flag, (int)UpdateFlag.DocTypeChange))
            {
                bUpdateTree = true;
                OnUpdateUI();
            }

            // Caret placement for an editor created earlier happens here, once it is visible.
            if (UpdateCurrentEditTagName)
            {
                if (CurrentEditTagName != null && CurrentEditTagName.IsVisible)
                    CurrentEditTagName.Select(CurrentEditTagName.Text.Length, 0);

                UpdateCurrentEditTagName = false;
            }


            // A bookmark selection change stops here, leaving the Add button, the combo and the
            // base update untouched.
            if (Updater.UpdateFlag.IsContainExceptAll(flag, (int)UpdateFlag.BookMarkSelChange))
            {
                return;
            }

            SetEnabledAddButton();
            AddCombo.IsEnabled = !isReadOnly;
            base.Update(flag);
        }

        /// <summary>
        /// Add is enabled only for a writable document and when the native query returns true.
        /// </summary>
        public void SetEnabledAddButton()
        {
            HncParameterSet hps_a = null;
            HncParameterSet hps_b = null;

            AddButton.IsEnabled = !isReadOnly && hwpMetatagViewCli.InvokeToNative("IsEnabledAddMetatag", ref hps_a, ref hps_b);
        }

        // PhaseStandby이벤트에서 호출
        public void UpdateTreeString()
        {
            // Refreshes only the CONTENT column. It sends every row's instance id in one native
            // call, with 0 for a row without tag info, and gets back a count and matching arrays
            // of ids and texts.
            HncParameterSet arg = new HncParameterSet(ID.ArgsSet);
            HncParameterSet res = new HncParameterSet(ID.ResultSet);

            HncParameterArray array = new HncParameterArray(metatagView.RowCount);
            for (int i = 0; i < metatagView.RowCount; i++)
            {
                MetaTagInfoCli meta = metatagView.dataTable.Rows[i][(int)HeaderTitle.METATAG_INFO] as MetaTagInfoCli;
                if (meta != null)
                    array.SetUInt(i, (int)HwpCommon.CommProp.METATAG_INSTID, (int)meta.GetInstID());
                else
                    array.SetUInt(i, (int)HwpCommon.CommProp.METATAG_INSTID, 0);
            }
            arg.SetItemArray(ID.Arg_1, array);
            if (hwpMetatagViewCli.InvokeToNative("GetAllMetatagContentTexts", ref arg, ref res))
            {
                int count = (int)res.GetUInt(ID.Result_1);
                HncParameterArray ids = res.GetItemArray(ID.Result_2);
                HncParameterArray contents = res.GetItemArray(ID.Result_3);
                // Each row takes the text of a matching id with non-empty content. When none
                // matches, it falls back to the tag type for non-cell tags and to empty for cell
                // tags, the same rule used at load.
                for (int i = 0; i < metatagView.RowCount; i++)
                {
                    bool bSet = false;
                    MetaTagInfoCli meta = metatagView.GetItem(i, (int)HeaderTitle.METATAG_INFO) as MetaTagInfoCli;
                    if (meta != null)
                    {
                        for (int j = 0; j < count; j++)
                        {
                            // The inner loop does not stop at a match, so the last matching entry
                            // wins.
                            if (meta.GetInstID() == ids.GetUInt(j)
                                && contents.GetString(j).Length > 0)
                            {
                                metatagView.SetItem(contents.GetString(j), i, (int)HeaderTitle.CONTENT);
                                bSet = true;
                            }
                        }
                    }
                    if (!bSet)
                    {
                        string strContentText = "";
                        if ((meta.GetTagType() != Engine.StringManager.GetString("IDS_MetaTag_Cell", false)))
                            strContentText = meta.GetTagType();
                        else
                            strContentText = "";

                        metatagView.SetItem(strContentText, i, (int)HeaderTitle.CONTENT);
                    }
                }
            }
            arg.Dispose(); arg = null;
            res.Dispose(); res = null;
            array.Dispose(); array = null;
        }

        /// <summary>
        /// The event lock is held while the tree rebuilds and is then restored to its earlier value
        /// rather than forced off.
        /// </summary>
        public void OnUpdateUI()
        {
            bool bLock = metatagView.IsEventLock;
            metatagView.IsEventLock = true;
            UpdateTree();

            metatagView.IsEventLock = bLock;
        }
        /// <summary>
        /// Replaces the editor in its row with a new label whose caption is the given name after
        /// native validation. NAME_SORT is updated too, so sorting follows the new name. The row
        /// comes from the editor's Id. The editing flag is always cleared and the buttons
        /// re-checked, even when no editor is open.
        /// </summary>
        private void CloseTagNameEditBox(string strTagName)
        {
            if (CurrentEditTagName != null && metatagView.dataTable.Rows.Count > 0)
            {
                int nIndex = int.Parse(CurrentEditTagName.Id);
                if (nIndex >= 0)
                {
                    var widget = Label.Create(Engine);
                    widget.Width = -2;
                    widget.Height = -2;
                    widget.Caption = ValidateMetatagName(strTagName);
                    widget.Id = nIndex.ToString();
                    metatagView.dataTable.Rows[nIndex][(int)HeaderTitle.NAME] = widget.GetNativeImpl();
                    metatagView.dataTable.Rows[nIndex][(int)HeaderTitle.NAME_SORT] = widget.Caption;
                }
                // The handlers are unhooked before disposal so a later focus loss cannot save
                // through a closed editor.
                CurrentEditTagName.LostFocus -= new RoutedEventHandler(EditTagName_LostFocus);
                CurrentEditTagName.KeyDown -= new KeyEventHandler(EditTagName_KeyDown);
                CurrentEditTagName.Dispose();
                CurrentEditTagName = null;
            }
            isEditing = false;
            EnabledEditAndDeleteBtn();
            return;
        }
        /// <summary>
        /// Validates the edited name, then runs the document or ordinary modify action for the
        /// row's tag, with the name and instance id as arguments. An unchanged name counts as
        /// success without running any action. On success the name goes to the recent history, the
        /// used-in-document entry at that row is replaced, and the next rebuild is skipped. A false
        /// result keeps the editor open.
        /// </summary>
        private bool SaveTagNameEditBox(object sender)
        {
            bool bRes = false;

            Edit editBox = sender as Edit;
            if (editBox == null)
                return false;

            if (metatagView.dataTable.Rows.Count == 0)
                return false;

            if (!IsValidateTagname(editBox.Text))
                return false;

            string strTagName = ValidateMetatagName(editBox.Text);

            int nIndex = int.Parse(editBox.Id);
            // Remembered so a rebuild triggered by the action reselects this row and its scroll
            // position.
            m_PrevIndex = nIndex;
            PrevScrollViewVerticalOffset = metatagView.ScrollViewVerticalOffset;
            HwpAction a = new HwpAction(HwpActionManager.GetInstance());
            HwpActionContext ctx;

            MetaTagInfoCli inst = metatagView.dataTable.Rows[nIndex][(int)HeaderTitle.METATAG_INFO] as MetaTagInfoCli;
            if (inst == null)
                return false;

            // Document tags use their own modify action; every other type uses the general one.
            if (inst.GetTagType() == Engine.StringManager.GetString("IDS_MetaTag_Document", false))
                ctx = new HwpActionContext((int)ActionDef.ACT_MODIFY_METATAG_DOC);
            else
                ctx = new HwpActionContext((int)ActionDef.ACT_MODIFY_METATAG);

            HwpActionManager.GetInstance().CreateAction(a, ctx);

            if (a != null)
            {
                if (strTagName == PrevEditMetatagText)
                {
                    bRes = true;
                }
                else
                {
                    HncParameterSet hps = new HncParameterSet(a.GetSetId());

                    if (hps != null)
                    {
                        hps.SetString((int)CommDefine.Arg_2, strTagName);
                        hps.SetUInt((int)CommDefine.Arg_3, (int)HwpCommon.CommProp.METATAG_INSTID, (int)inst.GetInstID());

                        bRes = a.Execute(ctx, hps);
                    }

                    hps.Dispose(); hps = null;
                }
            }
            a.Dispose();
            ctx.Dispose();

            if (bRes)
            {
                InsertRecentList(strTagName);
                SerializeAddKeywords(true);//Non-setvalide
                // The entry is replaced only when the list is long enough to hold that index.
                if (listUsedInDoc.Count > nIndex)
                    listUsedInDoc[nIndex] = strTagName;

                bUpdateTree = false;
            }

            return bRes;
        }
        /// <summary>
        /// Enter moves focus to the list, and the editor's lost-focus handler then saves. Escape
        /// restores the starting name and unhooks the editor before focus moves, so nothing is
        /// saved.
        /// </summary>
        private void EditTagName_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                metatagView.Focus();
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                CloseTagNameEditBox(PrevEditMetatagText);
                metatagView.Focus();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Selects the row whose instance id matches the metatag at the caret. The enumerator is
        /// walked to find the id among the document's tags, but the row index comes from
        /// GetListViewIndex, which searches the table, since sorting reorders rows.
        /// </summary>
        private void SelectedCurrentMetatag()
        {
            // 현재 캐럿의 메타태그 inst id 가져옴
            uint inst = GetCurrentMetatagInstID();
            if (inst == 0)
                return;

            if (!hwpMetatagViewCli.InitMetaTag())
                return;

            string text = string.Empty;
            int index = 0;

            // 현재 메타태그 리스트 돌면서 inst id가 일치할 경우 SelectedIndex를 설정한다.
            while (true)
            {
                MetaTagInfoCli metainfo = new MetaTagInfoCli();
                if (!hwpMetatagViewCli.NextMetaTagString(ref text, metainfo))
                    break;

                if (metainfo.GetInstID() == inst)
                {
                    metatagView.SelectedIndex = GetListViewIndex(inst);
                }

                ++index;
            }
        }
        /// <summary>
        /// Same as the method above, but the id comes from GetCurrentMetatagParaInstID(Index), and
        /// the caret is also moved to the found row.
        /// </summary>
        private void SelectedCurrentMetatag(int Index)
        {
            // 현재 캐럿의 메타태그 inst id 가져옴
            uint inst = GetCurrentMetatagParaInstID(Index);
            if (inst == 0)
                return;

            if (!hwpMetatagViewCli.InitMetaTag())
                return;

            string text = string.Empty;
            int index = 0;

            // 현재 메타태그 리스트 돌면서 inst id가 일치할 경우 SelectedIndex를 설정한다.
            while (true)
            {
                MetaTagInfoCli metainfo = new MetaTagInfoCli();
                if (!hwpMetatagViewCli.NextMetaTagString(ref text, metainfo))
                    break;

                if (metainfo.GetInstID() == inst)
                {
                    index = GetListViewIndex(inst);

                    metatagView.SelectedIndex = index;

                    MoveToMetatag(index);
                }
                ++index;
            }
        }

        /// <summary>
        /// Linear search over the table rows. It returns -1 when no row has the id, and assigning
        /// that to SelectedIndex clears the selection.
        /// </summary>
        private int GetListViewIndex(uint MetatagInstID)
        {
            for (int i = 0; i < metatagView.RowCount; ++i)
            {
                var inst = metatagView.dataTable.Rows[i][(int)HeaderTitle.METATAG_INFO] as MetaTagInfoCli;
                if (inst != null && inst.GetInstID() == MetatagInstID)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Runs the document or ordinary delete action for the selected row. On success the row and
        /// the same index of the used-in-document list are removed. Focus and selection move to the
        /// row that took its place, or to the new last row; deleting row 2 of 3 selects row 1, and
        /// deleting the only row gives -1. The next rebuild is skipped either way.
        /// </summary>
        public void DeleteMetatag()
        {
            if (isReadOnly)
                return;

            bool RetValue = false;

            var indexes = metatagView.SelectedIndexes as IList<int>;
            if (indexes.Count==0)
            {
#pragma warning disable CS0618 // 'Framework.InfoMessageUsingKey(string)' is obsolete: 'Please use the command framework.'
                HwpApp.Framework.InfoMessageUsingKey("IDS_MetaTag_ERROR_NOSELECT");
#pragma warning restore CS0618 // 'Framework.InfoMessageUsingKey(string)' is obsolete: 'Please use the command framework.'
                return;
            }
            var selIndex = indexes[0];

            // The delete action gets no tag argument, so the caret is moved to the tag first.
            MoveToMetatag(selIndex);
            m_PrevIndex = selIndex;
            PrevScrollViewVerticalOffset = metatagView.ScrollViewVerticalOffset;
            HwpAction a = new HwpAction(HwpActionManager.GetInstance());
            HwpActionContext ctx;

            MetaTagInfoCli inst = metatagView.dataTable.Rows[selIndex][(int)HeaderTitle.METATAG_INFO] as MetaTagInfoCli;
            if (inst == null)
                return;

            if (inst.GetTagType() == Engine.StringManager.GetString("IDS_MetaTag_Document", false))
                ctx = new HwpActionContext((int)ActionDef.ACT_DELETE_METATAG_DOC);
            else
                ctx = new HwpActionContext((int)ActionDef.ACT_DELETE_METATAG);

            HwpActionManager.GetInstance().CreateAction(a, ctx);

            if (a != null)
            {
                HncParameterSet hps = new HncParameterSet(a.GetSetId());

                if (hps != null)
                {
                    RetValue = a.Execute(ctx, hps);
                }

                hps.Dispose(); hps = null;
            }

            a.Dispose();
            ctx.Dispose();

            metatagView.Focus();

            if (RetValue)
            { // 한번에 UI갱신해도 된다.
                metatagView.RemoveRow(selIndex);
                listUsedInDoc.RemoveAt(selIndex);

                // Math.Min clamps the index to the new last row after the removal.
                metatagView.SetItemFocus(Math.Min(selIndex, metatagView.RowCount - 1));
                metatagView.SelectedIndex = Math.Min(selIndex, metatagView.RowCount - 1);
            }

            bUpdateTree = false;

            // 표 선택되어 있는 상태에서 메타태그 항목을 삭제할 경우 삭제 버튼 비활성화     
            EnabledEditAndDeleteBtn();

        }

        /// <summary>
        /// Swaps the NAME cell's label for an edit box limited to 255 characters. The starting name
        /// is kept for cancel, and the row index is stored in the editor's Id for save and close.
        /// The label is disposed and a right-workspace frame update is requested. The next Update
        /// places the caret through UpdateCurrentEditTagName.
        /// </summary>
        public void CreateTagNameEditBox()
        {
            if (isReadOnly)
                return;
            if (isEditing)
                return;

            var indexes = metatagView.SelectedIndexes as IList<int>;
            if (indexes == null || indexes.Count == 0)
                return;

            var selIndex = indexes[0];

            // A row whose NAME cell is not a label, such as one already being edited, is left
            // alone.
            var label = metatagView.dataTable.Rows[selIndex][(int)HeaderTitle.NAME] as LabelImpl;  // 데이터 테이블에서 label을 꺼낸다.
            if (label == null)
                return;

            CurrentEditTagName = Edit.Create(Engine);
            CurrentEditTagName.Width = -2;
            CurrentEditTagName.Height = -2;
            CurrentEditTagName.Text = label.Caption;
            PrevEditMetatagText = label.Caption;
            CurrentEditTagName.Id = selIndex.ToString();

            CurrentEditTagName.MaxLength = 255;

            CurrentEditTagName.LostFocus += new RoutedEventHandler(EditTagName_LostFocus);
            CurrentEditTagName.KeyDown += new KeyEventHandler(EditTagName_KeyDown);
            metatagView.dataTable.Rows[selIndex][(int)HeaderTitle.NAME] = CurrentEditTagName.GetNativeImpl();


            label.Dispose(); label = null;

            Frame.FrameWindow.Update((int)UpdateFlag.FrameRightWS);

            isEditing = true;
            EnabledEditAndDeleteBtn();


            UpdateCurrentEditTagName = true;
        }
        /// <summary>
        /// A failed save leaves the editor in place and re-arms caret placement for the next
        /// update.
        /// </summary>
        private void EditTagName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (!SaveTagNameEditBox(sender))
            {
                UpdateCurrentEditTagName = true;
                return;
            }

            CloseTagNameEditBox(CurrentEditTagName.Text);
        }

        /// <summary>
        /// Rebuilds the list from the document. It resets the state, builds an empty table, fills
        /// it from the native enumerator, hands it to the view and restores the earlier selection.
        /// A cleared bUpdateTree skips exactly one rebuild and re-arms it.
        /// </summary>
        private void UpdateTree()
        {
            if (!bUpdateTree) // AutoMetaTag함수호출하는부분을 addCommanding, Deletecommanding에서 한번 더 호출해야한다(코어수정 하지않고 현재는 해결불가)
            {
                bUpdateTree = true;
                return;
            }

            if (metatagView == null)
                return;

            InitMetaTagWSData();

            var data = CreateDataTable();
            AddRows_UpdateData(data);
            SetViewDataTable(data);
            ReturnToPrevIndex();

            data.Dispose();
        }

        /// <summary>
        /// Builds Count (6) columns named by HeaderTitleString. NAME holds a widget and
        /// METATAG_INFO the native info object. SORT is an int so it orders numerically, with 10
        /// after 9. The other columns take DataColumn's default string type.
        /// </summary>
        private DataTable CreateDataTable()
        {
            DataTable data = new DataTable();
            for (int i = 0; i < (int)HeaderTitle.Count; ++i)
            {
                if (i == (int)HeaderTitle.NAME)
                    data.Columns.Add(new DataColumn(HeaderTitleString[i], typeof(FrameworkElement)));
                else if (i == (int)HeaderTitle.METATAG_INFO)
                    data.Columns.Add(new DataColumn(HeaderTitleString[i], typeof(MetaTagInfoCli)));
                else if (i == (int)HeaderTitle.SORT)
                    data.Columns.Add(new DataColumn(HeaderTitleString[i], System.Type.GetType("System.Int32")));
                else
                    data.Columns.Add(new DataColumn(HeaderTitleString[i]));
            }
            return data;
        }
        /// <summary>
        /// Adds rows in enumeration order and skips tags with an empty name. The index used as
        /// widget Id and SORT value counts only added rows, so a named, an unnamed and a named tag
        /// give rows 0 and 1. Each added name also goes to listUsedInDoc.
        /// </summary>
        private void AddRows_UpdateData(DataTable data)
        {
            if (!hwpMetatagViewCli.InitMetaTag())
                return;

            string text = string.Empty;
            int index = 0;

            while (true)
            {
                var info = new MetaTagInfoCli();
                if (!hwpMetatagViewCli.NextMetaTagString(ref text, info))
                    break;

                if (text != string.Empty)
                {
                    listUsedInDoc.Add(text);

                    var widget = Label.Create(Engine);
                    widget.Width = -2;
                    widget.Height = -2;
                    widget.Caption = text;

                    widget.Id = index.ToString();

                    HncParameterSet hps_in = new HncParameterSet(ID.ArgsSet);
                    HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);

                    hps_in.SetUInt(ID.Arg_1, (int)HwpCommon.CommProp.METATAG_INSTID, (int)info.GetInstID());
                    hwpMetatagViewCli.InvokeToNative("GetMetatagContentText", ref hps_in, ref hps_out);
                    string strContentText = "";

                    if (hps_out.ItemExist(ID.Result_1))
                        strContentText = hps_out.GetString(ID.Result_1);
                    else
                    if (info.GetTagType() != Engine.StringManager.GetString("IDS_MetaTag_Cell", false))
                        strContentText = info.GetTagType();
                    else
                        strContentText = "";

                    // Values follow the column order of CreateDataTable.
                    data.Rows.Add(widget.GetNativeImpl(), info.GetTagType(), strContentText, info, text, index);
                    ++index;

                    hps_in.Dispose(); hps_in = null;
                    hps_out.Dispose(); hps_out = null;
                }
            }
        }
        /// <summary>
        /// The view is cleared before the new table is assigned.
        /// </summary>
        private void SetViewDataTable(DataTable data)
        {
            metatagView.Clear();
            metatagView.dataTable = data;
        }
        /// <summary>
        /// Restores the remembered selection and scroll offset, clamping an index past the end to
        /// the last row, so 5 with 3 rows becomes 2. With no rows or nothing remembered, it clears
        /// the selection and scroll memory and disables Edit and Delete.
        /// </summary>
        private void ReturnToPrevIndex()
        {
            if (metatagView.RowCount > 0 && m_PrevIndex >= 0) // 새로만든 리스트가 이전 인덱스보다 작을 경우 설정
            {
                if (m_PrevIndex >= metatagView.RowCount)
                    m_PrevIndex = Math.Max(0, metatagView.RowCount - 1);
                metatagView.SelectedIndex = m_PrevIndex;
                metatagView.ScrollViewVerticalOffset = PrevScrollViewVerticalOffset;
            }
            else
            {
                metatagView.SelectedIndex = -1;
                m_PrevIndex = -1;
                PrevScrollViewVerticalOffset = 0;

                EditButton.IsEnabled = false;
                DeleteButton.IsEnabled = false;
            }
        }
        /// <summary>
        /// Moves the document caret to the row's tag through native code and remembers the row for
        /// the next restore. A negative index does nothing and returns false.
        /// </summary>
        private bool MoveToMetatag(int nIndex)
        {
            if (nIndex >= 0)
            {
                MetaTagInfoCli inst = metatagView.dataTable.Rows[nIndex][(int)HeaderTitle.METATAG_INFO] as MetaTagInfoCli;
                HncParameterSet hps_in = new HncParameterSet(ID.ArgsSet);
                HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);
                hps_in.SetUInt(ID.Arg_1, (int)HwpCommon.CommProp.METATAG_INSTID, (int)inst.GetInstID());
                bool ret = hwpMetatagViewCli.InvokeToNative("MoveToMetatag", ref hps_in, ref hps_out);
                m_PrevIndex = nIndex;

                hps_in.Dispose(); hps_in = null;
                hps_out.Dispose(); hps_out = null;
                return ret;
            }
            return false;
        }
        /// <summary>
        /// Returns the name the native validation gives back, or an empty string when it returns
        /// nothing. Callers treat an empty result as not storable.
        /// </summary>
        private string ValidateMetatagName(string strTagName)
        {
            string strRet = string.Empty;
            HncParameterSet hps_in = new HncParameterSet(ID.ArgsSet);
            HncParameterSet hps_out = new HncParameterSet(ID.ResultSet);
            hps_in.SetString(ID.Arg_1, strTagName);
            hwpMetatagViewCli.InvokeToNative("ValidateMetatagName", ref hps_in, ref hps_out);
            if (hps_out.ItemExist(ID.Result_1))
                strRet = hps_out.GetString(ID.Result_1);

            hps_in.Dispose(); hps_in = null;
            hps_out.Dispose(); hps_out = null;
            return strRet;
        }

        /// <summary>
        /// Adds to the front without removing earlier copies, so a repeated name appears more than
        /// once.
        /// </summary>
        private void InsertRecentList(string strTag)
        {
            string strValidTag = ValidateMetatagName(strTag);
            if (strValidTag != string.Empty)
                listRecent.Insert(0, strValidTag);
        }

        /// <summary>
        /// Inserts at the row's index when the list is long enough, which includes inserting at the
        /// end, and appends otherwise. Names that validate to empty are not stored.
        /// </summary>
        private void InsertUsedInDocList(int nIndex, string strTag)
        {
            if (ValidateMetatagName(strTag) != string.Empty)
            {
                if (listUsedInDoc.Count >= nIndex)
                    listUsedInDoc.Insert(nIndex, strTag);
                else
                    listUsedInDoc.Add(strTag);
            }
        }

        /// <summary>
        /// With save, the stored history is replaced by listRecent in order. Otherwise listRecent
        /// is discarded and reloaded from the store.
        /// </summary>
        private void SerializeAddKeywords(bool save)
        {
            if (save)
            {
                Engine.RecentManager.RemoveHistory("Metatag", "TagInfo");
                for (int i = 0; i < listRecent.Count; ++i)
                {
                    Engine.RecentManager.AddHistory("Metatag", "TagInfo", "TagName", listRecent.ToArray()[i]);
                }
            }
            else
            {
                var cachedItems = Engine.RecentManager.GetSearchHistory("Metatag", "TagInfo", "TagName");
                listRecent.Clear();
                for (int i = 0; i < cachedItems.Count; ++i)
                {
                    listRecent.Add(cachedItems.ToArray()[i]);
                }
            }
        }

        #endregion
    }
}
