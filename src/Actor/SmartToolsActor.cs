/*
 * Works in two phases. Run saves the event arguments, registers a frame update handler, starts the
 * HNet COM service manually and returns true. The handler runs on a later update, removes itself
 * so that it acts only once, and asks the frame whether SmartTools is enabled. If it is not, the
 * handler shows a not-connected notice that names the clicked button. Otherwise it shows an info
 * message and opens a help page when the reply is 7.
 */
using System.Windows.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HwpAppModule;
using HwpEngineWrapper;
using Hnc.Office.Dlg;

namespace Hwp.Actor
{
    //------------------------------------------------------------------------------------------------------------------
    // SmartTools 액터
    //------------------------------------------------------------------------------------------------------------------
    internal class SmartToolsActor : HwpActor
    {
        /// <summary>
        /// Run sets this and the deferred handler reads it later, because the handler needs the
        /// sender button and the engine.
        /// </summary>
        private Hnc.Controls.RunEventArgs mArgs;

        public override bool Run(Hnc.Controls.RunEventArgs args)
        {
            if (args == null)
                return false;

            mArgs = args;
            
            HwpApp.Instance.FrameEngine.SetActorUpdateHandler(SmartToolsActorUpdater);
            HwpApp.Instance.InitHNetComServiceManual();

            return true;
        }

        private void SmartToolsActorUpdater(object sender)
        {
            // 딱 한번만 수행한다
            HwpApp.Instance.FrameEngine.actorUpdateHandler -= SmartToolsActorUpdater;

            // HwpFrame boolean
            bool bEnable = HwpApp.Instance.FrameEngine.GetEnableSmartTools();
            // The handler has already unsubscribed at this point, so a sender that is not a Button
            // ends the one-shot run with no message.
            Hnc.Controls.Widgets.Button button = mArgs.Sender as Hnc.Controls.Widgets.Button;

            if (button == null)
                return;

            string msg = "";

            // 미연결시 안내 메시지
            if (!bEnable)
            {
                msg = string.Format(mArgs.Engine.StringManager.GetFormatString("IDS_SmartToolsNotConnectMsg"), button.Caption);
                mArgs.Engine.Framework.InfoMessage(msg);

                return;
            }

            msg = string.Format(mArgs.Engine.StringManager.GetFormatString("IDS_SmartToolsInfoMsg"), button.Caption);
            int result = mArgs.Engine.Framework.InfoMessage(msg, "", 4, null, 0, "SmartTools");

            if ( result == 7)
            {
                string strLink = "/tools/drameza_tools.htm";
                HelpUtil.DoDlgHelp(mArgs.Engine, strLink);
            }
        }
    }
}
