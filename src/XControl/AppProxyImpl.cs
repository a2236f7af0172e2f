/*
 * Answers named calls and frame-window queries from the control layer. Invoke handles only
 * "SelectToolBoxTab": it reads integer parameter 1, asks the current frame to select that tab, and
 * writes 1 or 0 into the result. Any other method name returns false. IsFrameHandle checks the
 * handle against every registered frame window, and GetCurrentFrameHandle returns the current
 * frame's handle.
 */
using System;
using System.Collections.Generic;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Frame;
using Hnc.Controls.Views;
using Hwp.Dlg;

namespace Hwp.XControl
{
	class AppProxyImpl : AppProxy
	{
		#region Member variable

		/// <summary>
		/// Stored by SetAgent and cleared by Dispose; no member shown here reads it.
		/// </summary>
		private Agent m_Agent;

		#endregion


		public override void SetAgent(Agent agent)
		{
			m_Agent = agent;
		}

		public override void Dispose()
		{
			m_Agent = null;
		}

		/// <summary>
		/// Returns true for a recognised method even when the tab selection fails; the failure
		/// shows only as 0 in the result.
		/// </summary>
		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "SelectToolBoxTab")
			{
				int nID = args.GetInt(1);

				bool ret = HwpFrameManager.Instance.Current.SelectToolBoxTab(nID);
				result.SetInt(1, 5, (ret ? 1 : 0));
				return true;
			}

			return false;
		}

		public override bool IsFrameHandle(IntPtr handle)
		{
			foreach (KeyValuePair<string, FrameWindow> entry in HwpApp.FrameManager.GetFrames())
			{
				if (entry.Value.GetWindowHandle(true) == handle)
					return true;
			}

			return false;
		}

		public override IntPtr GetCurrentFrameHandle()
		{
			return HwpApp.FrameManager.CurrentFrame.GetWindowHandle(true);
		}
	}
}
