/*
 * Keeps the XML instance tree view in step with the document's XML instance manager. The tree is
 * refilled and expanded when the data is invalid. When the position is invalid, the item whose
 * integer tag equals the stored selected id is selected and expanded.
 * UpdateFlag.IsContainExceptAll(flag, 1) forces both stages.
 */
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.Dlg;
using HwpEngineWrapper;
using System;

namespace Hwp.Updater
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;


    internal class XmlTreeWsTreeViewUpdater : Hnc.Controls.IUpdater
    {

        public void Update(Widget widget, int flag)
        {
            TreeView treeview = widget as TreeView;
            if (treeview != null)
            {
                HwpFrame frame = HwpFrameManager.Instance.Current;                
                    HwpDocProxy hwpDoc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
                    HwpXmlInstanceManagerCli xmlInstanceMgr = hwpDoc.GetXmlInstanceManager();
                    if (xmlInstanceMgr.IsValidData() == false || UpdateFlag.IsContainExceptAll(flag, 1))
                    {
                        treeview.RemoveAllItem();
                        xmlInstanceMgr.FillTreeItems(ref treeview);

                        // After a refill, the stored selection is reset to -1.
                        xmlInstanceMgr.SetSelectedItemId(-1);
                        xmlInstanceMgr.SetValidData(true);

                        treeview.ExpandAll( true );

                    }

                    if (xmlInstanceMgr.IsValidPos() == false || UpdateFlag.IsContainExceptAll(flag, 1))
                    {
                        int id = xmlInstanceMgr.GetSelectedItemId();
                        Func<object, bool> func = delegate(object Tag) { return (int)Tag == id; };
                        TreeViewItem treeItem = HwpFrameUtil.FindTreeItem(treeview.GetRootItem(), func);
                        if (treeItem != null)
                        {
                            treeItem.IsSelected = true;
                            treeview.Expand(treeItem);
                        }
                        // The position is marked valid even when no item matched, so no retry
                        // happens until the manager invalidates it.
                        xmlInstanceMgr.SetValidPos(true);
                    }
            }
        }

    }

}
