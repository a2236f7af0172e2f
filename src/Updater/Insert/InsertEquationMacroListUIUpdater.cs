/*
 * OnIsEnabled reports the widget as disabled. OnVisible then enables it only when the equation
 * macro manager, whose list is loaded on first use, holds at least one macro.
 */
using Hnc.Controls.Widgets;

namespace Hwp.Updater.Insert
{
    class InsertEquationMacroListUIUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            return false;
        }

        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
        {
            if (EqMacro.EqMacroManager.Instance.IsInitMacroList() == false)
                EqMacro.EqMacroManager.Instance.InitMacroList();

            int count = EqMacro.EqMacroManager.Instance.GetCount();
            if (count > 0)
                widget.IsEnabled = true;
            else
                widget.IsEnabled = false;
        }
    }
}
