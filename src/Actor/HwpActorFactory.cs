/*
 * Asks the base factory for an actor by name and falls back to a new HwpActor whenever it returns
 * null.
 */
namespace Hwp.Actor
{
	class HwpActorFactory : Hnc.Controls.ActorFactory
	{
		public override Hnc.Controls.IActor Create(string actorName)
		{
			Hnc.Controls.IActor actor = base.Create(actorName);
			if (actor == null)
			{
				actor = new HwpActor();
			}
			return actor;
		}
	}
}
