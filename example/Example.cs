// The start: it does Unity's part and no more.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Example
{
	public static GameObject[] Load()
	{
		var scene = new List<GameObject>();
		// Every object made here is also added to scene, so the Awake and Start messages and the
		// returned array reach it.
		GameObject Make(string name)
		{
			var item = new GameObject(name);
			scene.Add(item);
			return item;
		}

		var game = Make("game");
		game.AddComponent<LoftGameScript>();
		var ui = game.AddComponent<UIScript>();
		Make("policy").AddComponent<PolicyUrl>().URL = "https://example.com/privacy";
		ui.saveButton = Make("save");
		ui.captureButton = Make("capture");
		ui.captureDefaultSprite = new Sprite { name = "capture" };
		ui.captureRecaptureSprite = new Sprite { name = "recapture" };
		ui.captureButton.AddComponent<UI2DSprite>().sprite2D = ui.captureDefaultSprite;
		// Panel order follows ItemType, Lip through Acs; the tests rely on this when they check
		// index 2 after switching to eyes.
		ui.itemsPanels = new[] { "lips", "hair", "eyes", "beard", "acs" }.Select(Make).ToArray();
		Array.ForEach(ui.itemsPanels, panel => panel.SetActive(false));
		ui.topButtonsSprites = Enumerable.Range(0, 5).Select(i => Make("top" + i).AddComponent<UI2DSprite>()).ToArray();
		ui.swichableUIElements = new[] { Make("items") };

		// Every Awake goes out before any Start, so Instance fields set in Awake, like
		// LoftGameScript's, exist once Start runs.
		scene.ForEach(item => item.SendMessage("Awake"));
		scene.ForEach(item => item.SendMessage("Start"));
		return scene.ToArray();
	}

	public static void Main(string[] args)
	{
		var scene = Load();
		var ui = UIScript.Instance;
		foreach (var arg in args)
		{
			// The prefix is 11 characters, so "canCapture=false" leaves "false"; bool.Parse throws
			// on any other text.
			if (arg.StartsWith("canCapture="))
			{
				// Stands for the game's capture code.
				LoftGameScript.Instance.canCapture = bool.Parse(arg.Substring(11));
			}
			else
			{
				// Any other argument is a method name; objects with no such method skip it.
				Array.ForEach(scene, item => item.SendMessage(arg));
			}
			var shown = ui.itemsPanels.Concat(ui.swichableUIElements).Append(ui.saveButton).Where(item => item.activeSelf);
			Console.WriteLine($"{arg}: shown {string.Join(" ", shown.Select(item => item.name))}; "
				+ $"{ui.captureButton.GetComponent<UI2DSprite>().sprite2D.name}; {LoftGameScript.Instance.currentPanelType}");
		}
	}
}
