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
    /// Toggles the derivative-word view flag on the dictionary control and re-runs the current
    /// search so results reflect the new setting.
    /// </summary>
    internal class DerivativeActor : DicSearchActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            //파생어 체크 설정
            DicCtrlViewStyle dicCtrlViewStyle = (DicCtrlViewStyle)this.dicCtrl.DicManager.GetCheckState();
            // Flips only the derivative bit; every other bit of the check state is written back
            // unchanged, so other view options survive the toggle.
            if ((dicCtrlViewStyle & DicCtrlViewStyle.TalretecDicView_Derivative) != DicCtrlViewStyle.TalretecDicView_Derivative)
                this.dicCtrl.DicManager.SetCheckState((int)(dicCtrlViewStyle | DicCtrlViewStyle.TalretecDicView_Derivative));
            else
                this.dicCtrl.DicManager.SetCheckState((int)(dicCtrlViewStyle & ~DicCtrlViewStyle.TalretecDicView_Derivative));

            // 단어 검색
            this.SearchKeyword(this.selectDicComboEditable.Text, this.searchWordCombo.EditingText);

            // Returns true even if the search finds nothing; only a null argument is treated as
            // failure.
            return true;
        }
    }
}
