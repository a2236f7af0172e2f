/*
 * Actor contract that adds disposal and an Init step taking an HwpCommand and returning success.
 */
using System;

namespace Hwp.Actor
{
	internal interface IHwpActor : Hnc.Controls.IActor, IDisposable
	{
		bool Init(HwpCommand command);
	}
}
