using System.Collections.Generic;

namespace Irrelevant.Assets.Scripts.CoreGame.Diplomacy
{
	/// <summary>
	/// A negotiation between players and the terms it holds.
	/// </summary>
	class Negotiation
	{
		public List<NegotiationItem> Items = new List<NegotiationItem>();

		public void Execute()
		{
			foreach (NegotiationItem item in this.Items)
			{
				item.Execute(this);
			}
		}
	}
}
