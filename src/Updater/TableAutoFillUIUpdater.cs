/*
 * Rebuilds the top of a menu widget with the table auto-fill entries on each update. Everything
 * above the separator with the known Id is removed, and a titled expander separator is inserted at
 * index 0. Below it goes either one button per entry from the frame proxy, or one disabled static
 * text saying there are none. Items after the old separator are kept.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Hnc.Controls;
using System.Collections;
using Hwp.Dlg;

namespace Hwp.Updater
{
    class TableAutoFillUIUpdater : HwpUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 34824;
        }
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is MenuItemBase)
            {
                MenuItemBase menu = widget as MenuItemBase;
                
                int separatorIndex = menu.FindIndexById("IDC_TextAutoFillSeparator");
                // Removing at index 0 as many times as the separator's old index clears exactly
                // the items above it. For example, index 5 removes five items and leaves the
                // separator at index 0.
                for (int i = 0; i < separatorIndex; i++)
                    menu.RemoveAt(0);

                Hnc.Controls.Widgets.Separator searator = new Hnc.Controls.Widgets.Separator(widget.Engine);
                searator.IsExpanderStyle = true;
                searator.Caption = HwpApp.StringManager.GetString("IDS_AutoFillListTitle");
                menu.Insert(0, searator, "");
                IList<KeyValuePair<int,string>> autoFillList = new List<KeyValuePair<int, string>>();

                bool bNone = true;
                // These defaults apply when there is no recent manager: entries allowed, with a
                // count of 8. GetAutoFillInfo may overwrite both.
                int nCount = 8;

                if (HwpApp.RecentManager != null)
                    HwpApp.RecentManager.GetAutoFillInfo(ref bNone, ref nCount);

                if (bNone == true && 0 < nCount)
                {
                    HwpFrameManager.Instance.Current.FrameProxy.MakeAutoFillBtn(autoFillList, nCount);
                    if (0 < autoFillList.Count)
                    {
                        foreach (KeyValuePair<int, string> item in autoFillList)
                        {
                            Hnc.Controls.Widgets.Button button = new Hnc.Controls.Widgets.Button(widget.Engine);
                            button.Caption = item.Value;
                            button.Id = item.Key.ToString();
                            button.MaxWidth = 200;
                            // An entry keyed -1 is shown but cannot be clicked.
                            if (item.Key == -1)
                                button.IsEnabled = false;
                            // Adding 1 to the entry's position places each button below the title
                            // separator, in list order.
                            menu.Insert(autoFillList.IndexOf(item) + 1, button, "TableUserAutoFill");
                        }
                        
                    }
                    else
                    {
                        Hnc.Controls.Widgets.Button button = new Hnc.Controls.Widgets.Button(widget.Engine);
                        button.ContainerType = ContainerType.StaticText;
                        button.Caption = HwpApp.StringManager.GetString("IDS_TableAutoFillNone");
                        button.IsEnabled = false;
                        menu.Insert(1, button, "TableAutoFillNone");
                    }
                }
                else
                {
                    Hnc.Controls.Widgets.Button button = new Hnc.Controls.Widgets.Button(widget.Engine);

                    button.ContainerType =   ContainerType.StaticText;
                    button.Caption = HwpApp.StringManager.GetString("IDS_TableAutoFillNone");
                    button.IsEnabled = false;
                    menu.Insert(1, button, "TableAutoFillNone");
                }
            }
        }
    }
}
