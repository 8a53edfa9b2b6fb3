/*
 * Abstract base for one negotiation term, holding the giving and receiving player; each subclass
 * supplies the comparison, the display and tooltip text and the effect that Negotiation.Execute
 * runs by passing itself to every item in list order.
 */
using System;
using Irrelevant.Assets.Scripts.CoreGame.Players;

namespace Irrelevant.Assets.Scripts.CoreGame.Diplomacy
{
	/// <summary>
	/// One term of a negotiation, given by one player to another.
	/// </summary>
	abstract class NegotiationItem
	{
		public Player Giver;
		public Player Receiver;

		public virtual bool IsDeclaration
		{
			get
			{
				return false;
			}
		}

		protected NegotiationItem(Player giver, Player receiver)
		{
			this.Giver = giver;
			this.Receiver = receiver;
		}

		/// <summary>
		/// Giver and Receiver stay null here until a subclass or caller sets them.
		/// </summary>
		protected NegotiationItem()
		{
		}

		public abstract Comparison Compare(NegotiationItem other);

		public abstract String Text { get; }

		public abstract String GetToolTipText();

		public abstract void Execute(Negotiation neg);

		public abstract Boolean MutualObligation { get; }
	}
}
