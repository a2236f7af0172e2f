/*
 * Reads the selected combo entry's tag as an integer and sends it as the chart's second-type item
 * through action 45808 on the current frame, returning that action's result. A missing event,
 * frame, selectable sender, selection or item data each returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System;
using HwpAppModule;
using HwpEngineWrapper;
using HncParameterSetModule;
using Hwp;

namespace Hwp.Actor
{
    class ChartSelectedComboActor : HwpSelectEditableActor
    {
        ////////////////////////////////////////////////////////////////////////////////////////   
        // Constructor 
        ////////////////////////////////////////////////////////////////////////////////////////
 
        public ChartSelectedComboActor() 
        {
            ParameterType = ParameterType.Object; 
        }
        protected override bool OnRun(RunEventArgs args)
        {
            if (null == args)
                return false;

            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (null == hwpFrame)
                return false;

            ISelectEditable obj = args.Sender as ISelectEditable;
            if (null == obj) 
                return false;
            
            // -1 is the no-selection index, so nothing is sent.
            if (-1 == obj.SelectedIndex)
                return false;

            Data data = obj.GetItemAt(obj.SelectedIndex);
            if (null == data)
                return false;

            // Tag must hold a boxed int; any other type makes this unboxing cast throw.
            int targetNo = (int)data.Tag;

            HncParameterSet ps = new HncParameterSet((int)HwpParameterSetID.psidChart);
            if (null == ps)
                return false;

            ps.SetUInt((uint)HwpParameterItemID.piidChart_TypeSecond.piidChart_TypeSecond, 9, targetNo);
            bool result = hwpFrame.ExecuteSetAction(45808, ps);
            ps.Dispose();
            ps = null;

            return result;
        }
    }
}
