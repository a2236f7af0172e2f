/*
 * Memo width spin behaviour comes entirely from HwpFrameSpinActor.
 */
using UTIL = Hnc.Controls.Unmanaged.Ribbons.HncRibbon;
using HncParameterSetModule;
using HwpEngineWrapper;
using Hnc.Office.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
	class MemoWidthActor : HwpFrameSpinActor
	{
	}
}
