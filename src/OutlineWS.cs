using System;

namespace Hwp
{
    /// <summary>
    /// 개요 작업 창
    /// </summary>
    public class OutlineWS : Hnc.Controls.Views.WorkspaceItem, HwpEngineWrapper.IHwpSubViewSiteCli
    {
        #region .cts 의존적인 UI 변수
        Hnc.Controls.Widgets.TreeView outlineView;  // 트리 위젯을 포함한 사용자 컨트롤 인스턴스
        Hnc.Controls.Widgets.TreeAgent agent;       // 트리 대행자
        #endregion

        #region 프로퍼티
        /// <summary>
        /// 프레임.
        /// </summary>
        HwpFrame Frame
        {
            set;
            get;
        }

        /// <summary>
        /// 문서 컨트롤
        /// </summary>
        HwpEngineWrapper.HwpSubViewCli hwpSubViewCli;

        /// <summary>
        /// 개체가 이미 해제되었는가?
        /// </summary>
        bool disposed = false;

        /// <summary>
        /// 최근 검색한 아이템
        /// </summary>
        Hnc.Controls.Widgets.TreeViewItem cachedItem;

        /// <summary>
        /// 최근 검색한 아이템의 ID
        /// </summary>
        int cachedId;
        #endregion

        #region 생성자
        /// <summary>
        /// 생성자.
        /// </summary>
        public OutlineWS()
            : base(HwpApp.ControlEngine)
        {
            this.Initialized += new EventHandler(OnInitialized);
            this.VisibilityChanged += new EventHandler(OnVisibilityChanged);
        }
        #endregion

        #region 소멸자
        /// <summary>
        /// 소멸자.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Dispose runs only once. hwpSubViewCli is released before the frame reference is
            // dropped.
            if (this.disposed)
            {
                return ;
            }

            if (disposing)
            {
                if (null != hwpSubViewCli)
                {
                    hwpSubViewCli.Dispose();
                    hwpSubViewCli = null;
                }

                this.Frame = null;
            }
            
            base.Dispose(disposing);
            disposed = true;
        }
        #endregion

        #region 초기화
        /// <summary>
        /// 초기화
        /// </summary>
        private void OnInitialized(object sender, EventArgs e)
        {
            #region UI 바인딩
            this.Frame = HwpFrameManager.Instance.Get(this.WorkspaceManager.frameWindow);
            this.outlineView = this.Find("IDC_OutlineView", true) as Hnc.Controls.Widgets.TreeView;
            this.agent       = this.Find("IDC_OutlineViewAgent", true) as Hnc.Controls.Widgets.TreeAgent;
            #endregion

            // The arguments 2 and this pass this panel as the site that receives OnUpdateUI
            // callbacks. It must be created after the controls are found, because the
            // OnDocumentChanged call that follows can trigger updates.
            this.hwpSubViewCli = new HwpEngineWrapper.HwpSubViewCli(2, this);
            this.hwpSubViewCli.OnDocumentChanged(this.Frame.GetActiveDocument().GetHwpDocument());

            this.outlineView.SetNoList(this.Engine.StringManager.GetString("IDS_NOLIST_WS_OUTLINE"));
            this.outlineView.Commanding += new EventHandler(this.OnCommanding);
            this.agent.Commanding += new EventHandler(this.OnAgentCommanding);
        }
        #endregion

        #region 뷰의 이벤트 처리
        private void OnCommanding(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.TreeViewItem item = this.outlineView.SelectedItem;
            // The Tag is always an int id, including -1 for placeholders, so the unboxing cast
            // holds. Execute receives the outline id to jump to.
            this.hwpSubViewCli.Execute((int) item.Tag);
        }
        private void OnAgentCommanding(object sender, EventArgs e)
        {
            string str = "";
            
            // 트리 위젯의 루트 항목에서부터 현재 화면에 보이는 항목들에 대한
            // 텍스트를 모두 하나의 문자열로 연결하여 돌려 준다.
            this.outlineView.GetVisibleItemText(this.outlineView.GetRootItem(), ref str);
            
            // 연결된 문자열을 클립보드에 저장
            if (!string.IsNullOrEmpty(str))
            {
                System.Windows.Forms.Clipboard.SetText(str);
                ((Hnc.Controls.Framework) HwpApp.Framework).WarningMessageUsingKey("IDS_TREECTRL_LIST_COPIED_TO_THE_CLIPBOARD");
            }
        }
        #endregion

        #region 뷰의 가시 상태 변화
        private void OnVisibilityChanged(object sender, EventArgs e)
        {
            this.hwpSubViewCli.OnShowWindow(this.VisibilityStatus == Hnc.Controls.AttrType.Visibility.Show);
        }
        #endregion

