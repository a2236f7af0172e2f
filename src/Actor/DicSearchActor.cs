using Hnc.Controls;

namespace Hwp.Actor
{
    /// <summary>
    /// Base for the dictionary workspace commands. Before each run it looks up, in the current
    /// frame, the search result control and the dictionary and word combos, so OnRun can use them
    /// without checks; SearchKeyword repeats a search in the result control.
    /// </summary>
    internal abstract class DicSearchActor : HwpFrameActor
    {
        protected Hnc.Office.Controls.Widgets.DicCtrl dicCtrl;
        protected Hnc.Controls.Widgets.Combo selectDicComboEditable;
        protected Hnc.Controls.Widgets.Combo searchWordCombo;

        /// <summary>
        /// Returns false without running when any of the three controls is missing from the
        /// current frame.
        /// </summary>
        public override bool Run(RunEventArgs args)
        {
            if (this.FindControls() == false)
                return false;

            return base.Run(args);
        }

        /// <summary>
        /// Searches the word in the named dictionary and shows the result in the result control.
        /// An empty word searches nothing and gives false.
        /// </summary>
        protected bool SearchKeyword(string dicName, string keyword)
        {
            if (this.dicCtrl == null || string.IsNullOrEmpty(keyword))
                return false;

            return this.dicCtrl.Search(dicName, keyword);
        }

        /// <summary>
        /// The controls are looked up on every run, because each frame has its own dictionary
        /// workspace.
        /// </summary>
        private bool FindControls()
        {
            this.dicCtrl = null;
            this.selectDicComboEditable = null;
            this.searchWordCombo = null;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null || frame.FrameWindow == null || frame.FrameWindow.WorkspaceManager == null)
                return false;

            this.dicCtrl = frame.FrameWindow.WorkspaceManager.Find("IDC_DICCTRL_SearchResult", true) as Hnc.Office.Controls.Widgets.DicCtrl;
            this.selectDicComboEditable = frame.FrameWindow.WorkspaceManager.Find("IDC_COMBO_SelectDic", true) as Hnc.Controls.Widgets.Combo;
            this.searchWordCombo = frame.FrameWindow.WorkspaceManager.Find("IDC_COMBO_SearchWord", true) as Hnc.Controls.Widgets.Combo;

            return (this.dicCtrl != null && this.selectDicComboEditable != null && this.searchWordCombo != null);
        }
    }
}
