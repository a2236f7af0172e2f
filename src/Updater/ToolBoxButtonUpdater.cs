/*
 * Enables the toolbox button only when the base updater allows it and the current frame is not
 * hosting an OLE in-place session.
 */
namespace Hwp.Updater{
    
    using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;
    using HwpEngineWrapper;
    using Hwp.Dlg;

    /// <summary>
    /// Toggle Button Updater.
    /// Derived from Talretec.Controls.IUpdater.
    /// </summary>
    internal class ToolBoxButtonUpdater : HwpUpdater{
        protected override bool OnIsEnabled()
		{
			if (!base.OnIsEnabled())
				return false;


			return HwpApp.FrameManager.CurrentFrame.IsOleInPlace == false;
		}
	}
		
}
