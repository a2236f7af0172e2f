/*
 * Fills an owner-drawn list with the equation macros held by the macro manager. Each macro is
 * drawn as a 300 by 70 image rendered from its script and captioned with its name. The macro list
 * is loaded at init if it is not loaded yet, and all items are indexed in group 0. When the
 * manager is marked dirty, the list is emptied and the dirty flag is cleared.
 */
using EqMacro;
using HwpAppModule;
using System;
using System.Collections.Generic;
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Insert
{
    class InsertEquationMacroListUpdater : HwpListOwnerDrawUpdater
    {
        public InsertEquationMacroListUpdater()
        {
            ImageWidth = 300;
            ImageHeight = 70;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            base.OnInit(widget);

            if (EqMacro.EqMacroManager.Instance.IsInitMacroList() == false)
                EqMacro.EqMacroManager.Instance.InitMacroList();
        }

        protected override int OnGetItemCount(string id)
        {
            return EqMacro.EqMacroManager.Instance.GetCount();
        }

        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }

        protected override void OnCheckItemCount(Hnc.Controls.Widgets.List list)
        {
            if (EqMacro.EqMacroManager.Instance.IsDirty == true)
            {
                // The flag is cleared before the removal, so one dirty mark empties the list only
                // once.
                EqMacro.EqMacroManager.Instance.IsDirty = false;
                if (list.ItemsCount > 0)
                    list.RemoveAll();
            }
        }

        protected override IntPtr OnGetDrawItem(int groupIndex, int itemIndex, int hash)
        {
            // A missing script or frame yields IntPtr.Zero instead of an image handle.
            string script = EqMacro.EqMacroManager.Instance.GetScriptAt(itemIndex);
            if (script == null)
                return IntPtr.Zero;

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return IntPtr.Zero;

            return frame.GetOwnerDrawItem(script, ImageWidth, ImageHeight);
        }

        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            return EqMacro.EqMacroManager.Instance.GetNameAt(itemIndex);
        }
    }
}
