using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using System.Windows.Interop;
using Hnc.Controls.Layout;
using System.Windows.Shell;
using Hnc.Controls.Interface;
using Hnc.Foundation.UI;
using Hnc.Foundation.Interface;
using System.Windows;
using Hnc.Controls.Manager;
using Hnc.Controls.Manager.Shortcut;
using Hnc.Controls.Manager.Log.Monitor;
using HncParameterSetModule;
using System.Windows.Media.TextFormatting;
using System.Windows.Markup;
using Hnc.Controls.Views;
using Hnc.BusinessFoundation.Interface;

namespace Hwp.Updater
{
    internal class MetaTagWSUpdater : IUpdater
    {
        #region IUpdater 멤버

        /// <summary>
        /// Intentionally empty: this updater never changes the widget.
        /// </summary>
        public void Update(Widget widget, int flag)
        {
   
        }

        #endregion
    }
}
