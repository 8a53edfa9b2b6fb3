/*
 * Holds the wars one player takes part in; declaring war makes a single record with the owner as
 * attacker and shares it with the enemy.
 */
using System.Collections.Generic;
using Irrelevant.Assets.Scripts.CoreGame.Players;

namespace Irrelevant.Assets.Scripts.CoreGame.Diplomacy
{
	/// <summary>
	/// One player's relations with the others.
	/// </summary>
	class Relations
	{
		private Player owner;

		public List<WarRecord> Wars = new List<WarRecord>();

		public Relations(Player owner)
		{
			this.owner = owner;
		}

		public void DeclareWar(Player enemy, Player ally, WarRecord.Reason reason)
		{
			WarRecord war = new WarRecord { Attacker = this.owner, Defender = enemy, Ally = ally, WarReason = reason };
			this.Wars.Add(war);
			// The defender sees the same record object; a null enemy throws here, after the
			// owner's list already holds the record.
			enemy.Relations.Wars.Add(war);
		}
	}
}
