namespace Irrelevant.Assets.Scripts.CoreGame {
	/// <summary>
	/// Applies the fog of war for the game mode: shown in the game, lifted in the editor so that the whole map can be edited.
	/// </summary>
	static class GameWorldController {
		public static bool FogOfWarShown { get; private set; }

		public static void FogOfWarChanged() {
			FogOfWarShown = !GameController.InEditor;
		}
	}
}
