/*
 * The text art list uses HwpSelectEditableUpdater's behavior unchanged.
 */
namespace Hwp.Updater.Insert
{
    class InsertTextArtListUpdater : HwpSelectEditableUpdater
    {
    }
}
