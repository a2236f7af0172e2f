/*
 * Configures the property workspace actor to open the option page, the color-fill zone and the
 * texture fill tab inside that zone. The values are set once, at construction.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp.Actor
{
    class FillTextureOptionDlgActor : ObjectPropertyWorkspaceBaseActor
    {
        public FillTextureOptionDlgActor()
            : base()
        {
            this.TabIndex = (int)ObjectPropertyPageIndex.OPTION;
            this.ZoneId = CtrlNameDef.VIEW_COLORFILL;
            this.DetailTabId = CtrlNameDef.VIEW_COLORFILL;
            this.DetailTabIndex = (int)ColorPickWorkspaceIndex.TAB_TEXTURETILLPROP;
        }
    }
}
