/*
 * Checks UIScript against the scene that Example.Load builds. xUnit makes a new class instance for
 * each test, so each test reloads the scene. Because scene is initialized first, the Instance
 * fields read next point at the new objects.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class UIScriptTests
{
	private GameObject[] scene = Example.Load();
	private UIScript ui = UIScript.Instance;
	private LoftGameScript gs = LoftGameScript.Instance;

	[Fact]
	public void StartHidesSwitchableUIAndSaveButton()
	{
		Assert.False(ui.swichableUIElements[0].activeSelf);
		Assert.False(ui.saveButton.activeSelf);
	}

	[Fact]
	public void SwitchToShowsOnlyNewPanel()
	{
		ui.SwitchToLips();
		ui.SwitchToEyes();
		Assert.Equal(ItemType.Eye, gs.currentPanelType);
		Assert.False(ui.itemsPanels[0].activeSelf);
		Assert.True(ui.itemsPanels[2].activeSelf);
		// SwitchOpendPanel is expected to hide the panel that was just shown, which is index 2 for
		// eyes.
		ui.SwitchOpendPanel();
		Assert.False(ui.itemsPanels[2].activeSelf);
	}

	[Fact]
	public void RecaptureStateShowsSaveButton()
	{
		gs.canCapture = false;
		ui.SwitchCaptureSprite();
		ui.SwitchUIObjects();
		Assert.Equal("recapture", ui.captureButton.GetComponent<UI2DSprite>().sprite2D.name);
		Assert.True(ui.swichableUIElements[0].activeSelf);
		Assert.True(ui.saveButton.activeSelf);
	}

	[Fact]
	public void ResetUIRestoresStartState()
	{
		ui.SwitchToHairs();
		gs.canCapture = false;
		ui.SwitchCaptureSprite();
		// ResetUI starts from a changed state: the hair panel is shown and the recapture sprite is
		// set.
		ui.ResetUI();
		Assert.All(ui.topButtonsSprites, sprite => Assert.Equal(Color.white, sprite.color));
		Assert.Equal("capture", ui.captureButton.GetComponent<UI2DSprite>().sprite2D.name);
		Assert.False(ui.saveButton.activeSelf);
		Assert.False(ui.itemsPanels[1].activeSelf);
		gs.canCapture = true;
		ui.SwitchUIObjects();
		Assert.False(ui.saveButton.activeSelf);
	}

	[Fact]
	public void PolicyClickOpensUrl()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		// Array.Find picks the object named policy, and SendMessage reaches OnClick on its
		// PolicyUrl component, public or private.
		Array.Find(scene, item => item.name == "policy").SendMessage("OnClick");
		Assert.Contains("OpenURL https://example.com/privacy", output.ToString());
	}
}
