/*
 * A list actor that adds no members; all behaviour comes from HwpFrameListActor.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
	class PenWidthStyleListActor : HwpFrameListActor
	{
	}
}
