/*
 * Collects image tiling settings from a panel and applies them to the current frame. OnRun takes
 * the Linear panel that raised the event and finds nine placement buttons, offset and scale spins,
 * and four symmetry buttons inside it. It turns their state into numbers and puts them in an inner
 * parameter set nested inside an outer one. It then runs the action set in the constructor, and
 * both sets are disposed once the action returns.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.Actor
{
    class ImageTileWidgetSetActor : HwpFrameActor
    {
        #region PUBLIC

        public ImageTileWidgetSetActor()
        {
            ActionId = 45448;
        }

        #endregion

        #region "protected override method"
        protected override bool OnRun(RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (null == frame)
            {
                return false;
            }

            // The sender must be a Linear panel; any other sender ends with false.
            Linear pLinear = args.Sender as Linear;
            if (null == pLinear)
            {
                return false;
            }

            Button pBtn_TileLT = pLinear.Find("IDC_TileLeftTop", true) as Button;
            Button pBtn_TileT = pLinear.Find("IDC_TileTop", true) as Button;
            Button pBtn_TileRT = pLinear.Find("IDC_TileRightTop", true) as Button;
            Button pBtn_TileL = pLinear.Find("IDC_TileLeft", true) as Button;
            Button pBtn_TileC = pLinear.Find("IDC_TileCenter", true) as Button;
            Button pBtn_TileR = pLinear.Find("IDC_TileRight", true) as Button;
            Button pBtn_TileLB = pLinear.Find("IDC_TileLeftBottom", true) as Button;
            Button pBtn_TileB = pLinear.Find("IDC_TileBottom", true) as Button;
            Button pBtn_TileRB = pLinear.Find("IDC_TileRightBottom", true) as Button;

            Spin pSpin_TileOffsetX = pLinear.Find("IDC_TileOffsetX", true) as Spin;
            Spin pSpin_TileOffsetY = pLinear.Find("IDC_TileOffsetY", true) as Spin;

            Spin pSpin_TileScaleX = pLinear.Find("IDC_TileScaleX", true) as Spin;
            Spin pSpin_TileScaleY = pLinear.Find("IDC_TileScaleY", true) as Spin;

            Button pBtn_TileSimmetryNo = pLinear.Find("IDC_TileSymmetryNo", true) as Button;
            Button pBtn_TileSimmetryV = pLinear.Find("IDC_TileSymmetryVert", true) as Button;
            Button pBtn_TileSimmetryH = pLinear.Find("IDC_TileSymmetryHoriz", true) as Button;
            Button pBtn_TileSimmetryA = pLinear.Find("IDC_TileSymmetryAll", true) as Button;

            // Placement buttons are checked in grid order, and each later match overwrites the
            // earlier one, so the last checked button wins. For example, Top and Center both
            // checked gives 4, and none checked leaves 0.
            int nAlign = 0;
            if (true == pBtn_TileLT.IsChecked)
            {
                nAlign = 0;
            }

            if (true == pBtn_TileT.IsChecked)
            {
                nAlign = 1;
            }

            if (true == pBtn_TileRT.IsChecked)
            {
                nAlign = 2;
            }

            if (true == pBtn_TileL.IsChecked)
            {
                nAlign = 3;
            }

            if (true == pBtn_TileC.IsChecked)
            {
                nAlign = 4;
            }

            if (true == pBtn_TileR.IsChecked)
            {
                nAlign = 5;
            }

            if (true == pBtn_TileLB.IsChecked)
            {
                nAlign = 6;
            }

            if (true == pBtn_TileB.IsChecked)
            {
                nAlign = 7;
            }

            if (true == pBtn_TileRB.IsChecked)
            {
                nAlign = 8;
            }


            float fOffsetX = Convert.ToSingle(pSpin_TileOffsetX.Value);
            float fOffsetY = Convert.ToSingle(pSpin_TileOffsetY.Value);

            // Scale spins hold percentages and are divided by 100, so 150 becomes 1.5f. Offsets
            // pass through unchanged.
            float fScaleX = Convert.ToSingle(pSpin_TileScaleX.Value / 100d);
            float fScaleY = Convert.ToSingle(pSpin_TileScaleY.Value / 100d);

            // Symmetry values are 0 for none, 2 for horizontal, 3 for vertical and 4 for all, so 1
            // is never produced. The checks run in the order none, horizontal, vertical, all, so
            // the last checked button in that order wins, and the value stays 0 when none is
            // checked.
            int nSymmetryAlign = 0;
            if (true == pBtn_TileSimmetryNo.IsChecked)
            {
                nSymmetryAlign = 0;
            }

            if (true == pBtn_TileSimmetryH.IsChecked)
            {
                nSymmetryAlign = 2;
            }

            if (true == pBtn_TileSimmetryV.IsChecked)
            {
                nSymmetryAlign = 3;
            }

            if (true == pBtn_TileSimmetryA.IsChecked)
            {
                nSymmetryAlign = 4;
            }


            HncParameterSet pInParam = new HncParameterSet(32788);
            HncParameterSet pParam = new HncParameterSet(32787);
            pParam.SetFloat(40967, 10, fOffsetX);
            pParam.SetFloat(40968, 10, fOffsetY);
            pParam.SetFloat(40969, 10, fScaleX);
            pParam.SetFloat(40970, 10, fScaleY);
            pParam.SetUInt(40971, 6, nAlign);
            pParam.SetUInt(40966, 6, nSymmetryAlign);
            // The inner set holding offsets, scales, placement and symmetry is attached to the
            // outer set before the action runs.
            pInParam.SetItemSet(40966, pParam);
            pInParam.SetUInt(40962, 6, 3);

            bool bRes = frame.ExecuteSetAction(ActionId, pInParam);
            // Both sets are disposed only after ExecuteSetAction returns.
            pParam.Dispose();
            pParam = null;
            pInParam.Dispose();
            pInParam = null;

            return bRes;
        }
        #endregion
    }
}
