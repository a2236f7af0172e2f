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
    /// Frame 형광펜 ARGB 컬러 Updater
    /// </summary>
    internal class TextShadeColorUpdater : HwpFrameUpdater
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public TextShadeColorUpdater() : base()
        {
        }
    }
}
