/*
 * Declares an actor with no members of its own, so HwpActor supplies all its behavior.
 */
namespace Hwp.Actor
{
    internal class SNSAccountDlgActor : HwpActor
    {
     
    }
}
