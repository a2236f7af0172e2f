/*
 * Four private handlers each send one chart-data edit to the current frame: cell value changes, a
 * category add or change, a series delete and a series add. Each returns silently when no frame is
 * open. Otherwise it builds an edit-cell parameter set, runs one fixed chart action with it and
 * disposes what it allocated. The cell handler packs parallel lists into four parameter arrays.
 * The two series handlers pass every column label as a caption array.
 */
using HwpAppModule;
using HwpEngineWrapper;
using Hnc.Controls;
using Hnc.Controls.Views;
using System.Windows;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using System;
using System.Collections.Generic;

namespace Hwp.Actor
{
    class ChartDataDlgActor : HwpActor
    {
        /// <summary>
        /// rowIndexes, colIndexes and valueTypes are read in step with values, so each needs at
        /// least values.Count entries. For values ["5","7"], entry 0 and entry 1 of each list form
        /// two cell edits.
        /// </summary>
        private void ChartDataDlgActor_ChangeSeriesValue(List<int> rowIndexes, List<int> colIndexes, List<ChartDataDlg.ChangeValueType> valueTypes, List<string> values)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return;

            HncParameterSet ps = new HncParameterSet((uint)HwpParameterSetID.psidChart_EditCell);

            HncParameterArray rowps = new HncParameterArray((uint)HwpParameterItemID.piidxChart_EditCell_Row);
            HncParameterArray colps = new HncParameterArray((uint)HwpParameterItemID.piidxChart_EditCell_Column);
            HncParameterArray vsvps = new HncParameterArray((uint)HwpParameterItemID.piidxChart_EditCell_ValueSet);
            HncParameterArray vps = new HncParameterArray((uint)HwpParameterItemID.piidxChart_EditCell_Value);

            // All four arrays are sized to the value count, so slot i of each describes the same
            // cell.
            rowps.SetCount(values.Count);
            colps.SetCount(values.Count);
            vsvps.SetCount(values.Count);
            vps.SetCount(values.Count);

            int cnt = 0;
            // cnt is the shared slot index for all four arrays and the three index lists.
            foreach (string dd in values)
            {
                rowps.SetInt(cnt, (int)HwpParameterItemType.PIT_UI4, rowIndexes[cnt]);
                colps.SetInt(cnt, (int)HwpParameterItemType.PIT_UI4, colIndexes[cnt]);
                // The change-type enum is stored as its integer value.
                vsvps.SetInt(cnt, (int)HwpParameterItemType.PIT_UI4, (int)valueTypes[cnt]);
                vps.SetString(cnt, values[cnt]);
                cnt++;
            }

            // Each array is attached under the same id it was created with.
            ps.SetItemArray((int)HwpParameterItemID.piidxChart_EditCell_Row, rowps);
            ps.SetItemArray((int)HwpParameterItemID.piidxChart_EditCell_Column, colps);
            ps.SetItemArray((int)HwpParameterItemID.piidxChart_EditCell_ValueSet, vsvps);
            ps.SetItemArray((int)HwpParameterItemID.piidxChart_EditCell_Value, vps);
            
            hwpFrame.ExecuteSetAction((int)ActionID.actIdChart_DataChange, ps);

            // The arrays are released before the set they were attached to.
            rowps.Dispose(); rowps = null;
            colps.Dispose(); colps = null;
            vsvps.Dispose(); vsvps = null;
            vps.Dispose(); vps = null;
            ps.Dispose(); ps = null;
        }

        /// <summary>
        /// The set carries the target row and an add flag of 0 or 1. The text goes in only when
        /// adding. For example, isAddCategory true with index 2 sends row 2, flag 1 and the text;
        /// false sends only row 2 and flag 0.
        /// </summary>
        private void ChartDataDlgActor_ChangeCategory(int targetIndex, string categoryStr, bool isAddCategory)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return;

            HncParameterSet ps = new HncParameterSet((uint)HwpParameterSetID.psidChart_EditCell);
            ps.SetInt((uint)HwpParameterItemID.piidChart_EditCell_Row, (int)HwpParameterItemType.PIT_I4, targetIndex);
            ps.SetInt((uint)HwpParameterItemID.piidChart_EditCell_ValueSet, (int)HwpParameterItemType.PIT_I4, Convert.ToInt32(isAddCategory));
            if (isAddCategory)
                ps.SetString((uint)HwpParameterItemID.piidChart_EditCell_Value, categoryStr);

            hwpFrame.ExecuteSetAction((int)ActionID.actIdChart_CategoryChange, ps);

            ps.Dispose(); ps = null;
        }

        /// <summary>
        /// Sends the column to delete, plus each column label in order as captions in a parameter
        /// array, then runs the delete-column action.
        /// </summary>
        private void ChartDataDlgActor_DelSeries(int targetIndex, List<string> colLabels)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return;

            HncParameterSet ps = new HncParameterSet((uint)HwpParameterSetID.psidChart_EditCell);
            ps.SetInt((uint)HwpParameterItemID.piidChart_EditCell_Column, (int)HwpParameterItemType.PIT_I4, targetIndex);

            HncParameterArray crps = new HncParameterArray(colLabels.Count);
            for (int i = 0; i < colLabels.Count; i ++)
                crps.SetString(i, colLabels[i]);

            ps.SetItemArray((uint)HwpParameterItemID.piidxChart_EditCell_Caption, crps);

            hwpFrame.ExecuteSetAction((int)ActionID.actIdChart_DelColumn, ps);

            crps.Dispose(); crps = null;
            ps.Dispose(); ps = null;
        }

        /// <summary>
        /// Works like the delete handler but also sends the new series name as the value item, then
        /// runs the add-column action.
        /// </summary>
        private void ChartDataDlgActor_AddSeries(string seriesName, int targetIndex, List<string> colLabels)
        {
            HwpFrame hwpFrame = HwpFrameManager.Instance.Current;
            if (hwpFrame == null)
                return;

            HncParameterSet ps = new HncParameterSet((uint)HwpParameterSetID.psidChart_EditCell);
            ps.SetInt((uint)HwpParameterItemID.piidChart_EditCell_Column, (int)HwpParameterItemType.PIT_I4, targetIndex);
            ps.SetString((uint)HwpParameterItemID.piidChart_EditCell_Value, seriesName);

            HncParameterArray crps = new HncParameterArray(colLabels.Count);
            for (int i = 0; i < colLabels.Count; i ++)
                crps.SetString(i, colLabels[i]);

            ps.SetItemArray((uint)HwpParameterItemID.piidxChart_EditCell_Caption, crps);

            hwpFrame.ExecuteSetAction((int)ActionID.actIdChart_AddColumn, ps);

            crps.Dispose(); crps = null;
            ps.Dispose(); ps = null;
        }
    }
}
