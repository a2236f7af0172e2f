/*
 * An overlay gallery actor that sets the FILL_OVERLAY parameter type and maps the sample and user
 * overlay galleries to group indices 0 and 1.
 */
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapeFillOverlayListActor : HwpSelectEditableActor
    {

        public ShapeFillOverlayListActor()
            : base()
        {
            this.ParameterType = ParameterType.FILL_OVERLAY;
        }

        protected override int OnGetGroupIndex(string id)
        {
            // A null id is rejected before the switch.
            if (id == null)
                return -1;

            switch (id)
            {
                case CtrlNameDef.GALLERY_OVERLAY_SAMPLE:
                    return 0;// table 인덱스
                case CtrlNameDef.GALLERY_OVERLAY_USER:
                    return 1; // table 인덱스
            }

            // Any other gallery id yields -1, meaning no group.
            return -1;
        }
    }
}
