/*
 * A gradation gallery actor that sets the GRADATION parameter type at construction. It maps the
 * two gradation gallery ids to group indices 0 and 1.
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
    class FillGradationListActor : HwpSelectEditableActor
    {
        public FillGradationListActor()
            : base()
        {
            this.ParameterType = ParameterType.GRADATION;
        }

        protected override int OnGetGroupIndex(string id)
        {
            // A null id is rejected before the switch, which would otherwise need a null case.
            if (id == null)
                return -1;

            switch(id)
            {
                case CtrlNameDef.GALLERY_GRADATION_BRIGHT:
                    return 0;// table 인덱스
                case CtrlNameDef.GALLERY_GRADATION_DARK:
                    return 1; // table 인덱스
            }

            // Any gallery id other than the two listed yields -1, meaning no group.
            return -1;
        }
    }
}
