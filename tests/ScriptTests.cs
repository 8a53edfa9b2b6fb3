/*
 * xUnit tests that drive the game scripts through the Unity stubs: a negotiation declaring war,
 * editor mode switching the fog of war, tab colours following the tab's state, the terrain camera
 * taking over and returning the main camera's target, and the terrain settings' save attribute.
 */
using System.Reflection;
using Irrelevant.Assets.Scripts.CoreGame;
using Irrelevant.Assets.Scripts.CoreGame.Diplomacy;
using Irrelevant.Assets.Scripts.CoreGame.Players;
using Irrelevant.Assets.Scripts.Settings;
using Irrelevant.Assets.Scripts.UI;
using Irrelevant.Assets.Scripts.UI.NGUI;
using UnityEngine;
using Xunit;

public class ScriptTests {
	/// <summary>
	/// Exposes EditorBase's EnterEditor and ExitEditor so the test can switch modes.
	/// </summary>
	class TestEditor : EditorBase {
		public static void Enter() { EnterEditor(); }
		public static void Exit() { ExitEditor(); }
	}

	[Fact]
	public void DeclareWar() {
		Player giver = new Player(), receiver = new Player();
		NegotiationItem term = new NegotiationDeclareWar(giver, receiver);
		Negotiation negotiation = new Negotiation();
		negotiation.Items.Add(term);
		negotiation.Execute();
		WarRecord war = Assert.Single(giver.Relations.Wars);
		Assert.Same(war, Assert.Single(receiver.Relations.Wars));
		Assert.Equal((giver, receiver, WarRecord.Reason.Attack), (war.Attacker, war.Defender, war.WarReason));
		// Direction is ignored in comparing: the reversed declaration still gives Equal, while
		// null gives NEquiv instead of throwing.
		Assert.Equal(Comparison.Equal, term.Compare(new NegotiationDeclareWar(receiver, giver)));
		Assert.Equal(Comparison.NEquiv, term.Compare(null));
		Assert.Equal("Declare war", term.Text);
	}

	[Fact]
	public void EditorMode() {
		// Entering the editor lifts the fog so the whole map shows; leaving brings it back.
		TestEditor.Enter();
		Assert.False(GameWorldController.FogOfWarShown);
		TestEditor.Exit();
		Assert.True(GameWorldController.FogOfWarShown);
		GameObject editor = EditorBase.GetEditorObject();
		Assert.Equal("Test Scripts", editor.name);
		Assert.Same(editor, EditorBase.GetEditorObject());
	}

	[Fact]
	public void TabState() {
		GameObject tabObject = new GameObject("Tab");
		UILabel label = tabObject.AddComponent<UILabel>();
		UITab tab = tabObject.AddComponent<UITab>();
		// With no Collider on the object, enabling does not take hold; once one is added,
		// disabling leaves an inactive tab gray.
		tab.isEnabled = true;
		Assert.False(tab.isEnabled);
		tabObject.AddComponent<Collider>();
		tab.isEnabled = false;
		Assert.Equal(Color.gray, label.color);
		tab.Active = true;
		Assert.Equal(Color.red, label.color);
		// Setting Active to a value it already holds does not repaint, so the colour set by hand
		// stays.
		label.color = Color.white;
		tab.Active = true;
		Assert.Equal(Color.white, label.color);
		tab.SetLabelText("War");
		Assert.Equal("War", label.text);
	}

	[Fact]
	public void TerrainRendering() {
		// Camera.main is static and shared by all tests, so each test sets its own.
		Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
		GameObject terrain = new GameObject("Terrain Camera");
		Camera own = terrain.AddComponent<Camera>();
		terrain.AddComponent<TerrainCamera>();
		// Start gives the main camera a texture sized from TerrainGlobalSettings, 1024 by 768.
		terrain.SendMessage("Start");
		RenderTexture texture = Camera.main.targetTexture;
		Assert.Equal((1024, 768), (texture.width, texture.height));
		terrain.SendMessage("OnDisable");
		Assert.Null(Camera.main.targetTexture);
		Assert.False(own.enabled);
		terrain.SendMessage("OnEnable");
		// OnEnable hands back the texture kept from Start rather than making a new one.
		Assert.Same(texture, Camera.main.targetTexture);
		Assert.True(own.enabled);
	}

	[Fact]
	public void SavedSettings() {
		FieldInfo[] saved = typeof(TerrainGlobalSettings).GetFields(BindingFlags.Public | BindingFlags.Instance);
		// A public field without SaveInSettings gives null here, so reading Prefix throws and the
		// test fails.
		Assert.All(saved, f => Assert.Equal("Terrain", f.GetCustomAttribute<SaveInSettings>().Prefix));
	}
}
