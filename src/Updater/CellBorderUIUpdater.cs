/*
 * Empty updater class; all of its behavior comes from the inherited HwpFrameUpdater base.
 */
namespace Hwp.Updater
{
    class CellBorderUIUpdater : HwpFrameUpdater
    {
    }
}
