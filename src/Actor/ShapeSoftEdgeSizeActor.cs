/*
 * Turns a typed number into a soft edge parameter set for the number-editing base actor to apply.
 */
using System;
using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ShapeSoftEdgeSizeActor : HwpNumberEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet param = new HncParameterSet((int)HncParameterSetId.SHAPE_SOFTEDGE);
            // The double is narrowed to float and stored under the tm1 item, so 2.5 is stored as
            // 2.5f. A new set is returned on each call.
            param.SetFloat((int)Hwp.ParameterItemId.Basic.tm1, (int)ParameterItemType.Value, System.Convert.ToSingle(value));
            return param;
        }
    }
}
