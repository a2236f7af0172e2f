namespace Hwp.Updater{
    using Hnc.Controls;
	using Hnc.Controls.Views;
	using Hnc.Controls.Widgets;
    using Hwp.Dlg;
	using Hwp.Properties;
	

    /// <summary>
    /// Enables the memo button only when the frame is not hosted in place.
    /// </summary>
    internal class ShowMemoButtonUpdater : HwpUpdater{
        /// <summary>
        /// Override this method to initialize Action Id.
        /// Derived from Talretec.Controls.IUpdater.
        /// </summary>
        protected override void OnInitActionId(){
			ActionId = 36838;
        }

		/// <summary>
		/// The base check comes first, so a base refusal is never overridden.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			if (!base.OnIsEnabled())
				return false;


			return HwpApp.FrameManager.CurrentFrame.IsOleInPlace == false;
		}
	}
	

}
