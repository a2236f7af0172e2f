/*
 * Reuses SaveNetfficeDlgActor unchanged under a separate class and adds no members.
 */
namespace Hwp.Actor
{
    internal class SaveNetfficeDlgMenuActor : SaveNetfficeDlgActor
    {
    }
}
