/*
 * Tests the splash, rotate_me and TractorSelection scripts by driving them through Player frames
 * and then reading PlayerPrefs, Application.loadedLevelName, the ad counter and which objects are
 * active. xUnit builds a new instance for each test, so the constructor runs before every test and
 * clears the Player's time and scripts, PlayerPrefs, the loaded level and the interstitial count.
 */
using UnityEngine;
using Xunit;

// One class: its tests run in turn on the engine's shared state.
public class ScriptTests
{
	public ScriptTests()
	{
		Player.Reset();
		AdmobAd.Instance().interstitialsRequested = 0;
	}

	[Fact]
	public void SplashAsksForInterstitialThenOpensMainMenuAfterTenSeconds()
	{
		new GameObject().AddComponent<splash>();
		Assert.Equal(1, AdmobAd.Instance().interstitialsRequested);
		// Frames up to game time 9.875 must leave no level loaded.
		Player.PlayUntil(10 - Player.frameTime);
		Assert.Null(Application.loadedLevelName);
		// Only the one frame at time 10 runs here, and it must open the main menu.
		Player.PlayUntil(10);
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void RotateTurnsByStoredSpeedEachFrameAndStaysStillWithoutOne()
	{
		var model = new GameObject().AddComponent<rotate_me>();
		// With no speed stored, GetFloat gives 0, so the angle stays at 0. At speed 3, two frames
		// give 6.
		Player.Frame();
		Assert.Equal(0, model.transform.eulerAngles.x);
		PlayerPrefs.SetFloat("Rotatespeed", 3);
		Player.Frame();
		Player.Frame();
		Assert.Equal(6, model.transform.eulerAngles.x);
	}

	[Fact]
	public void OpeningTractorsResetsToFirst()
	{
		// The stored 2 must be overwritten to 0, with only the right arrow showing.
		PlayerPrefs.SetInt("Tractor", 2);
		var screen = Program.OpenTractors(3);
		Assert.Equal("Tractor 0: tractor0 specs0 right", Program.Shown(screen));
	}

	[Fact]
	public void BrowsingShowsOneTractorAndPanelAtATime()
	{
		var screen = Program.OpenTractors(3);
		screen.RightButton();
		Assert.Equal("Tractor 1: tractor1 specs1 left right", Program.Shown(screen));
		screen.RightButton();
		// At the last of three tractors, only the left arrow shows.
		Assert.Equal("Tractor 2: tractor2 specs2 left", Program.Shown(screen));
		screen.LeftButton();
		Assert.Equal("Tractor 1: tractor1 specs1 left right", Program.Shown(screen));
	}

	[Fact]
	public void NextAndHomeOpenTheirLevels()
	{
		var screen = Program.OpenTractors(3);
		// NextButton and HomeButton each set the loaded level name straight away.
		screen.NextButton();
		Assert.Equal("LevelSelection", Application.loadedLevelName);
		screen.HomeButton();
		Assert.Equal("Main Menu", Application.loadedLevelName);
	}

	[Fact]
	public void UnlockDialogueOpensOnBuyAndClosesOnEitherAnswer()
	{
		var screen = Program.OpenTractors(3);
		screen.BuyButton();
		Assert.True(screen.unlockDialogue.activeSelf);
		screen.noButton();
		Assert.False(screen.unlockDialogue.activeSelf);
		// The dialogue is reopened so that yes is checked from the open state too.
		screen.BuyButton();
		screen.yesButton();
		Assert.False(screen.unlockDialogue.activeSelf);
	}
}
