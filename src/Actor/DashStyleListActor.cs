/*
 * A list actor that adds no members; all its behaviour comes from HwpFrameListActor.
 */
using Hwp.Dlg;

namespace Hwp.Actor
{
	class DashStyleListActor : HwpFrameListActor
	{
	}
}
