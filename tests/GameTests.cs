/*
 * Runs the game's scripts against the stubs and checks the console lines they write. Run rebuilds
 * the scene, runs the first frame and then one frame per input line, and captures the output
 * through Console.SetOut. The constructor resets the AppController statics and the saved rating
 * flag, because these, the PlayerPrefs dictionary and the Chartboost cache are static and outlive
 * a single test.
 */
using System;
using System.IO;
using ChartboostSDK;
using UnityEngine;
using Xunit;

public class GameTests
{
	const string Started = "AdMob interstitial\n";
	const string Sound = "currentActivity.playSound(0, False)\n";
	const string Event = "currentActivity.generateGAEvent(UX, touch, ";
	const string Store = "OpenURL market://details?id=com.examplestudio.santa.helper\n";

	public GameTests()
	{
		AppController.isSound = true;
		AppController.isDialog = false;
		// BackKeyAsksForARatingUntilRated saves 1 here, and this reset keeps that value from
		// carrying into the other tests.
		PlayerPrefs.SetInt(AppController.rateUs, 0);
	}

	// What the first frame and a frame a line write.
	static string Run(params string[] lines)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Build();
		GameObject.RunFrame();
		foreach (string line in lines)
			Program.Handle(line);
		return output.ToString();
	}

	[Fact]
	public void MenuButtons()
	{
		Assert.EndsWith(Sound + "LoadLevel 2\n" + Sound + Event + "MoreGames, )\nOpenURL market://search?q=pub:Example+Studio\n"
			+ Sound + Event + "RateUs, )\n" + Store, Run("tap Play", "tap MoreGames", "tap RateUs"));
	}

	[Fact]
	public void Home()
	{
		Assert.EndsWith(Sound + "LoadLevel 1\n", Run("tap Home"));
	}

	[Fact]
	public void BackKeyAsksForARatingUntilRated()
	{
		Assert.EndsWith(Started + Sound + Event + "RateUsDialogue, )\n" + Store + "Quit\nQuit\n", Run("key Escape", "tap MoreGames", "tap Rate", "key Escape"));
		Assert.Equal(1, PlayerPrefs.GetInt(AppController.rateUs));
		Assert.False(AppController.isDialog);
		// Find skips inactive objects, so null means the dialog is hidden.
		Assert.Null(GameObject.Find("RateDialog"));
	}

	[Fact]
	public void CrossQuitsAndClosesTheDialog()
	{
		Assert.EndsWith(Sound + "Quit\n" + Sound + "LoadLevel 2\n", Run("key Escape", "tap Cross", "tap Play"));
	}

	[Fact]
	public void SavedProgressUnlocksLevels()
	{
		PlayerPrefs.SetInt(AppController.levelUnlock, 1);
		string output = Run("tap Level2", "tap Level1");
		Assert.StartsWith("PlayOneShot unlock\nHI", output);
		Assert.EndsWith(Sound + Sound + "LoadLevel 4\n", output);
		// Level1 was built with loadLevels 3 + 1 = 4, matching the LoadLevel 4 line.
		Assert.Equal(4, AppController.currentLevel);
		Assert.Same(GameObject.Find("Level2").transform, GameObject.Find("Lock").transform.parent);
		// Particles start inactive and Find only sees active objects, so this also checks that
		// they were shown. Level1 sits at x 4.
		Assert.Equal(GameObject.Find("Level1").transform.position, GameObject.Find("Particles").transform.position);
		Program.Handle("send Particles Deactive");
		Assert.Null(GameObject.Find("Particles"));
	}

	[Fact]
	public void BackShowsChartboostElseAdMob()
	{
		Chartboost.cacheInterstitial(CBLocation.GameLoopEnd);
		Assert.EndsWith("True\nChartboost interstitial GameLoopEnd\n" + Sound + "LoadLevel 2\n", Run("tap Back"));
		Assert.True(AppController.chartBoostMainMenu);
		// The first Run's interstitial removed the stub's cached entry, so a fresh Run expects
		// False followed by the AdMob line.
		Assert.EndsWith("False\n" + Started, Run());
	}

	[Fact]
	public void SoundOffPlaysNothing()
	{
		AppController.isSound = false;
		Assert.EndsWith(Started + "LoadLevel 1\n", Run("tap Home"));
	}
}
