namespace Irrelevant.Assets.Scripts.CoreGame.Diplomacy
{
	/// <summary>
	/// How two negotiation terms compare.
	/// </summary>
	enum Comparison
	{
		Equal,
		NEquiv
	}
}
