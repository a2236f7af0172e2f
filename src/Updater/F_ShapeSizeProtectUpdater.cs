using HwpAppModule;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// 그림 너비 업데이터
    
    internal class ShapeWidthUpdater : HwpFrameUpdater { }

    /// 그림 높이 업데이터
    
    internal class ShapeHeightUpdater : HwpFrameUpdater { }

    /// 도형 음영 툴바 버튼 업데이터
    
    internal class ShapeShadingButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// Toggle button for shape shading, bound to its action id.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 53875;
        }
    }

    /// 도형 음영 목록 업데이터
    
    internal class ShapeShadingListUpdater : HwpSelectEditableUpdater
    {

        #region << WidgetUpdateBase >>
        #region << Protected >>
        /// <summary>
        /// Group 0 is increase and group 1 is reduce; any other id falls into group 0.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_Increase": return 0;
                case "IDC_Reduce": return 1;
            }
            return 0;
        }
        #endregion
        #endregion
    }

    /// 바깥 여백 목록 업데이터
    
    internal class ShapeOuterMarginListUpdater : HwpSelectEditableUpdater
    {
        #region << Widget Update >>
        /// <summary>
        /// Enable comes from the frame proxy after the base update; the check result is not used.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;
            bool enable = true;
            bool check = false;
            frame.FrameProxy.UpdateAction(ActionId, ref enable, ref check);
            widget.IsEnabled = enable;

        }
        #endregion
    }

    #region << TextBox Margin >>
    /// 도형 개체 속성 도구상자 텍스트 상자 여백 설정 목록 업데이터
    
    internal class TextBoxMarginListUpdater : HwpSelectEditableUpdater
    {
    }

    /// 도형 개체 속성 도구상자 텍스트 상자 여백 설정 토글 버튼 업데이터
    
    internal class TextBoxMarginButtonUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            // Action id for the text box margin toggle.
            ActionId = 53828;
        }
    }
    #endregion

    /// 크기 고정 업데이터
    
    internal class ShapeProtectSizeUpdater : HwpUpdater { }

    /// 개체 속성 작업 창 업데이터
    
    internal class ObjectPropertyWorkspaceUpdater : HwpWorkspaceCheckedUpdater
    {
        /// <summary>
        /// Binds this updater to the object property workspace pane by its id.
        /// </summary>
        public ObjectPropertyWorkspaceUpdater()
        {
            WorkspaceId = "IDC_ObjectProperty";
        }

        /// <summary>
        /// Never reports the pane as checked, whatever state the base class would give.
        /// </summary>
        protected override bool OnIsChecked()
        {
            return false;
        }
    }

}
