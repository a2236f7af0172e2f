/*
 * Empty updater class; all of its behavior comes from the inherited HwpUpdater base.
 */
namespace Hwp.Updater
{
    class ApplyTableBordersUpdater : HwpUpdater
    {
    }
}
