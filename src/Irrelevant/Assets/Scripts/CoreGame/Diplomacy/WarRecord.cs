using Irrelevant.Assets.Scripts.CoreGame.Players;

namespace Irrelevant.Assets.Scripts.CoreGame.Diplomacy
{
	/// <summary>
	/// One war: who attacked whom, whose war the attacker joined (null for its own) and why.
	/// </summary>
	class WarRecord
	{
		public enum Reason
		{
			Attack
		}

		public Player Attacker;
		public Player Defender;
		public Player Ally;
		public Reason WarReason;
	}
}
