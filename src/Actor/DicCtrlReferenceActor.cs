using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;

using Talretec.Controls;
using Talretec.Controls.Views;
using Talretec.Controls.Widgets;
using Talretec.Controls.Views.DockSite;
using Talretec.Controls.Views.DockPanel;

using Talretec.Office.Controls;
using Talretec.Office.Controls.Native;
using Talretec.Office.Util;
using Talretec.Office.AccessObj;
using Talretec.Office.Dlg;
using Talretec.Office.Dlg.Workspace.Home;

namespace Hwp.Actor
{
    /// <summary>
    /// Toggles the reference view flag on the dictionary control and repeats the current search
    /// with the same dictionary and word.
    /// </summary>
    internal class DicCtrlReferenceActor : DicSearchActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            //빈말 체크 설정
            DicCtrlViewStyle dicCtrlViewStyle = (DicCtrlViewStyle)this.dicCtrl.DicManager.GetCheckState();
            // Only the reference bit changes; other check-state bits are preserved by the mask and
            // complement.
            if ((dicCtrlViewStyle & DicCtrlViewStyle.TalretecDicView_Reference) != DicCtrlViewStyle.TalretecDicView_Reference)
                this.dicCtrl.DicManager.SetCheckState((int)(dicCtrlViewStyle | DicCtrlViewStyle.TalretecDicView_Reference));
            else
                this.dicCtrl.DicManager.SetCheckState((int)(dicCtrlViewStyle & ~DicCtrlViewStyle.TalretecDicView_Reference));

            // 단어 검색
            this.SearchKeyword(this.selectDicComboEditable.Text, this.searchWordCombo.EditingText);

            // The search result does not affect the return value.
            return true;
        }
    }
}
