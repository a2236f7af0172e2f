/*
 * Updates a title bar button after the base refresh. When a session is found, the button shows the
 * account name in a dark grey font; otherwise it shows the localized sign-in text. It is visible
 * only when the framework visibility check passes.
 */
using Hnc.Controls;
using System.Windows.Media;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncOfficeModule;

namespace Hwp.Updater
{
    class TalretecSpaceTitlebarButtonUpdater : HwpUpdater
    {
        private NetfficeUtilProxy netfficeUtilProxy;
        /// <summary>
        /// Creates the proxy on first use and reuses it for every later update through this
        /// updater.
        /// </summary>
        private NetfficeUtilProxy NetfficeUtilProxy
        {
            get
            {
                if (this.netfficeUtilProxy == null)
                {
                    this.netfficeUtilProxy = new NetfficeUtilProxy();
                }

                return this.netfficeUtilProxy;
            }
        }

        public override void Update(Widget widget, int flag)
        {
            // The base update runs first, so the caption is set even when the widget was just
            // disabled.
            base.Update(widget, flag);

            if (widget == null)
            {
                return;
            }

            Button button = widget as Button;
            if (this.NetfficeUtilProxy.FindSessionByNetfficeDriveUrl())
            {
                button.Caption = this.NetfficeUtilProxy.GetAccountName();

                // RGB 51,51,51 is a dark grey. The sign-in branch leaves the font colour
                // unchanged, so the button keeps whatever colour it had before.
                byte r = 51; byte g = 51; byte b = 51;
                button.FontColor = Color.FromRgb(r, g, b);
            }
            else
            {
                button.Caption = HwpApp.ControlEngine.StringManager.GetString("IDS_SignIn");
            } 
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework) == false)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
}
