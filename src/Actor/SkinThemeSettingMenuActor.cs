/*
 * Shows a skin-theme context menu under the pressed button and previews themes as radios are
 * picked. OnRun records the current skin, wires the menu's buttons and radios to handlers, and
 * opens the menu. A radio previews its skin through ChangeSkin. The Setting button applies the
 * chosen skin permanently. Cancel, or closing the menu without applying, restores the recorded
 * skin through SkipSkin. The fields hold the state for one opening of the menu, and OnRun resets
 * them each time.
 */
using Hnc;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Frame.Dlg;
using Hnc.Foundation.Interface;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Hwp.Actor
{
    internal class SkinThemeSettingMenuActor : HwpFrameActor
    {
        #region IActor 멤버

        protected override bool OnRun(RunEventArgs args)
        {
            // runEvent info
            if ((args == null) ||
                (args.Sender == null) ||
                (args.Engine == null) ||
                (args.Engine.PathManager == null))
                return false;

            // The sender must be a Button because its IsChecked state marks the menu as open and
            // is cleared when the menu closes.
            Button sender = (args.Sender as Button);
            if (sender == null)
                return false;

            // set focus
            sender.Focus();

            contextMenu = args.Engine.ContextMenuManager.Load("IDC_SkinThemeSettingMenu", true);
            if (contextMenu == null)
                return false;

            // This is the skin in effect when the menu opens. Cancel and any unapplied close
            // return to it.
            prevSkinName = args.Engine.PathManager.SkinName;
            selectedSkinName = string.Empty;
            // These are reset so that a choice or an applied flag from an earlier opening cannot
            // carry over.
            isSkinChanged = false;

            contextMenu.PlacementTarget = (args.Sender as Button).GetNativeImpl();
            contextMenu.Placement = PlacementMode.Bottom;
            // The menu is placed below the button, and StaysOpen is set so it remains up while the
            // user previews several skins.
            contextMenu.StaysOpen = true;

            var userSetting = contextMenu.Find("IDC_UserSettingButton", true) as Button;
            if (userSetting != null)
                userSetting.Commanding += UserSetting_Commanding;

            var dramezaDefault = contextMenu.Find("IDC_BasicSkin", true) as Radio;
            if (dramezaDefault != null)
            {
                // Each radio starts checked only when its theme matches the skin recorded at
                // opening. Its handler is attached either way.
                if (SkinManager.DramezaTheme == prevSkinName)
                    dramezaDefault.IsChecked = true;
                dramezaDefault.Commanding += Radio_Commanding;
            }

            var lightGray = contextMenu.Find("IDC_LightGray", true) as Radio;
            if (lightGray != null)
            {
                if (SkinManager.LightGrayTheme == prevSkinName)
                    lightGray.IsChecked = true;
                lightGray.Commanding += Radio_Commanding;
            }

            var darkTheme = contextMenu.Find("IDC_DarkSkin", true) as Radio;
            if (darkTheme != null)
            {
                if (SkinManager.DarkTheme == prevSkinName)
                    darkTheme.IsChecked = true;
                darkTheme.Commanding += Radio_Commanding;
            }

            var systemTheme = contextMenu.Find("IDC_SystemSetting", true) as Radio;
            if (systemTheme != null)
            {
                //System 다크 모드가 비활성화일 때.
                if (SkinManager.GetAppSystemTheme() == SkinManager.ThemeType.LightTheme)
                {
                    systemTheme.IsEnabled = false;
                }
                else
                {
                    if (SkinManager.AppSystemTheme == prevSkinName)
                        systemTheme.IsChecked = true;
                    systemTheme.Commanding += Radio_Commanding;
                }
            }

            var setting = contextMenu.Find("IDC_Setting", true) as Button;
            // Setting applies the last previewed skin, and Cancel reverts to the skin recorded at
            // opening. Both buttons then close the menu.
            setting.Commanding += SettingButton_Commanding;

            var cancel = contextMenu.Find("IDC_Cancel", true) as Button;
            cancel.Commanding += CancelButton_Commanding;

            // setting skin 버튼을 누르지 않았을 경우의 조치
            contextMenu.Closed += new RoutedEventHandler((s, e) =>
            {
                // isSkinChanged is set only by a non-preview ChangeSkin, so every close that did
                // not go through an applied Setting rolls the preview back to prevSkinName.
                if (isSkinChanged == false)
                    SkipSkin(args.Engine);
                sender.IsChecked = false;
            });

            // The button is checked before the menu opens, and the Closed handler unchecks it.
            sender.IsChecked = true;
            contextMenu.IsOpen = true;

            return true;
        }

        #endregion

        /// <summary>
        /// Restores prevSkinName by calling FrameSite.ChangeSkin with the same true flag that
        /// previews use. It does nothing when the engine is null or no skin was recorded.
        /// </summary>
        private void SkipSkin(Engine engine)
        {
            if (engine == null)
                return;

            if (string.IsNullOrEmpty(prevSkinName))
                return;

            engine.FrameSite.ChangeSkin(prevSkinName, true);
        }

        /// <summary>
        /// Reverts the preview and closes the menu. Because no skin was applied, the Closed handler
        /// then calls SkipSkin a second time.
        /// </summary>
        private void CancelButton_Commanding(object sender, EventArgs e)
        {
            var button = (sender as Button);

            if (button == null)
                return;

            if (button.Engine == null)
                return;

            SkipSkin(button.Engine);

            contextMenu.IsOpen = false;
        }

        /// <summary>
        /// Applies the previewed skin only when one was selected. Otherwise it just closes the
        /// menu, and the Closed handler restores the opening skin.
        /// </summary>
        private void SettingButton_Commanding(object sender, EventArgs e)
        {
            var button = (sender as Button);

            if (button == null)
                return;

            if (button != null)
                if (button.Engine != null)
                    if (!string.IsNullOrEmpty(selectedSkinName))
                        ChangeSkin(button.Engine, false, selectedSkinName);

            contextMenu.IsOpen = false;
        }

        private void UserSetting_Commanding(object sender, EventArgs e)
        {
            var button = sender as Button;
            if (button == null ||
                button.Engine == null ||
                button.Engine.PathManager == null)
                return;

            // Opens the user configuration dialog modally and disposes it after it closes.
            using (UserConfigDlg dlg = new UserConfigDlg(button.Engine, (Hnc.Frame.FrameEngine)HwpApp.Instance.FrameEngine))
                dlg.ShowDialog();
        }

        private void Radio_Commanding(Object sender, EventArgs e)
        {
            Radio radio = sender as Radio;
            if (radio == null || radio.Engine == null)
                return;

            string themeType = string.Empty;

            // Maps the radio's id to a theme name and previews that theme through ChangeSkin.
            switch (radio.Id)
            {
                case "IDC_BasicSkin":
                    themeType = SkinManager.DramezaTheme;
                    break;

                case "IDC_LightGray":
                    themeType = SkinManager.LightGrayTheme;
                    break;

                case "IDC_DarkSkin":
                    themeType = SkinManager.DarkTheme;
                    break;

                case "IDC_SystemSetting":
                    themeType = SkinManager.AppSystemTheme;
                    break;
            }

            ChangeSkin(radio.Engine, true, themeType);
        }

        /// <summary>
        /// Skips only when nothing has been selected yet and the requested skin equals the opening
        /// skin. For example, when the menu opens on the dark skin, clicking Dark first does
        /// nothing. Clicking LightGray and then Dark previews both, because selectedSkinName is no
        /// longer empty.
        /// </summary>
        private void ChangeSkin(Engine engine, bool isPreview, string skinName)
        {
            if (engine == null ||
                (string.IsNullOrEmpty(selectedSkinName) &&
                skinName == prevSkinName))
                return;

            selectedSkinName = skinName;
            engine.FrameSite.ChangeSkin(selectedSkinName, isPreview);

            // A non-preview change marks the skin as applied, so the Closed handler does not
            // revert it, and then shows an information message.
            if (isPreview != true)
            {
                isSkinChanged = true;
                engine.Framework.ShowMessageBox(engine.StringManager.GetString("IDS_SkinSettingInfo", false));
            }
        }

        /// <summary>
        /// Set only by an applied change. The Closed handler reads it to decide whether to roll
        /// back.
        /// </summary>
        private bool isSkinChanged;
        private ContextMenu contextMenu;
        private string prevSkinName = string.Empty;
        private string selectedSkinName = string.Empty;
    }
}
