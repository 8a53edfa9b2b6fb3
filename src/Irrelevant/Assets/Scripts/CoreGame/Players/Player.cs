using Irrelevant.Assets.Scripts.CoreGame.Diplomacy;

namespace Irrelevant.Assets.Scripts.CoreGame.Players
{
	/// <summary>
	/// A player of the game.
	/// </summary>
	class Player
	{
		public Relations Relations;

		public Player()
		{
			this.Relations = new Relations(this);
		}
	}
}
