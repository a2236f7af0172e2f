/*
 * Adds nothing to HwpSelectEditableUpdater, so the selected index comes from its default group and
 * action id.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace Hwp.Updater.Insert
{
    class InsertEquationListUpdater : HwpSelectEditableUpdater
    {
    }
}
