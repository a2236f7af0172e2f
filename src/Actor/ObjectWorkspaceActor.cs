/*
 * Chart 3D rotation opens the ShapeEffect tab and expands zone IDC_ChartRotation3D.
 * ChartDeleteActor keeps HwpActor's behaviour.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

using HncRibbonModule = Hnc.Controls.Unmanaged.Ribbons.HncRibbon;

namespace Hwp.Actor
{
	class Chart3DRotationDlgActor : ObjectPropertyWorkspaceBaseActor
	{
		public Chart3DRotationDlgActor()
		{
			TabIndex = (int)ObjectPropertyTab.ShapeEffect;
			ZoneId = "IDC_ChartRotation3D";
		}
	}

	class ChartDeleteActor : HwpActor
	{

	}
}
