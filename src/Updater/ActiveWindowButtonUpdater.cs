namespace Hwp.Updater{
    
    using Talretec.Controls;
	using Talretec.Controls.Frame;
	using Talretec.Controls.Views;
	using Talretec.Controls.Widgets;
    using HwpDialogs;
    using Hwp.Dlg;

    /// <summary>
    /// Toggle Button Updater.
    /// Derived from Talretec.Controls.IUpdater.
    /// </summary>
    internal class ActiveWindowButtonUpdater : HwpUpdater{

		/// <summary>
		/// Disabled while the current frame is hosted in place, after the base check passes.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			if (!base.OnIsEnabled())
				return false;


			return HwpApp.FrameManager.CurrentFrame.IsOleInPlace == false;
		}
	}
}
