/*
 * Paints a theme colour button from the document theme and checks it when its colour matches the
 * colour a subclass reports as selected. The button's id picks the theme item to read. The
 * subclass's GetSelectedColorInfo supplies the current brush colour, and this base version returns
 * null, so it checks nothing.
 */
using System;

using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

using HwpAppModule;

using System.Windows;

using Hnc.Office.Util;

namespace Hwp.Updater
{
    class ZoneHeaderColorBaseUpdater : HwpUpdater // #COM_INTERFACE
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwpFrame _CurrentFrame = HwpFrameManager.Instance.Current;
            if (_CurrentFrame == null)
                return;

            HwpUIHelper _HwpUIHelper = _CurrentFrame.GetUIHelper();
            if (_HwpUIHelper == null)
                return;

            ColorButton _colorButton = null;

            if (widget is ColorButton)
                _colorButton = widget as ColorButton;

            if (_colorButton == null || _colorButton.Id == null)
                return;

            int nSetID = -1;

            // Each listed button id maps to one item id inside the theme set. Any other id leaves
            // nSetID at -1.
            switch (_colorButton.Id)
            {
                case "IDC_Bright":
                    nSetID = 40963;
                    break;
                case "IDC_Dark":
                    nSetID = 40962;
                    break;
                case "IDC_Effect1":
                    nSetID = 40966;
                    break;
                case "IDC_Effect2":
                    nSetID = 40967;
                    break;
                case "IDC_Effect3":
                    nSetID = 40968;
                    break;
                case "IDC_Effect4":
                    nSetID = 40969;
                    break;
                case "IDC_Effect5":
                    nSetID = 40970;
                    break;
            }

            ColorInfo colorInfo = null;

            // Without a theme set, colorInfo stays null and the button is given no colour.
            HncParameterSet paraSetTheme = _HwpUIHelper.GetParameterSet(ParameterType.Theme, -1, -1);
            if (paraSetTheme != null)
            {
                ParameterSetUtil.ToColorScheme(paraSetTheme);

                HncParameterSet paraSet = paraSetTheme.GetItemSet(nSetID);

                colorInfo = ParameterSetUtil.ToColorInfo(paraSet);
                paraSetTheme.Dispose();
            }

            _colorButton.ColorInfo = colorInfo;

            ColorInfo selectedColorInfo = GetSelectedColorInfo();

            // The check is cleared first, so the button stays unchecked whenever either colour is
            // missing.
            _colorButton.IsChecked = false;

            if (selectedColorInfo != null && _colorButton.ColorInfo != null)
            {
                if (_colorButton.ColorInfo.Type == ColorInfoType.Scheme)
                {
                    // For a scheme colour, the selected colour takes the button's scheme, so both
                    // colours are tied to the same theme before their Argb values are compared.
                    selectedColorInfo.ColorSchemeRef = _colorButton.ColorInfo.ColorSchemeRef;
                }

                _colorButton.IsChecked = (_colorButton.ColorInfo.Argb == selectedColorInfo.Argb);
            }
        }

        /// <summary>
        /// Subclasses override this to return the colour that counts as selected; returning null
        /// leaves the button unchecked.
        /// </summary>
        protected virtual ColorInfo GetSelectedColorInfo()
        {
            return null;
        }


    }
}