        #region 문서 컨트롤로부터 오는 응답: 문서가 업데이트 되었을 때
        public override void Update(int flag)
        {
            // Updates are ignored while the panel is hidden. OnShowWindow informs the engine when
            // visibility changes.
            if (this.Visibility != Hnc.Controls.AttrType.Visibility.Show)
                return;

            // Flag 1 means the active document itself changed, so the sub-view is rebound and the
            // base update is skipped.
            if (Updater.UpdateFlag.IsContainExceptAll(flag, 1))
            {
                this.hwpSubViewCli.OnDocumentChanged(this.Frame.GetActiveDocument().GetHwpDocument());
                return;
            }

            base.Update(flag);
        }
        #endregion

        #region 문서 컨트롤로부터 오는 응답: 문서가 업데이트 되었을 때
        /// <summary>
        ///  문서 컨트롤에서 모델을 업데이트한 후 그 결과 값을 프리젠테이션 계층에 전달하는 함수
        /// </summary>
        /// <param name="code">문서 컨트롤에서 모델 업데이트 조건</param>
        public void OnUpdateUI(int code)
        {
            // Events are locked so that SelectItem and the caption changes below do not raise
            // Commanding and send a jump back to the document. The previous lock state is restored
            // afterwards, so nested calls keep the outer lock.
            bool oldVal = this.outlineView.IsEventLock;
            this.outlineView.IsEventLock = true;

            // Code 100 only rewrites the caption of the heading at the caret. Any code up to 101
            // other than 100 (101 and everything below it) re-syncs the tree incrementally. Any
            // code above 101 rebuilds it from scratch.
            if (code != 100)
                this.cachedItem = null;

            if (code == 100)
            {
                UpdateOutlineString();
            }
            else if (code <= 101)
            {
                UpdateTreeItem();
            }
            else
            {
                UpdateTree();
            }

            this.outlineView.IsEventLock = oldVal;
        }

        /// <summary>
        /// 모델에서 값을 가져와서 해당 아이템에 업데이트 하는 함수
        /// </summary>
        private void UpdateOutlineString()
        {
            int id = 0;
            string str = string.Empty;

            Hnc.Controls.Widgets.TreeViewItem curItem = null;
            this.hwpSubViewCli.GetCaretOutlineString(ref str, ref id);

            // 문서 편집 중 능동적으로 개요가 바뀔 때 마다 전체 아이템을 검색해서 UPDATE를 수행하기 때문에
            // 문서 편집 중 능동적으로 개요 수준이 바뀌는 것은 허용하지 않는 방식으로 구현되어 있음.
            // 만일 허용하고 싶다면 아래의 cachedItem != null && cachedId == id 부분은 제거!

            // 동일한 큰 개요에 대하여 UPDATING 을 위한 검색 유효화
            if (this.cachedItem != null && this.cachedId == id)
            {
                curItem = this.cachedItem;
            }

            // 다른 큰 개요에 대하여 처음으로 UPDATING 을 위한 검색
            else
            {
                // This is a depth-first walk over every item by Tag. Empty placeholder items carry
                // -1, so they only match if the model returns id -1.
                for (curItem = this.outlineView.GetRootItem(); curItem != null; curItem = this.outlineView.GetNextItem(curItem))
                {
                    if (((int)curItem.Tag) == id)
                    {
                        break;
                    }
                }
            }

            if (curItem != null)
            {
                curItem.Caption = str;
                this.outlineView.SelectItem(curItem);

                // 최근 검색한 아이템 정보 캐시
                this.cachedItem = curItem;
                this.cachedId = id;
            }
        }

