using System;

using Hnc.Controls.AttrType;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;

namespace Hwp.Updater.DicSearch
{
    /// <summary>
    /// 해당기능을 하기 위한 컨텍스트 메뉴의 정보가 담긴 기본클래스 
    /// </summary>
    internal class DicCtrlContextMenuUpdater : HwpUpdater
    {
        /// <summary>
        /// Filled when the dictionary context menu opens and read by the item updaters below, so
        /// every item on one open menu sees the same snapshot; static, so a later open replaces it
        /// for all of them.
        /// </summary>
        protected static DicCtrlViewStyle enableStyle = DicCtrlViewStyle.None;
        protected static DicCtrlViewStyle checkStyle = DicCtrlViewStyle.None;
        /// <summary>
        /// Null until the first open; the Update methods below dereference it without a check, so
        /// they must only run after dicCtrl_ExecuteContextMenu has loaded the menu.
        /// </summary>
        protected static ContextMenu contextMenu = null;
    }
    /// <summary>
    /// 검색 결과 컨트롤에 컨텍스트 메뉴를 연결
    /// </summary>
    internal class SearchResultUpdater : DicCtrlContextMenuUpdater
    {
        /// <summary>
        /// Subscribes the open handler on each update, at most once at a time; the handler
        /// unsubscribes itself on first run, so a pending subscription is consumed by the next
        /// menu open.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            if (false == widget is DicCtrl)
                return;

            DicCtrl dicCtrl = widget as DicCtrl;

            if (dicCtrl == null)
                return;            
            
            // 컨텍스트 메뉴 열 때 추가 동작을 위해 이벤트 핸들러 추가.
            dicCtrl.ExecuteContextMenu -= dicCtrl_ExecuteContextMenu;
            dicCtrl.ExecuteContextMenu += dicCtrl_ExecuteContextMenu;

            // A check state of zero means no view option is on; 255 turns on every option held in
            // the low byte.
            if (0 == dicCtrl.DicManager.GetCheckState())
                dicCtrl.DicManager.SetCheckState(255);
        }

