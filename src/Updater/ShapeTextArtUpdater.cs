/*
 * Updaters for text-art and memo style controls. The text-art style and shape lists first run the
 * base list update, then ask the frame proxy to update their action and copy its enable flag onto
 * the widget. With no current frame, the base state stays. The alignment, shadow color and memo
 * style updaters add nothing to their bases.
 */
using HwpAppModule;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    #region << TextArt >>
    /// 글맵시 스타일 상태 갱신 업데이터
    
    internal class TextArtStyleListUpdater : HwpSelectEditableUpdater
    {

        #region << Widget Update >>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            // Like the style list helpers, the update keeps the base state when no current
            // frame exists.
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;
            // Both flags start at defaults and are passed by ref for UpdateAction to set; only the
            // enable flag is applied.
            bool enable = true;
            bool check = false;
            frame.FrameProxy.UpdateAction(ActionId, ref enable, ref check);
            widget.IsEnabled = enable;
        }
        #endregion
    }

    /// 글맵시 정렬 상태 갱신
    
    internal class TextArtAlignListUpdater : HwpFrameUpdater { }

    internal class TextArtShadowColorUpdater : HwpFrameUpdater { }

    internal class TextArtShadowColorListUpdater : HwpFrameUpdater { }
    #endregion

    #region << Memo >>
    /// 메모 스타일 상태 갱신 업데이터
    
    internal class MemoStyleListUpdater : HwpSelectEditableUpdater { }
    #endregion

    /// 글맵시 모양
    internal class TextArtShapeListUpdater : HwpSelectEditableUpdater
    {

        #region << Widget Update >>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;
            // Same enable refresh as the style list above.
            bool enable = true;
            bool check = false;
            frame.FrameProxy.UpdateAction(ActionId, ref enable, ref check);
            widget.IsEnabled = enable;
        }
        #endregion
    }

}