        /// <summary>
        ///  모델에서 개요 리스트를 가져와서 UI에 업데이트하는 함수
        /// </summary>
        private void UpdateTreeItem()
        {
            IntPtr ptr = this.hwpSubViewCli.EnumOutlineString();

            string str = string.Empty;
            int level = 0;
            int curLevel = 0;
            int id = 0;
            bool isBegin = true;

            Hnc.Controls.Widgets.TreeViewItem parentItem = null;
            Hnc.Controls.Widgets.TreeViewItem curItem = null;
            Hnc.Controls.Widgets.TreeViewItem insertedItem = null;

            // Each NextOutlineString call advances ptr, and the loop ends when the model returns
            // IntPtr.Zero. level starts at 0, so a first heading at level 1 goes through the level
            // > curLevel branch.
            while (ptr != IntPtr.Zero)
            {
                curLevel = level;
                    
                this.hwpSubViewCli.NextOutlineString(ref ptr, ref str, ref level, ref id);

                // UI아이템 새로 만들어 트리에 더하거나
                if (level > curLevel)
                {
                    // 처음부터 하위 개요로 시작하면 트리 전체를 다시 만든다.
                    if (isBegin)
                    {
                        this.UpdateTree();
                        SelectCurParaItem();
                        return;
                    }

                    parentItem = curItem;

                    // This fills skipped levels. For example, going from level 1 to level 3 needs
                    // one placeholder (3 - 1 - 1 = 1). An existing first child is reused only if
                    // its Tag is 0.
                    for (int i = 0; i < level - curLevel - 1; i++)
                    {
                        parentItem = parentItem.GetChildItem();

                        if (parentItem != null && ((int)parentItem.Tag) != 0)
                        {
                            this.outlineView.RemoveItem(parentItem, true);
                            parentItem = null;
                        }

                        if (parentItem != null)
                        {
                            insertedItem = parentItem;
                        }
                        else
                        {
                            parentItem = insertedItem = this.InsertTreeEmptyItem(insertedItem, 0);
                        }
                    }

                    // parentItem can be null here if curItem was null, and GetChildItem would then
                    // throw. Reaching this branch after isBegin is cleared assumes a previous item
                    // exists.
                    parentItem = parentItem.GetChildItem();
                    if (parentItem != null && ((int)parentItem.Tag) != 0 && ((int)parentItem.Tag) == id && parentItem.Caption == str)
                    {
                        // 정확하게 일치하는 항목이 있다면 지우지 말자
                        insertedItem = curItem = parentItem;
                    }
                    else
                    {
                        // 어쨋든 없으면 지우고 추가
                        if (parentItem != null)
                        {
                            this.outlineView.RemoveItem(parentItem, true);
                        }
                        curItem = insertedItem = this.InsertTreeItem(level, str, id, insertedItem, 0);
                    }
                }
                // Else if 속성이 동일하면 그대로 기존 컨트롤에 넣는다.
                else if (level == curLevel)
                {
                    // The first same-level entry is compared against the current root item. An
                    // empty tree falls back to a full rebuild.
                    if (isBegin)
                    {
                        parentItem = this.outlineView.GetRootItem();
                        if (parentItem == null)
                        {
                            this.UpdateTree();
                            SelectCurParaItem();
                            return;
                        }
                        isBegin = false;
                    }
                    else
                    {
                        // 자식 아이템을 모두 제거하고
                        curItem.RemoveAllChildItem();

                        // 다음 아이템 반환
                        parentItem = this.outlineView.GetNextSiblingItem(curItem);
                    }

                    if (parentItem != null && ((int)parentItem.Tag) != 0 && ((int)parentItem.Tag) == id && parentItem.Caption == str)
                    {
                        // 일치하면 삭제 하지 않는다.
                        insertedItem = curItem = parentItem;
                    }
                    else
                    {
                        // 일치하지 않거나 새로 추가 해야한다면
                        // 일치하지 않을 경우.. 다른 아이템을 삭제
                        if (parentItem != null)
                        {
                            this.outlineView.RemoveItem(parentItem, true);
                        }

                        if (insertedItem == null)
                        {
                            curItem = insertedItem = this.InsertTreeItem(level, str, id, null, 0);
                        }
                        else
                        {
                            curItem = insertedItem = this.InsertTreeItem(level, str, id,
                                                                         insertedItem.GetParent(),
                                                                         this.outlineView.GetItemIndexOfSibling(insertedItem) + 1);
                        }
                    }
                }
                // 이전 레벨이 더 크면 상위레벨로 올려준다.
                else
                {
                    // Going up a level drops the current item's remaining children and trailing
                    // siblings, one level per step. For example, going from level 3 to level 1
                    // climbs twice.
                    if (curItem != null)
                    {
                        curItem.RemoveAllChildItem();
                    }
                    
                    for (int i = 0; i < (curLevel - level); i++)
                    {
                        parentItem = this.outlineView.GetNextSiblingItem(curItem);

                        while (parentItem != null)
                        {
                            this.outlineView.RemoveItem(parentItem, true);
                            parentItem = this.outlineView.GetNextSiblingItem(curItem);
                        }

                        curItem = insertedItem = insertedItem.GetParent();
                    }

                    parentItem = this.outlineView.GetNextSiblingItem(curItem);
                    if (parentItem != null && ((int)parentItem.Tag) != 0 && ((int)parentItem.Tag) == id && parentItem.Caption == str)
                    {
                        // 일치하면 삭제 하지 않는다.
                        insertedItem = curItem = parentItem;
                    }
                    else
                    {
                        // 일치하지 않거나 새로 추가 해야한다면
                        if (parentItem != null)
                        {
                            this.outlineView.RemoveItem(parentItem, true);
                        }

                        // 어쨋든 하나만 제거하니 나머지는 하위 개요 조사에 의하여 처리!
                        curItem = insertedItem = this.InsertTreeItem(level, str, id, insertedItem.GetParent(),
                                              this.outlineView.GetItemIndexOfSibling(insertedItem) + 1);
                    }
                }
            }

            // If no entry was processed, ptr started at zero and the document has no headings, so
            // the tree is cleared.
            if (isBegin)
            {
                this.outlineView.RemoveAllItem();
            }

            // 나머지 아이템 모두 제거
            if (curItem != null)
            {
                while ((parentItem = this.outlineView.GetNextItem(curItem)) != null)
                {
                    this.outlineView.RemoveItem(parentItem, true);
                }
            }

            // 개요보기 창에 현재 문단 하이라이팅
            SelectCurParaItem();
        }

