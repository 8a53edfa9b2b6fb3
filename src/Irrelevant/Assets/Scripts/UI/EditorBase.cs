/*
 * Base for editor UI components: holds shared layout constants, dialog and input flags, button
 * styles and a list of screen areas. It finds or creates one shared scene object, and switches
 * between editor and game mode, signalling a fog-of-war change each time.
 */
using Irrelevant.Assets.Scripts.CoreGame;
using System.Collections.Generic;
using UnityEngine;

namespace Irrelevant.Assets.Scripts.UI {
	class EditorBase : MonoBehaviour {

		protected const int borderX = 5;
		protected const int borderY = 2;
		protected const int boxHeader = 30;
		protected const int buttonWidth = 120;
		protected const int buttonHeight = 25;
		protected const int vSpacing = 5;
		protected const int hSpacing = 7;
		protected bool dialogOpen;
		protected bool skipNextInput;
		protected GUIStyle normalButtonStyle;
		protected GUIStyle selectedButtonStyle;
		protected List<Rect> uiAreas = new List<Rect>();
		/// <summary>
		/// Static, so every subclass shares one cached object.
		/// </summary>
		static GameObject editorObject = null;

		public static GameObject GetEditorObject() {
			if (editorObject != null) return editorObject;
			// Reuses an existing object of this name before creating one.
			editorObject = GameObject.Find("Test Scripts");
			if (editorObject == null) {
				editorObject = new GameObject("Test Scripts");
			}
			return editorObject;
		}

		protected void Reset() {
			dialogOpen = false;
			skipNextInput = false;
		}

		protected void SetGuiStyles() {
			// Styles are built once; later calls return at once.
			if (normalButtonStyle == null) {
				normalButtonStyle = new GUIStyle(GUI.skin.FindStyle("Button"));
				normalButtonStyle.wordWrap = true;
				// Copied from the word-wrapping style, so selected buttons differ only in red
				// text.
				selectedButtonStyle = new GUIStyle(normalButtonStyle);
				selectedButtonStyle.normal.textColor = Color.red;
			}
		}

		protected static void EnterEditor() {
			GameController.SetInEditor();
			GameWorldController.FogOfWarChanged();
		}

		protected static void ExitEditor() {
			GameController.SetInGame();
			GameWorldController.FogOfWarChanged();
		}
	}
}
