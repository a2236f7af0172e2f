/*
 * Declares chart actors with empty bodies that keep HwpActor's behaviour. It also declares a
 * context-menu actor that opens the object property workspace and selects the trendline or
 * error-bar tab that matches the selected chart form.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using HncRibbonModule = Hnc.Controls.Unmanaged.Ribbons.HncRibbon;

using HwpAppModule;
using HncParameterSetModule;

using Hnc.Office.Dlg;

namespace Hwp.Actor
{
	#region Add Data Label

	class AddDataLabelActor : HwpActor
	{

	}

	#endregion

	#region Add Gridlines

	class AddMajorGridlinesActor : HwpActor
	{

	}

	class AddMinorGridlinesActor : HwpActor
	{

	}

	#endregion

	class ChartAnalyzeLineContextMenuActor : HwpWorkspaceViewActor
	{
		public ChartAnalyzeLineContextMenuActor()
		{
			WorkspaceId = "IDC_ObjectProperty";
		}

		protected override void OnSelectTab(WorkspaceItem workspaceitem)
		{
			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return;

			var bridge = frame.GetUIHelper();
			if (bridge == null)
				return;

			int sform = bridge.GetSelectedChartForm();

			// (10000 ~ 35999 : 보조추세선)
			// (36000 ~ 39999 : 오차 막대)
			string shapeTabName = string.Empty;
			// Forms 10000 to 35999 select IDC_Trendline, and forms 36000 to 39999 select
			// IDC_ErrorBar; for example, 36500 selects the error bar tab. For any other form the
			// name stays empty, and the loop then looks for a child with an empty Id.
			if ((10000 <= sform) && (sform < 36000))
				shapeTabName = "IDC_Trendline";
			else if ((36000 <= sform) && (sform < 40000))
				shapeTabName = "IDC_ErrorBar";

			// 해당 탭 찾아가기
			Tab shapeTab = workspaceitem.Find("IDC_ShapeProperty", true) as Tab;
			if (shapeTab == null) return;


			// The search starts at child 6, so earlier tabs are never chosen. If no child matches,
			// the current selection is left unchanged.
			int tabIndex = 6;
			for (int i = tabIndex; i < shapeTab.Children.Count; ++i)
			{
				if (shapeTab.Children[i].Id == shapeTabName)
				{
					shapeTab.SelectedIndex = i;

					return;
				}
			}
		}
	}
}
