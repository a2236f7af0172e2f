using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Native;
using HwpAppModule;

namespace Hwp.Actor
{
    /// <summary>
    /// Frame 배경 컬러피커 Open
    /// </summary>
    internal class TextShadeColorListActor : HwpFrameColorPickerActor
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public TextShadeColorListActor() : base()
        {
        }
    }
}
