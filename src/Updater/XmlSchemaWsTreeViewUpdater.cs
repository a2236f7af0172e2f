/*
 * Keeps the XML schema tree view in step with the document's schema processor in two stages. The
 * tree is rebuilt when the processor's data is invalid, and the selection is reapplied when its
 * position is invalid; UpdateFlag.IsContainExceptAll(flag, 1) forces both stages. After
 * reselecting, the item's attributes are loaded into the schema workspace's attribute grid, or the
 * grid is cleared when no item matches.
 */
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.Dlg;
using HwpEngineWrapper;
using System;

namespace Hwp.Updater
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

    internal class XmlSchemaWsTreeViewUpdater : Hnc.Controls.IUpdater
    {

        public void Update(Widget widget, int flag)
        {
            TreeView treeview = widget as TreeView;
            if (treeview != null)
            {
                HwpFrame frame = HwpFrameManager.Instance.Current;                
                    HwpDocProxy hwpDoc = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
                    HwpXmlSchemaProcessorCli xmlSchemaProc = hwpDoc.GetXmlSchemaProcessor();
                    if (xmlSchemaProc == null)
                        return;
                    if (xmlSchemaProc.IsValidData() == false || UpdateFlag.IsContainExceptAll(flag, 1))
                    {
                        treeview.RemoveAllItem();
                        xmlSchemaProc.TraverseSchemaToCreateTree(ref treeview);

                        // A rebuild resets the stored selected id to -1, so a following position
                        // stage matches only an item tagged -1.
                        xmlSchemaProc.SetSelectedItemId(-1);
                        xmlSchemaProc.SetValidData(true);

                        treeview.ExpandAll( true );
                        treeview.GetRootItem();
                    }

                    if (xmlSchemaProc.IsValidPos() == false || UpdateFlag.IsContainExceptAll(flag, 1))
                    {
                        int id = xmlSchemaProc.GetSelectedItemId();
                        // Tree items carry integer ids in their Tag, which this predicate compares
                        // with the stored selected id.
                        Func<object, bool> func = delegate(object Tag) { return (int)Tag == id; };
                        TreeViewItem treeItem = HwpFrameUtil.FindTreeItem(treeview.GetRootItem(), func);

                        WorkspaceManager colContainer = frame.FrameWindow.WorkspaceManager;
                        WorkspaceItem colItem = colContainer.Find( "IDC_WS_XmlScheme", false ) as WorkspaceItem;
                        AttributeGrid AtrribGrid = null;

                        if( colItem != null ) {                            
                            AtrribGrid = colItem.Find("IDC_XmlAttribute", true) as AttributeGrid;  
                        }

                        if (treeItem != null)
                        {
                            treeItem.IsSelected = true;
                            treeview.Expand(treeItem);
                            if( AtrribGrid != null ) {
                                xmlSchemaProc.SelectItem( (int)(treeItem.Tag), ref AtrribGrid, HwpApp.ControlEngine );
                            }
                        }
                        else if( AtrribGrid != null ) {
                            // With no matching item, the grid's old attributes are removed.
                            AtrribGrid.Clear();
                        }

                        // Marking the position valid stops the selection from being reapplied
                        // until the processor invalidates it.
                        xmlSchemaProc.SetValidPos(true);
                    }
            }
        }
    }

}
