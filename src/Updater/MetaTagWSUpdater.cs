/*
 * Implements IUpdater with an empty Update, so widgets bound to this updater are left unchanged
 * whatever flag is passed.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using System.Windows.Interop;
using System.Windows.Shell;
using Hnc.Foundation.Interface;
using System.Windows;
using Hnc.Controls.Manager;
using HncParameterSetModule;
using System.Windows.Media.TextFormatting;
using System.Windows.Markup;
using Hnc.Controls.Views;

namespace Hwp.Updater
{
    internal class MetaTagWSUpdater : IUpdater
    {
        #region IUpdater 멤버

        public void Update(Widget widget, int flag)
        {
   
        }

        #endregion
    }
}
