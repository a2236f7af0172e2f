/*
 * Holds four menu actors. Two list actors turn a selected item index into a fixed engine action id
 * and a parameter set that holds the index, returning -1 or null when no item is chosen. One shows
 * a content-download dialog and opens any file it saved in a new frame. The last hands a server
 * URL from the path manager to the Windows shell.
 */
using System;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hnc.Frame;
using HwpEngineWrapper;
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Native;

namespace Hwp.Actor
{
    class CitationListActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Any negative index gives no parameter set. Otherwise the set carries the index
        /// unchanged, so selecting item 2 stores 2 under item 16385.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0)
                return null;

            var parameterset = new HncParameterSetModule.HncParameterSet(775);// ParameterSetId = 0x307
            parameterset.SetUInt(16385, 6, itemIndex);
            return parameterset;
        }

        /// <summary>
        /// Only -1 maps to -1. Every other index, including other negatives, returns the same fixed
        /// action id, so the chosen item reaches the engine only through the parameter set.
        /// </summary>
        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return -1;

            return 35178;
        }
    }

    class BibliographyStyleListActor : HwpSelectEditableActor
    {
        /// <summary>
        /// Follows the citation list pattern with a different set id, item id and action id: a
        /// negative index gives null, and any other index is stored as is.
        /// </summary>
        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex < 0)
                return null;

            var parameterset = new HncParameterSetModule.HncParameterSet(777);// ParameterSetId = 0x309
            parameterset.SetUInt(16386, 6, itemIndex);
            return parameterset;
        }

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return -1;

            return 35179;
        }
    }
    class DramezaAssetDlgActor : HwpActionImplFrameActor
    {
        /// <summary>
        /// Returns true on every path, including when the download dialog is reported unusable, so
        /// the caller never sees this action fail.
        /// </summary>
        public override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            bool usable = Hnc.Office.Dlg.ContentsDownloadDlg.IsUsable();
            if (usable == false)
                return true;

            var dlg = new HwpContentsDownloadDlg(HwpApp.ControlEngine);
            dlg.ShowDialog();
            // The dialog reports what it saved through savePath; a null or empty path means there
            // is nothing to open.
            if (string.IsNullOrEmpty(dlg.savePath) == false)
            {
                string documentPath = dlg.savePath;
                uint fileVersion = 0;
                // Property 0 is read from the engine site into fileVersion, which becomes the
                // first argument when the saved path is opened in a new frame.
                HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetProperty(0, ref fileVersion);
                HwpApp.FrameManager.OpenFrame(fileVersion, 0, 0, true, 0, documentPath);
            }
            return true;
        }
    }
    class SummaryAnythingActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // The URL goes to the shell's open verb with no owner window, and the ShellExecute
            // result is not checked, so the run always reports true.
            NativeMethods.ShellExecute(new IntPtr(0), "open", HwpApp.ControlEngine.PathManager.SummaryAnythingServerUrl,
                null, null, NativeMethods.ShowCommands.SW_SHOWNORMAL);
            return true;
        }
    }
}
