/*
 * Opens the object property workspace and drills into it. Subclasses set TabIndex, and optionally
 * ZoneId, DetailTabId and DetailTabIndex. OnSelectTab then applies them in order: it selects the
 * shape tab, expands the zone, and selects the detail tab. Each step stops quietly when its id is
 * empty or its control is missing, and the steps already applied stay in effect.
 */
using Hnc.Controls.Widgets;

using HncRibbonModule = Hnc.Controls.Unmanaged.Ribbons.HncRibbon;

using Hnc.Controls.Views;

namespace Hwp.Actor
{
	class ObjectPropertyWorkspaceBaseActor : HwpWorkspaceViewActor
	{
		public ObjectPropertyWorkspaceBaseActor()
		{
			WorkspaceId = "IDC_ObjectProperty";
		}

		protected enum ObjectPropertyTab
		{
			/// <summary>
			/// Values run from 0 to 10 in declaration order and are used directly as tab positions,
			/// so reordering the members changes which tab opens.
			/// </summary>
			Shape = 0,
			ShapeEffect,
			Text,	
			TextEffect,
			Picture,
			SizeProperty,
			ChartSeriesOption,
			ChartAxisOption,
			ChartAxisDateOption,
			ChartDataLabel,
			ChartDataLegend,
		}

		protected int TabIndex { get; set; }

		protected string ZoneId { get; set; }

		protected string DetailTabId { get; set; }

		protected int DetailTabIndex { get; set; }

		#region HwpWorkspaceViewActor 멤버

		protected override void OnSelectTab(WorkspaceItem workspaceitem)
		{
			Tab shapeTab = workspaceitem.Find("IDC_ShapeProperty", true) as Tab;
			if (shapeTab == null) return;
			shapeTab.SelectedIndex = TabIndex;

			var selectTab = shapeTab.SelectedTabItem;
			if (selectTab == null) return;
			if (string.IsNullOrEmpty(ZoneId)) return;
			var zone = selectTab.Find(ZoneId, true) as Zone;
			if (zone == null) return;
			zone.IsExpanded = true;


			if (string.IsNullOrEmpty(DetailTabId)) return;
			var detailTab = zone.Find(DetailTabId, true) as Tab;
			if (detailTab == null) return;
			detailTab.SelectedIndex = DetailTabIndex;
		}
		#endregion
	}
}
