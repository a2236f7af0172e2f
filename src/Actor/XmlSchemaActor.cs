/*
 * Two actors for the XML schema workspace. Choosing a tree node asks the document's schema
 * processor to select that item and fill the panel's attribute grid, and the tree agent copies the
 * tree's visible text to the clipboard and confirms with a message. Tree items carry their
 * processor item id as a boxed int in Tag.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using HncParameterSetModule;
using HwpEngineWrapper;
using Clipboard = System.Windows.Forms.Clipboard;

namespace Hwp.Actor
{
    //------------------------------------------------------------------------
    // 현재 Document의 Xml Schema Workspace의 Tree에서 선택한 item으로 커서이동
    //------------------------------------------------------------------------
    class XmlSchemaWsTreeViewActor : HwpFrameActor
    {
        /// <summary>
        /// Returns false only for a missing tree or selection; a missing panel or grid still
        /// returns true, without selecting anything.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            TreeView tree = args.Sender as TreeView;
            if (tree == null)
                return false;

            TreeViewItem item = tree.SelectedItem;

            if (item == null)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            HwpDocProxy hwpDocProxy = hwpFrame.LayoutManager.ActiveView.GetDocument().GetHwpDocument();

            HwpXmlSchemaProcessorCli xmlSchemaProcessor = hwpDocProxy.GetXmlSchemaProcessor();

            WorkspaceManager workspaceManager = hwpFrame.FrameWindow.WorkspaceManager;
            WorkspaceItem workspace = workspaceManager.Find("IDC_WS_XmlScheme", false) as WorkspaceItem;
            if (workspace != null)
            {
                AttributeGrid attrGrid = workspace.Find("IDC_XmlAttribute", true) as AttributeGrid;
                if (attrGrid != null)
                {
                    // The processor receives the grid by ref together with the control engine; the
                    // (int) cast unboxes Tag and requires it to hold an int.
                    xmlSchemaProcessor.SelectItem((int)item.Tag, ref attrGrid, HwpApp.ControlEngine);
                }
            }

            return true;
        }
    }

    //------------------------------------------------------------------------
    // 현재 Document의 Xml Schema의 Tree Workspace에서. Item 을 Clipboard에 복사
    //------------------------------------------------------------------------
    class XmlSchemaTreeAgentActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            TreeAgent treeAgent = args.Sender as TreeAgent;
            if (treeAgent == null)
                return false;

            TreeView treeView = treeAgent.TreeView;
            if (treeView == null)
                return false;

            string str = "";
            // Gathers text starting from the root item into str; only what GetVisibleItemText
            // returns reaches the clipboard.
            treeView.GetVisibleItemText(treeView.GetRootItem(), ref str);

            // Clipboard.SetText throws on an empty string, so an empty result ends with false
            // instead.
            if (string.IsNullOrEmpty(str))
                return false;

            Clipboard.SetText(str);

            // The message is shown only after the text has been placed on the clipboard.
            HwpApp.Framework.WarningMessageUsingKey("IDS_TREECTRL_LIST_COPIED_TO_THE_CLIPBOARD");

            return true;
        }
    }   
}
