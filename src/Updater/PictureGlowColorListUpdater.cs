/*
 * Declares an updater with only a parameterless constructor, so all of its behavior comes from
 * HwpFrameUpdater.
 */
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
    internal class PictureGlowColorListUpdater : HwpFrameUpdater
    {
		/// <summary>
		/// 생성자
		/// </summary>
		public PictureGlowColorListUpdater() : base()
        {
        }
    }
}
