using System.Collections.Generic;

namespace Irrelevant.Assets.Scripts.Data_Management
{
	/// <summary>
	/// The game's English texts by key; a key it doesn't hold comes back as it is.
	/// </summary>
	static class TextManager
	{
		private static Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "NEG Declare War", "Declare war" },
			{ "NEG TT Declare War", "The giver declares war on the receiver." }
		};

		public static string Translate(string key)
		{
			string text;
			return texts.TryGetValue(key, out text) ? text : key;
		}
	}
}
