namespace Irrelevant.Assets.Scripts.CoreGame {
	/// <summary>
	/// Whether the game is in the editor or in play.
	/// </summary>
	static class GameController {
		public static bool InEditor { get; private set; }

		public static void SetInEditor() {
			InEditor = true;
		}

		public static void SetInGame() {
			InEditor = false;
		}
	}
}
