/*
 * Fills a list widget with the bibliography style names of the current frame, selects the frame's
 * current style, and enables the list only while the document has at least one citation. The style
 * names are read once into a cached field and reused on later updates, but the list items are
 * cleared and rebuilt on every update.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Collections.Generic;

namespace Hwp.Updater
{
    /// <summary>
    /// 인용/참조 스타일 리스트 업데이터
    /// </summary>
    internal class BibliographyStyleListUpdater : HwpUpdater
    {
        /// <summary>
        /// Caps the items shown: with 40 styles, only the first 32 are added.
        /// </summary>
        private readonly int maxCount = 32;
        private IList<string> bibStyle = new List<string>();

        /// <summary>
        /// 액션 아이디를 초기화
        /// </summary>
        protected override void OnInitActionId() { ActionId = 36820; }

        /// <summary>
        /// Always true here; the list's real enabled state is set at the end of OnUpdate from the
        /// citation count.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            //모든 경우 활성화
            return true;
        }

        /// <summary>
        /// 실제 업데이트. 현재 스타일을 알아온다.
        /// </summary>
        /// <param name="widget">UI위젯</param>
        /// <param name="flag">추가정보</param>
        protected override void OnUpdate(Widget widget, int flag)
        {
            List list = widget as List;
            if (list == null)
                return;
            bool hasCitation = HwpFrameManager.Instance.Current.FrameProxy.GetCitationCount() > 0;
            // The names are fetched only while the cache is empty, so once read they are not read
            // again; an empty result is retried on the next update.
            if (bibStyle.Count == 0)
                HwpFrameManager.Instance.Current.FrameProxy.GetBibStyleInfo(bibStyle);
            int curStyleIndex = HwpFrameManager.Instance.Current.FrameProxy.GetCurBibStyle();
            list.RemoveAll();
            for (int i = 0; i < bibStyle.Count && i < maxCount; ++i)
            {
                Data data = new Data(bibStyle[i], null, null);
                list.AddItem(data);
            }
            list.SelectedIndex = curStyleIndex;
            // The list is still filled when there are no citations, but it cannot be used.
            list.IsEnabled = hasCitation;
        }
    }
}
