/*
 * Keeps the state of a metatag list panel in the workspace: a list view filled from a native
 * metatag client, a combo and three buttons to add, rename and delete tags, and the sort and edit
 * flags used by the tree code. The constructor only hooks Initialized and Loaded. On Initialized
 * the controls are found and wired, the recent-name history is loaded and the per-document data is
 * reset, in that order. Dispose unhooks the control events, disposes the controls and then the
 * native client, and runs only once.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using System.Windows;
using System.Windows.Input;
using HncParameterSetModule;
using HwpEngineWrapper;
using Hnc.Controls.Views;
using System;
using System.Data;
using Hnc.Foundation.Interface;
using System.Collections.Generic;
using System.Windows.Media.Animation;

namespace Hwp
{
    public partial class MetaTagWS : WorkspaceItem
    {
        #region 멤버변수
        /// <summary>
        /// Sort state of one column. Each header click moves the column from NONE to DESC, from
        /// DESC to ASC, and from ASC back to NONE.
        /// </summary>
        private enum Sort
        {
            NONE = 0,
            ASC,
            DESC,
        };

        /// <summary>
        /// Column positions shared by the data table, the row values and HeaderTitleString. Only
        /// NAME, TYPE and CONTENT (0 to 2) can be sorted. METATAG_INFO reuses the value 3 of
        /// SortCount, so loops bounded by SortCount never reach it. NAME_SORT keeps the plain name
        /// because the NAME cell holds a widget. SORT keeps each row's load position, and Count (6)
        /// is how many columns are built.
        /// </summary>
        private enum HeaderTitle
        {
            NAME = 0,
            TYPE,
            CONTENT,
            SortCount,
            METATAG_INFO = SortCount,
            NAME_SORT,      //SortCount를 기준으로 sorting할 header가 추가될경우 define해서 사용하는것 보다 enum을 사용하는게 거의 유일한 방법입니다.
            SORT,
            Count,
        };

        /// <summary>
        /// Result of the native name check, cast straight from an unsigned value, so each member's
        /// position is its code: FAIL is 0, SUCCESS is 1, and so on. Only SUCCESS accepts a name.
        /// </summary>
        private enum metatagErrorMsg
        {
            METATAGNAME_FAIL,
            METATAGNAME_SUCCESS,
            METATAGNAME_MAXSIZE,
            METATAGNAME_NOTINPUT,
            METATAGNAME_NOCHAR,
            METATAGNAME_OVERLAP
        };

        /// <summary>
        /// Keys for native parameter sets. ArgsSet and ResultSet pick the set, and the other
        /// constants pick items inside it.
        /// </summary>
        private class ID
        {
            public const int ArgsSet = 1;
            public const int ResultSet = 2;


            public const int Arg_1 = 1;
            public const int Arg_2 = 1;


            public const int Result_1 = 1;
            public const int Result_2 = 2;
            public const int Result_3 = 3;
        };

        private HwpFrame Frame
        {
            get;
            set;
        }
        /// <summary>
        /// Its dataTable rows are read and written by row index in every operation.
        /// </summary>
        private ListView metatagView = null;
        /// <summary>
        /// Native bridge used for tag enumeration and named queries. It is created in
        /// InitMetaTagWSUI and disposed with the panel.
        /// </summary>
        private HwpMetatagCli hwpMetatagViewCli = null;

        /// <summary>
        /// Indexed by HeaderTitle. The same strings serve as the data table column names, as the
        /// header binding names matched on a click, and as the column names in DataView sort
        /// expressions.
        /// </summary>
        private string[] HeaderTitleString = { "{IDS_MetaTag_Name}" , "{IDS_MetaTag_Type}", "{IDS_MetaTag_Content}", "{IDS_MetaTag_METATAG_INFO}", "{IDS_MetaTag_NAME_SORT}", "{IDS_MetaTag_SORT}" };
        /// <summary>
        /// One status per sortable column. A sort resets every column except the clicked one to
        /// NONE.
        /// </summary>
        private Sort[] SortStatus = new Sort[(int)HeaderTitle.SortCount] { Sort.NONE, Sort.NONE, Sort.NONE };
        /// <summary>
        /// Edit box that sits in the NAME cell while a tag is renamed. CreateTagNameEditBox sets it
        /// and CloseTagNameEditBox clears it.
        /// </summary>
        private Edit CurrentEditTagName = null;

        /// <summary>
        /// Row to reselect after a rebuild; -1 means there is no selection to restore.
        /// </summary>
        private int m_PrevIndex = -1;	//Insert시 이전 index


        //버튼 : Add, Edit, Delete
        private int DocId = -1;
        /// <summary>
        /// When false, the next UpdateTree returns without rebuilding and sets this back to true.
        /// This lets rows patched after this panel's own add, rename or delete survive one refresh.
        /// </summary>
        private bool bUpdateTree = true;

        private Button AddButton = null;
        private Button EditButton = null;
        private Button DeleteButton = null;

        private Combo AddCombo = null;
        /// <summary>
        /// Recent names, newest first, mirrored to the recent-history store. The add dropdown shows
        /// the first 10.
        /// </summary>
        private List<string> listRecent = new List<string>();
        private List<string> listUsedInDoc = new List<string>();    // 추가된 태그 순서가 변경되지 않도록 문서에서 읽어들여서 바로 넣어주는 list

        /// <summary>
        /// Name the editor started with. It is restored when an edit is cancelled and compared on
        /// save, so an unchanged name runs no action.
        /// </summary>
        private string PrevEditMetatagText = null;

        private double PrevScrollViewVerticalOffset = 0; // 이 메타태그 리스트가 2개가 보여질 수 있다.(메인윈도우의 메타태그리스트, 문서다른이름으로 저장창의 메타태그리스트)

        private bool isEditing = false; // 태그이름 편집 여부
        private bool isReadOnly = false; // 읽기전용 문서 여부

        /// <summary>
        /// Asks the next Update to move the editor caret to the end of its text once the editor is
        /// visible.
        /// </summary>
        private bool UpdateCurrentEditTagName = false;

        private bool disposed = false;

        #endregion

        #region 생성자, 초기화

        /// <summary>
        /// Only lifecycle events are hooked here; the controls are looked up in OnInitialized.
        /// </summary>
        public MetaTagWS()
            : base(HwpApp.ControlEngine)
        {
            Initialized += new EventHandler(OnInitialized);
            Loaded += new EventHandler(OnLoaded);
        }

        /// <summary>
        /// With async set, the call is reposted to the dispatcher at Loaded priority and returns at
        /// once. The posted call places the caret after the last character and focuses the combo.
        /// </summary>
        public void FocusAddCombo(bool async = true)
        {
            if (async)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => FocusAddCombo(false)), System.Windows.Threading.DispatcherPriority.Loaded);
                return;
            }

            AddCombo.Select(AddCombo.Text.Length, 0);
            AddCombo.Focus();
        }

        /// <summary>
        /// Deferred the same way as FocusAddCombo. It selects the row of the metatag at the caret,
        /// then opens the rename editor on that row.
        /// </summary>
        public void FocusModifyTag(bool async = true)
        {
            if (async)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => FocusModifyTag(false)), System.Windows.Threading.DispatcherPriority.Loaded);
                return;
            }

            SelectedCurrentMetatag();
            CreateTagNameEditBox();
        }

        /// <summary>
        /// Like FocusModifyTag, but the tag comes from the given index, and the caret is also moved
        /// to the selected row.
        /// </summary>
        public void FocusModifyTagPara(int nIndex, bool async = true)
        {
            if (async)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => FocusModifyTagPara(nIndex, false)), System.Windows.Threading.DispatcherPriority.Loaded);
                return;
            }

            SelectedCurrentMetatag(nIndex);
            CreateTagNameEditBox();
        }

        /// <summary>
        /// The disposed flag makes the cleanup run only once. Events are removed before the native
        /// client is disposed, and the base class runs last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                UnregisterEvent();

                if (null != hwpMetatagViewCli)
                {
                    hwpMetatagViewCli.Dispose();
                    hwpMetatagViewCli = null;
                }

                Frame = null;
            }

            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Removing a handler through a new delegate to the same method works because delegates
        /// compare by target and method. The Add combo and the buttons are also disposed and set to
        /// null here.
        /// </summary>
        protected void UnregisterEvent()
        {
            if (null != metatagView)
            {
                metatagView.Commanding -= new EventHandler(MetatagView_ItemClicked);
                metatagView.ItemClicked -= new RoutedEventHandler(MetatagView_ItemClicked); //for Framework의 Split(ex: 키보드 윗키, 아래키)//마우스 하이라이트와 무관
                metatagView.MouseRightButtonUp -= new MouseButtonEventHandler(metatagView_MouseRightButtonUp);
                metatagView.ItemDbClicked -= new RoutedEventHandler(OnDbClicked);
                metatagView.KeyDown -= new KeyEventHandler(OnKeyDown);

                metatagView.HeaderClicked -= new RoutedEventHandler(MetatagView_HeaderClicked);
            }

            if (null != AddCombo)
            {
                AddCombo.DropDownOpened -= new EventHandler(OnAddComboDropDownOpened);
                AddCombo.PreviewKeyDown -= new System.Windows.Input.KeyEventHandler(OnAddComboKeyDown);
                AddCombo.Dispose();
                AddCombo = null;
            }

            if (null != AddButton)
            {
                AddButton.Commanding -= new EventHandler(AddButton_Commanding);
                AddButton.Dispose();
                AddButton = null;
            }

            if (null != EditButton)
            {
                EditButton.Commanding -= new EventHandler(EditButton_Commanding);
                EditButton.Dispose();
                EditButton = null;
            }

            if (null != DeleteButton)
            {
                DeleteButton.Commanding -= new EventHandler(DeleteButton_Commanding);
                DeleteButton.Dispose();
                DeleteButton = null;
            }
        }

        /// <summary>
        /// Frame and the controls are set up first because the data reset reads Frame and
        /// metatagView. The recent history is loaded in between.
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            InitMetaTagWSUI();
            SerializeAddKeywords(false);
            InitMetaTagWSData();
        }
        #endregion
    }
}
