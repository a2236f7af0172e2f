using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
    /// <summary>
    /// 사용자 색상 바꾸기 Updater
    /// </summary>
    internal class UserSkinDlgUpdater : HwpUpdater
    {
        /// <summary>
        /// 해당 UI가 활성화 되어야 하는지 판단
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (!base.OnIsEnabled())
            {
                return false;
            }
            // Skin changes are disabled inside an OLE in-place session.
            return (!(HwpApp.FrameManager.CurrentFrame.IsOleInPlace));
        }
    }
}