        /// <summary>
        /// Removes itself first, so the handler runs once per subscription; the OnUpdate that
        /// follows subscribes it again.
        /// </summary>
        static void dicCtrl_ExecuteContextMenu(object sender, EventArgs e)
        {
            DicCtrl dicCtrl = sender as DicCtrl;

            if (dicCtrl == null)
                return;

            // 컨텍스트 메뉴 열 때 추가 동작을 위해 추가한 이벤트 핸들러 해제.
            dicCtrl.ExecuteContextMenu -= dicCtrl_ExecuteContextMenu;

            Widget parent = sender as Widget;

            if (parent == null)
                return;

            // "IDC_DicCtrlMenu" 컨텍스트 메뉴를 불러온다.
            contextMenu = HwpApp.ContextMenuManager.Load("IDC_DicCtrlMenu", false);

            if (contextMenu == null)
                return;

            // The styles are captured before Open so the item updaters read current values while
            // the menu is built.
            enableStyle = (DicCtrlViewStyle)dicCtrl.DicManager.GetEnableState();
            checkStyle = (DicCtrlViewStyle)dicCtrl.DicManager.GetCheckState();

            // 만들어진 컨텍스트 메뉴로 컨텍스트 메뉴를 연다.
            HwpApp.ContextMenuManager.Open(contextMenu, parent, parent);
        }
    }

    /// <summary>
    /// 검색 결과 영역에서 사용자가 선택한 텍스트를 복사하여 클립보드에 저장
    /// </summary>
    internal class DicCtrlCopyUpdater : DicCtrlContextMenuUpdater
    {
        /// <summary>
        /// Update가 될때마다 호출된다.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Looks the control up by id instead of using the widget argument, because the widget
            // being updated is the menu item, not the search result control.
            DicCtrl dicCtrl = HwpApp.FrameManager.CurrentFrame.WorkspaceManager.Find("IDC_DICCTRL_SearchResult", true) as DicCtrl;
            if (dicCtrl == null)
                return;
 
            // DicCtrl컨트롤에서 선택영역을 가져옴.
            System.Windows.Documents.TextSelection select = dicCtrl.Selection;

            // 선택영역이 비어 있는지 여부에따라 메뉴의 활성화를 변경한다.
            contextMenu.EnableMenuItem("IDC_DicCtrlCopy", !(select.IsEmpty) ? true : false);
        }
    }


    /// <summary>
    /// 현재 검색관련 대화상자에서 뜻풀이의 검색결과과 어떠한 검색결과인지 출력합니다. 
    /// 이름  동사
    /// 뜻   그 본체 또는 생김새에 높이, 깊이, 넒이 따위를 가짐
    /// - 뭍이 높구나/양옆이 높이를 가지다.
    /// 상의어         all(7)
    /// 유의어
    /// 영어  be high
    /// 이름 형용사
    /// 뜻  그 본체 또는 생김새에 높이，깊이，넓이 따위를 가진 것
    /// - 높은 산
    /// 상의어
    /// 유의어         all(8)
    /// 영어 high  
    /// </summary>
    internal class ChangeTypeUpdater : DicCtrlContextMenuUpdater
    {
        /// <summary>
        /// Overrides Update instead of OnUpdate and calls no base, so only the bits below decide
        /// the item state.
        /// </summary>
        public override void Update(Widget widget,int flag)
        {
            // An item can be checked only if it is also enabled; a check bit without its enable
            // bit shows unchecked.
            contextMenu.EnableMenuItem("IDC_ChangeType", ((enableStyle & DicCtrlViewStyle.ChangeType) != 0));
            contextMenu.CheckMenuItem("IDC_ChangeType", ((enableStyle & DicCtrlViewStyle.ChangeType) != 0 && (checkStyle & DicCtrlViewStyle.ChangeType) != 0));
        }
    }
    /// <summary>
    /// 검색아이템의 의미를 출력합니다.
    /// </summary>
    internal class MeaningUpdater : DicCtrlContextMenuUpdater
    {
        /// <summary>
        /// 의미보기 활성화 및 Check상태를 설정한다.
        /// </summary>
        public override void Update(Widget widget,int flag)
        {
            // Same rule as ChangeType: enabled by the enable bit, checked only when both bits are
            // set.
            contextMenu.EnableMenuItem("IDC_Meaning", ((enableStyle & DicCtrlViewStyle.Meaning) != 0));
            contextMenu.CheckMenuItem("IDC_Meaning", ((enableStyle & DicCtrlViewStyle.Meaning) != 0 && (checkStyle & DicCtrlViewStyle.Meaning) != 0));
        }
    }

    /// <summary>
    /// 관용어를 출력합니다.
    /// </summary>
    internal class DicIdiomUpdater : DicCtrlContextMenuUpdater
    {
        public override void Update(Widget widget,int flag)
        {
            contextMenu.EnableMenuItem("IDC_Idiom", ((enableStyle & DicCtrlViewStyle.Idiom) != 0));
            contextMenu.CheckMenuItem("IDC_Idiom", ((enableStyle & DicCtrlViewStyle.Idiom) != 0 && (checkStyle & DicCtrlViewStyle.Idiom) != 0));
        }
    }
    /// <summary>
    /// 예문을 출력합니다. 
    /// </summary>
    internal class ExamSentenceUpdater : DicCtrlContextMenuUpdater
    {
        public override void Update(Widget widget,int flag)
        {
            contextMenu.EnableMenuItem("IDC_ExamSentence", ((enableStyle & DicCtrlViewStyle.ExamSentence) != 0));
            contextMenu.CheckMenuItem("IDC_ExamSentence", ((enableStyle & DicCtrlViewStyle.ExamSentence) != 0 && (checkStyle & DicCtrlViewStyle.ExamSentence) != 0));
        }
    }
    /// <summary>
    /// 파생어를 출력합니다.
    /// </summary>
    internal class DerivativeUpdater : DicCtrlContextMenuUpdater
    {
        public override void Update(Widget widget,int flag)
        {
            contextMenu.EnableMenuItem("IDC_Derivative", ((enableStyle & DicCtrlViewStyle.Derivative) != 0));
            contextMenu.CheckMenuItem("IDC_Derivative", ((enableStyle & DicCtrlViewStyle.Derivative) != 0 && (checkStyle & DicCtrlViewStyle.Derivative) != 0));
        }
    }

    /// <summary>
    /// 출처를 출력합니다.
    /// 이름: '뜻'
    /// 출처: 근대어 사전
    /// 또는
    /// 이름: ''
    /// 뜻 : '뜻'
    /// </summary>
    internal class DicCtrlReferenceUpdater : DicCtrlContextMenuUpdater
    {
        /// <summary>
        /// Same enable/check rule as the other view options, using the Reference bit.
        /// </summary>
        public override void Update(Widget widget, int flag)
        {
            contextMenu.EnableMenuItem("IDC_DicCtrlReference", ((enableStyle & DicCtrlViewStyle.Reference) != 0));
            contextMenu.CheckMenuItem("IDC_DicCtrlReference", ((enableStyle & DicCtrlViewStyle.Reference) != 0 && (checkStyle & DicCtrlViewStyle.Reference) != 0));
        }
    }
}
