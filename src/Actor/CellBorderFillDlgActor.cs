/*
 * Declares an actor class with only a parameterless constructor, so all of its behavior comes from
 * the HwpActor base class.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hwp.Dlg;
using HwpAppModule;

namespace Hwp.Actor
{
    internal class CellBorderFillDlgActor : HwpActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public CellBorderFillDlgActor()
			: base()
        {
        }
    }
}
