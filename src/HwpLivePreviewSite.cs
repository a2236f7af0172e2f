/*
 * Acts as the program's live-preview site for the framework. StartPreview looks up the action id
 * for the sending widget's command name and reports success, and GetPreviewDelayTime gives a
 * single fixed delay for every preview.
 */
using System;
using HwpEngineWrapper;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;

namespace Hwp
{
    internal sealed class HwpLivePreviewSite : ILivePreviewSite
    {
	#region IPreviewSite
        public bool IsPreviewEnabled()
        {
	    throw new NotImplementedException();
        }

        bool ILivePreviewSite.IsPreviewEnabled
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
        public bool IsPreviewing
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Success is reported for any data whose sender has a command reference.
        /// </summary>
        public bool StartPreview(LivePreviewData data)
        {
            HwpCommandManager.GetActionId(data.Sender.CommandRef.Name);
            return true;
        }
        public bool TestPreview(LivePreviewData data)
        {
		throw new NotImplementedException();
        }
        public bool DrawPreview(LivePreviewData data)
        {
            throw new System.NotImplementedException();
        }
        public bool EndPreview(LivePreviewData data)
        {
            throw new System.NotImplementedException();
        }
        /// <summary>
        /// The returned value does not depend on the data passed in.
        /// </summary>
        public double GetPreviewDelayTime(LivePreviewData data)
        {
            return 200;
        }
	#endregion
        }
}
