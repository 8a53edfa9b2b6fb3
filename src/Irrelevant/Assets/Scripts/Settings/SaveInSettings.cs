/*
 * Marks members with an attribute carrying an optional Prefix string, empty unless a constructor
 * supplies one.
 */
using System;
namespace Irrelevant.Assets.Scripts.Settings {
	public class SaveInSettings : Attribute {
		public string Prefix = string.Empty;

		public SaveInSettings() {}

		public SaveInSettings(string prefix) {
			Prefix = prefix;
		}
	}
}
