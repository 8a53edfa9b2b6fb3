// Plays the engine's part: builds a scene and sends the scripts the engine's calls.
using System;
using Irrelevant.Assets.Scripts.CoreGame.Diplomacy;
using Irrelevant.Assets.Scripts.CoreGame.Players;
using Irrelevant.Assets.Scripts.UI.NGUI;
using UnityEngine;

// Camera.main is static, so the terrain camera's Start finds this main camera.
Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
GameObject terrain = new GameObject("Terrain Camera");
terrain.AddComponent<Camera>();
terrain.AddComponent<TerrainCamera>();
// The stub's SendMessage invokes these methods on every component that has them, so TerrainCamera
// gets the engine's order: start, render a frame, then disable.
terrain.SendMessage("Start");
terrain.SendMessage("OnRenderImage");
terrain.SendMessage("OnDisable");
// Prints True once OnDisable has cleared the main camera's target texture, so that camera draws to
// the screen again.
Console.WriteLine("Disabled; main camera to screen: " + (Camera.main.targetTexture == null));

GameObject tabObject = new GameObject("Tab");
UILabel label = tabObject.AddComponent<UILabel>();
UITab tab = tabObject.AddComponent<UITab>();
tab.SetLabelText("Diplomacy");
tab.Active = true;
// Active with no other state gives red in UITab.UpdateDisplay, so the stub prints the colour as
// RGBA(1, 0, 0, 1).
Console.WriteLine("Tab label: " + label.text + ", colour " + label.color);

Player giver = new Player(), receiver = new Player();
NegotiationItem term = new NegotiationDeclareWar(giver, receiver);
Negotiation negotiation = new Negotiation();
negotiation.Items.Add(term);
Console.WriteLine(term.Text + ": " + term.GetToolTipText());
negotiation.Execute();
// Index 0 exists because the single WarRecord created for the giver is also added to the
// receiver's list.
WarRecord war = receiver.Relations.Wars[0];
Console.WriteLine("Receiver's war: " + war.WarReason + ", giver attacks: " + (war.Attacker == giver));
