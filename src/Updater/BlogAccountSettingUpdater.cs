/*
 * Ticks the blog account menu entry that matches the account chosen for the active document. The
 * first item after the "IDC_Default_Account_Start" separator is the default-account slot. The
 * items after "IDC_Account_Start" form the account list, whose positions run in reverse account
 * order, as BlogButtonUpdater builds them.
 */
using Hwp.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 기본계정 설정 Updater
    /// </summary>
    internal class BlogAccountSettingUpdater : HwpUpdater
    {
        /// <summary>
        /// 업데이트 함수
        /// </summary>
        /// <param name="widget">UI 위젯</param>
        public override void Update(Widget widget, int flag)
        {
            if (widget is MenuItemBase && widget.Parent is MenuItemBase)
            {
                MenuItemBase miBlogAccountSetting = widget.Parent as MenuItemBase;
                Separator defaultAccountStart = miBlogAccountSetting.Find("IDC_Default_Account_Start") as Separator;
                int checkBoxAccountStart = miBlogAccountSetting.FindIndex(defaultAccountStart) + 1;
                MenuItemBase miSelectBlogAccount = widget as MenuItemBase;
                int checkBoxAccountIndex = miBlogAccountSetting.FindIndex(miSelectBlogAccount);
                uint curIndex = 0;
                uint accountCount = 0;
                HwpFrameManager.Instance.Current.FrameProxy.GetBlogAccountIndexInfo(ref curIndex, ref accountCount);
                uint selectIndex = HwpFrameManager.Instance.Current.GetActiveDocument().GetSelectedBlogAccount();
                // With no valid selection, it falls back to the menu position of the current
                // account: with 3 accounts and curIndex 0 that is position 2, where account 0 is
                // listed.
                if (selectIndex == uint.MaxValue || selectIndex >= accountCount)
                {
                    selectIndex = accountCount - curIndex - 1;
                }

                if (checkBoxAccountStart == checkBoxAccountIndex)
                {
                    // 기본계정 체크
                    if (selectIndex == (accountCount - curIndex - 1))
                    {
                        // This only ever sets the check; nothing in this method clears it.
                        miSelectBlogAccount.IsChecked = true;
                    }
                }
                else
                {
                    // 기본계정외 체크
                    Separator defaultAccountEnd = miBlogAccountSetting.Find("IDC_Account_Start") as Separator;
                    int checkBoxStart = miBlogAccountSetting.FindIndex(defaultAccountEnd) + 1;
                    // This is the zero-based position within the account list, and it is compared
                    // directly with selectIndex.
                    int point = checkBoxAccountIndex - checkBoxStart;
                    if (selectIndex == (uint)point)
                    {
                        miSelectBlogAccount.IsChecked = true;
                    }
                }
            }
        }
    }
}
