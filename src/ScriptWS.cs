using Hnc.Controls.Views;

namespace Hwp
{
	/// <summary>
	/// Script side panel ("IDC_WS_Script"). HwpWorkspaceItemFactory creates it, the
	/// ShowScriptWS/OpenScriptWS commands show it, and the editor frame passes its update flags on
	/// through UpdateScriptSite.
	/// </summary>
	public class ScriptWS : WorkspaceItem
	{
		public ScriptWS()
			: base(HwpApp.ControlEngine)
		{
		}

		/// <summary>
		/// Called by the editor frame at the end of each of its updates. The panel holds no state
		/// of its own, so the flags go to the workspace's own Update.
		/// </summary>
		public void UpdateScriptSite(int updateFlags)
		{
			Update(updateFlags);
		}
	}
}
