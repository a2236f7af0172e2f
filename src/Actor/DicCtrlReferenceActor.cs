/*
 * Toggles the reference flag in the dictionary control's check state, then repeats the search with
 * the selected dictionary and the word being edited, so the results reflect the new setting.
 */
using System.Windows;
using System.Windows.Controls;

using System.Windows.Threading;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using Hnc.Office.Controls;
using Hnc.Office.Util;
using Hnc.Office.Dlg;

namespace Hwp.Actor
{
    internal class DicCtrlReferenceActor : DicSearchActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            //빈말 체크 설정
            DicCtrlViewStyle dicCtrlViewStyle = (DicCtrlViewStyle)this.dicCtrl.DicManager.GetCheckState();
            // Example: a state without the flag gets it ORed in; a state that has it gets it
            // masked out with the complement, and every other bit is left unchanged.
            if ((dicCtrlViewStyle & DicCtrlViewStyle.HncDicView_Reference) != DicCtrlViewStyle.HncDicView_Reference)
                this.dicCtrl.DicManager.SetCheckState((int)(dicCtrlViewStyle | DicCtrlViewStyle.HncDicView_Reference));
            else
                this.dicCtrl.DicManager.SetCheckState((int)(dicCtrlViewStyle & ~DicCtrlViewStyle.HncDicView_Reference));

            // 단어 검색
            this.SearchKeyword(this.selectDicComboEditable.Text, this.searchWordCombo.EditingText);

            return true;
        }
    }
}
