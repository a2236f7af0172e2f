/*
 * Two actors for the XML tree workspace: selecting a tree node selects the matching item in the
 * document's XML instance manager, and the tree agent copies the tree's visible text to the
 * clipboard and reports it with a message.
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
    // 현재 Document의 Workspace의 TreeView 에서. 선택한 item으로 커서이동
    //------------------------------------------------------------------------
    class XmlTreeWsTreeViewActor : HwpFrameActor
    {
        /// <summary>
        /// Unlike the schema tree actor, there is no workspace or grid lookup; the selection goes
        /// straight to the instance manager.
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

            HwpXmlInstanceManagerCli xmlInstanceManager = hwpDocProxy.GetXmlInstanceManager();
            // Tag must hold the item id as a boxed int; the cast unboxes it.
            xmlInstanceManager.SelectItem((int)item.Tag);

            return true;
        }
    }

    //------------------------------------------------------------------------
    // 현재 Document의 Xml Tree Workspace에서 Item을 Clipboard에 복사
    //------------------------------------------------------------------------
    class XmlTreeAgentActor : HwpFrameActor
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
            // Text is gathered from the root down into str; only what GetVisibleItemText returns
            // is copied.
            treeView.GetVisibleItemText(treeView.GetRootItem(), ref str);

            // Clipboard.SetText throws on an empty string, so an empty tree copies nothing.
            if (string.IsNullOrEmpty(str))
                return false;

            Clipboard.SetText(str);

            // The confirmation appears only after a copy has actually happened.
            HwpApp.Framework.WarningMessageUsingKey("IDS_TREECTRL_LIST_COPIED_TO_THE_CLIPBOARD");

            return true;
        }
    }
}
