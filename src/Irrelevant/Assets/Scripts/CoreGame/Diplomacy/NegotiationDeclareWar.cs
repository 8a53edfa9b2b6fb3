/*
 * Negotiation item that, when executed, has the giver declare war on the receiver with the war
 * reason recorded as an attack; it reports itself as a declaration and never as a mutual
 * obligation.
 */
using System;
using System.Xml.Serialization;
using Irrelevant.Assets.Scripts.Data_Management;
using Irrelevant.Assets.Scripts.CoreGame.Players;
using UnityEngine;

namespace Irrelevant.Assets.Scripts.CoreGame.Diplomacy
{
    [Serializable]
	class NegotiationDeclareWar : NegotiationItem
	{
		#region Properties
		public override bool IsDeclaration
		{
			get
			{
				return true;
			}
		}

		#endregion Properties

		#region Constructors

		public NegotiationDeclareWar(Player giver, Player receiver)
			: base(giver, receiver)
		{
		}

		protected NegotiationDeclareWar()
		{

		}

		#endregion Constructors

		#region Methods

		public override Comparison Compare(NegotiationItem other)
		{
			// Any other declare-war item compares equal whatever its giver or receiver; every
			// other item type is reported as not equivalent.
			if (other is NegotiationDeclareWar)
			{
				return Comparison.Equal;
			}

			return Comparison.NEquiv;
		}

        public override String Text
        {
            get
            {
                return TextManager.Translate("NEG Declare War");
            }
        }

        public override String GetToolTipText()
        {
            return TextManager.Translate("NEG TT Declare War");
        }

		public override void Execute(Negotiation neg)
		{
			// The war is declared through the giver's relations toward the receiver, with the
			// reason set to attack.
			this.Giver.Relations.DeclareWar(this.Receiver, null, WarRecord.Reason.Attack);
		}

		public override Boolean MutualObligation
		{
			get
			{
				return false;
			}
		}

		#endregion Methods
	}
}
