using UnityEngine;

namespace Irrelevant.Assets.Scripts.Debugging {
	/// <summary>
	/// The game's debug log, each message after its category.
	/// </summary>
	static class MyDebug {
		public static void Warning(string category, string message) {
			Debug.LogWarning(category + ": " + message);
		}
	}
}
