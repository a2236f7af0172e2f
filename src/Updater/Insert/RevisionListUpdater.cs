/*
 * Enables or disables each item of a List widget by the enabled state of the action id at the same
 * position in actionIdList. This runs only when the list holds exactly as many items as the table.
 * Any other count leaves every item untouched.
 */
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;


namespace Hwp.Updater.Insert
{
    class RevisionListUpdater : HwpUpdater
    {
        /// <summary>
        /// Position matters: list item i is tied to entry i. The 21 entries must follow the list's
        /// item order, and adding an item to the list needs a matching entry here.
        /// </summary>
        static int[] actionIdList = { 
                                        34913,
                                        34927,
                                        34926,
                                        34914,
                                        34915,
                                        34916,
                                        34928,
                                        34919,
                                        34917,
                                        34918,
                                        34921,
                                        34920,
                                        34922,
                                        34923,
                                        34924,
                                        34925,
                                        34929,
                                        34934,
                                        34930,
                                        34932,
                                        34931
                                    };

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            List list = widget as List;
            if (list == null)
                return;

            if (list.ItemsCount != actionIdList.Length)
                return;

            for (int i = 0; i < list.ItemsCount; i++)
            {
                list.ItemsSource.GetAt(i).IsEnabled = HwpEngineWrapper.HwpActionManager.GetInstance().IsEnabledAction(actionIdList[i]);
            }
        }
    }
}
