namespace Irrelevant.Assets.Scripts.Settings {
	/// <summary>
	/// The terrain's settings, shared by all its scripts.
	/// </summary>
	public class TerrainGlobalSettings {
		public static readonly TerrainGlobalSettings Instance = new TerrainGlobalSettings();

		[SaveInSettings("Terrain")]
		public int RenderTextureWidth = 1024;

		[SaveInSettings("Terrain")]
		public int RenderTextureHeight = 768;
	}
}