        /// <summary>
        /// 모델에서 개요 리스트를 모두 가져와서 트리를 새로 만든다
        /// </summary>
        private void UpdateTree()
        {
            IntPtr ptr = this.hwpSubViewCli.EnumOutlineString();
            
            string str = string.Empty;
            int level = 0;
            int curLevel = 0;
            int id   = 0;
            bool isBegin = true;

            Hnc.Controls.Widgets.TreeViewItem insertedItem = null;

            this.outlineView.RemoveAllItem();

            // Hwp정보를 돌려준다. UI 업데이트
            for (; ptr != IntPtr.Zero; )
            {
                // ptr에서 Hwp정보로 apply 해준다.
                curLevel = level;
                this.hwpSubViewCli.NextOutlineString(ref ptr, ref str, ref level, ref id);

                // UI아이템 새로 만들어 트리에 더한다.
                if (level > curLevel)
                {
                    // 맨 처음에는 root에 붙여줌!
                    if (isBegin)
                    {
                        insertedItem = InsertTreeEmptyItem(null);
                    }

                    // 올라간 개요 수준 들이 사이에 비는건 무조껀 "(빈개요)" 들이 차지합니다.
                    for (int i = 0; i < level - curLevel - 1; i++)
                    {
                        insertedItem = InsertTreeEmptyItem(insertedItem);
                    }

                    // 줄어든 개요 수준에 실질적인 개요가 옴... 갖고 있는 이전 아이템으로 부터 부모 아이템 추출
                    insertedItem = InsertTreeItem(level, str, id, insertedItem);
                }

                // Else if 속성이 동일하면 그대로 기존 컨트롤에 넣는다.
                else if (level == curLevel)
                {
                    Hnc.Controls.Widgets.TreeViewItem parentItem = null;
                    if (insertedItem != null)
                    {
                        parentItem = insertedItem.GetParent();
                    }
                    insertedItem = InsertTreeItem(level, str, id, parentItem);
                }
                // 이전 레벨이 더 크면 상위레벨로 올려준다.
                else
                {
                    int i ;
                    // The walk climbs one parent per level dropped, and null is tolerated so that
                    // a jump to level 0 attaches at the root.
                    for (i = 0; i < curLevel - level; i++)
                    {
                        if (insertedItem != null)
                        {
                            insertedItem = insertedItem.GetParent();
                        }
                    }

                    Hnc.Controls.Widgets.TreeViewItem parentItem = null;
                    if (insertedItem != null)
                    {
                        parentItem = insertedItem.GetParent();
                    }
                    insertedItem = InsertTreeItem(level, str, id, parentItem);
                }

                // 처음에 헤딩 레벨에 루트 아이템을 붙여준 처리기 초기화
                isBegin = false;
            }
        }

        /// <summary>
        /// 개요 보기에서 현재 커서가 위치한 문단이 들어있는 항목을 트리 컨트롤상에서 선택하기
        /// </summary>
        private void SelectCurParaItem()
        {
            // 모델로 부터 하이라이팅을 수행하려는 아이템의 ID values를 얻어낸다.
            string str = string.Empty;
            int id = 0;

            this.hwpSubViewCli.GetCaretOutlineString(ref str, ref id);

            // 현재 트리 아이템 중에서 ID 값이 일치하는 항목을 찾으면
            for (Hnc.Controls.Widgets.TreeViewItem item = this.outlineView.GetRootItem();
                 item != null; item = this.outlineView.GetNextItem(item))
            {
                // 선택하고, 루프를 빠져나간다
                if ((int)item.Tag == id)
                {
                    this.outlineView.SelectItem(item);
                    break;
                }
            }
        }

