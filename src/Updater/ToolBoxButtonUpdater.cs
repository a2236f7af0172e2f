namespace Hwp.Updater{
    
    using Talretec.Controls;
	using Talretec.Controls.Frame;
	using Talretec.Controls.Views;
	using Talretec.Controls.Widgets;
    using HwpDialogs;
    using HwpEngineWrapper;
    using Hwp.Dlg;

    /// <summary>
    /// Toggle Button Updater.
    /// Derived from Talretec.Controls.IUpdater.
    /// </summary>
    internal class ToolBoxButtonUpdater : HwpUpdater{
        /// <summary>
        /// Disabled whenever the current frame is hosted in place inside another application.
        /// </summary>
        protected override bool OnIsEnabled()
		{
			if (!base.OnIsEnabled())
				return false;


			return HwpApp.FrameManager.CurrentFrame.IsOleInPlace == false;
		}
	}
		
}
