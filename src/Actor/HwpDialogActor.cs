/*
 * Style context-menu actors that fill an HwpModifySetActor's parameter set from the list the
 * command came from, read as args.AddedDatas[1]. Three of them write the list's ExecuteIndex as
 * FORMAT_STYLE_TARGET_STYLE under the SET_SID_FORMATSTYLE id. StyleDirectEditContextActor instead
 * looks up the style name at that index in the active document and writes it as
 * FORMAT_STYLE_CUR_NAME. ChangeToCurrentStyleActor also checks the argument count and overrides
 * OnPopupDlg to return true without showing a dialog.
 */
namespace Hwp.Actor
{
    internal class FormatStyleContextDlgActor : HwpModifySetActor
    {
        protected override void OnModify(Hnc.Controls.RunEventArgs args, HncParameterSetModule.HncParameterSet set)
        {
            if (set == null)
            {
                return;
            }

            // The second added data entry must be the list; any other entry leaves the set
            // unchanged.
            Hnc.Controls.Widgets.List list = args.AddedDatas[1] as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return;
            }

            // ExecuteIndex is written as is, with no range check.
            int index = list.ExecuteIndex;
            set.SetInt(
                (int)Dlg.ParameterSetID.SET_SID_FORMATSTYLE,
                (int)Dlg.ParameterItemID.FORMAT_STYLE_TARGET_STYLE,
                index);
        }
    }

    internal class StyleWSDeleteContextActor : HwpModifySetActor
    {
        protected override void OnModify(Hnc.Controls.RunEventArgs args, HncParameterSetModule.HncParameterSet set)
        {
            if (set == null)
            {
                return;
            }

            Hnc.Controls.Widgets.List list = args.AddedDatas[1] as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return;
            }

            int index = list.ExecuteIndex;
            set.SetInt(
                (int)Dlg.ParameterSetID.SET_SID_FORMATSTYLE,
                (int)Dlg.ParameterItemID.FORMAT_STYLE_TARGET_STYLE,
                index);
        }
    }

    internal class StyleDirectEditContextActor : HwpModifySetActor
    {
        protected override void OnModify(Hnc.Controls.RunEventArgs args, HncParameterSetModule.HncParameterSet set)
        {
            if (set == null)
            {
                return;
            }

            Hnc.Controls.Widgets.List list = args.AddedDatas[1] as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            // Walks from the current frame to the active document's style manager; a negative
            // index or a null name leaves the set untouched.
            var styleManager = frame.LayoutManager.ActiveView.GetDocument().GetHwpDocument().GetStyleManager();
            if (styleManager != null && list.ExecuteIndex >= 0)
            {
                string name = styleManager.GetStyleName(list.ExecuteIndex);
                if (name != null)
                {
                    // This two-argument SetString writes the name without the SET_SID_FORMATSTYLE
                    // id that the other actors pass.
                    set.SetString((int)Dlg.ParameterItemID.FORMAT_STYLE_CUR_NAME, name);
                }
            }
        }
    }

    internal class ChangeToCurrentStyleActor : HwpModifySetActor
    {
        protected override void OnModify(Hnc.Controls.RunEventArgs args, HncParameterSetModule.HncParameterSet set)
        {
            if (set == null)
            {
                return;
            }

            // Null args, or fewer than two added entries, return before index 1 is read.
            if (args == null || args.AddedDatas.Count < 2)
            {
                return;
            }

            Hnc.Controls.Widgets.List list = args.AddedDatas[1] as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return;
            }

            int index = list.ExecuteIndex;
            set.SetInt(
                (int)Dlg.ParameterSetID.SET_SID_FORMATSTYLE,
                (int)Dlg.ParameterItemID.FORMAT_STYLE_TARGET_STYLE,
                index);
        }

        /// <summary>
        /// Returns true without opening any dialog.
        /// </summary>
        protected override bool OnPopupDlg(HncParameterSetModule.HncAction action, HncParameterSetModule.HncParameterSet set)
        {
            return true;
        }
    }
}
