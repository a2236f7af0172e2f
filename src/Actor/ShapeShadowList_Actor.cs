/*
 * A shadow gallery actor that sets the SHADOW parameter type. It maps the outer, inner and
 * perspective shadow galleries to group indices 0, 1 and 2.
 */
using System;
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    class ShapeShadowList_Actor : HwpSelectEditableActor
    {
        public ShapeShadowList_Actor()
            : base()
        {
            this.ParameterType = ParameterType.SHADOW;
        }

        protected override int OnGetGroupIndex(string id)
        {
            // A null id is rejected first, since calling Equals on it would throw.
            if (id == null)
                return -1;

            if (id.Equals(CtrlNameDef.GALLERY_OUTERSHADOW))
                return 0;// table 인덱스 

            if (id.Equals(CtrlNameDef.GALLERY_INNERSHADOW))
                return 1; // table 인덱스

            if (id.Equals(CtrlNameDef.GALLERY_PERSPEXTIVESHADOW))
                return 2;

            // Any other gallery id yields -1, meaning no group.
            return -1;
        }
    }
}