        /// <summary>
        /// 개요 보기 트리에 아이템 추가하기
        /// </summary>
        /// <param name="level">추가할 아이템의 레벨</param>
        /// <param name="itemText">아이템에 출력될 텍스트</param>
        /// <param name="id">항목 ID</param>
        /// <param name="parentItem">부모 아이템</param>
        /// <returns>트리 뷰 아이템</returns>
        private Hnc.Controls.Widgets.TreeViewItem InsertTreeItem(int level, string itemText, int id, Hnc.Controls.Widgets.TreeViewItem parentItem, int insertedIndex = -1)
        {
            // uTreeItem 새로 만들어주고 트리에 저장
            Hnc.Controls.Widgets.TreeViewItem item = new Hnc.Controls.Widgets.TreeViewItem(this.Engine);

            // 캡션이나 이미지를 지정해 주어야 보인다.
            item.Caption = itemText;
            item.Image = this.Engine.ImageManager.GetImage("dlg_outline_selected_etc.png");
            item.SelectedImage = this.Engine.ImageManager.GetImage("dlg_outline_selected_etc.png");
            // The Tag holds the model's outline id. Execute and the caret lookups match items by
            // this value, and 0 is treated as no match during diffing.
            item.Tag = id;
            item.Style = Hnc.Controls.Widgets.TreeViewItemStyle.UsedImage;

            // 아이템을 붙이겠읍니다
            if (parentItem == null)
            {
                if (insertedIndex == -1)
                {
                    this.outlineView.AddItem(item);
                }
                else
                {
                    this.outlineView.InsertItem(insertedIndex, item);
                }
            }
            else
            {
                if (insertedIndex == -1)
                {
                    parentItem.AddItem(item, false, false, false);
                }
                else
                {
                    parentItem.InsertItem(insertedIndex, item);
                }
            }
            this.outlineView.Expand(item);

            return item;
        }

        /// <summary>
        /// 개요 보기 트리에 빈 아이템 하나를 추가하기
        /// </summary>
        /// <param name="parentItem">부모 아이템</param>
        /// <returns>트리 뷰 아이템</returns>
        private Hnc.Controls.Widgets.TreeViewItem InsertTreeEmptyItem(Hnc.Controls.Widgets.TreeViewItem parentItem, int insertedIndex = -1)
        {
            Hnc.Controls.Widgets.TreeViewItem item = new Hnc.Controls.Widgets.TreeViewItem(this.Engine);
            item.Caption = this.Engine.StringManager.GetString("IDS_WS_EmptyLevel");
            // A Tag of -1 marks a placeholder for a skipped level. Diffing reuses only items
            // tagged 0, so placeholders are always replaced there.
            item.Tag = -1;
            if (parentItem == null)
            {
                if (insertedIndex == -1)
                {
                    this.outlineView.AddItem(item);
                }
                else
                {
                    this.outlineView.InsertItem(insertedIndex, item);
                }
            }
            else
            {
                if (insertedIndex == -1)
                {
                    parentItem.AddItem(item, false, false, false);
                }
                else
                {
                    parentItem.InsertItem(insertedIndex, item);
                }
            }
            this.outlineView.Expand(item);

            return item;
        }

        /// <summary>
        /// 개요 보기 트리에 트리 뷰 아이템 얻어내기
        /// </summary>
        /// <param name="curItem">탐색을 시작할 아이템</param>
        /// <param name="id">ID</param> 
        /// <returns>트리 뷰 아이템</returns>
        private Hnc.Controls.Widgets.TreeViewItem GetTreeViewItem(Hnc.Controls.Widgets.TreeViewItem curItem, int id)
        {
            Hnc.Controls.Widgets.TreeViewItem foundItem = null;

            // curItem이 null이면 처음 부터 탐색하기
            if (curItem == null)
            {
                foreach (Hnc.Controls.Widgets.TreeViewItem item in this.outlineView.Children)
                {
                    foundItem = GetTreeViewItem(item, id);

                    if (foundItem != null)
                    {
                        break;
                    }
                }
            }
            // curItem이 null이 아니면 curItem부터 탐색한다
            else
            {
                if ((int)curItem.Tag == id)
                {
                    return curItem;
                }

                foreach (Hnc.Controls.Widgets.TreeViewItem item in curItem.Children)
                {
                    foundItem = GetTreeViewItem(item, id);
                    if (foundItem != null)
                    {
                        break;
                    }
                }
            }

            return foundItem;
        }
        #endregion
    }
}
