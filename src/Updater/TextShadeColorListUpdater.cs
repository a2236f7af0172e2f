using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Foundation.Interface;
using HncParameterSetModule;
using System.Windows;
using Hnc.Controls.Native;
using HwpAppModule;
using Hwp.Dlg;

namespace Hwp.Updater
{
    /// <summary>
    /// Frame 글자 색 비트맵 색상표 Updater
    /// </summary>
    internal class TextShadeColorListUpdater : HwpFrameUpdater
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public TextShadeColorListUpdater() : base()
        {
        }
    }
}
