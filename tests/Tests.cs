// Each job played through the start, read from what it prints.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	public Tests () {
		// Time.timeScale is set to 1000 so the stub's Invoke sleeps a thousandth of each scripted
		// delay; ADSUNLOCK is reset because PlayerPrefs lives in a static dictionary that carries
		// over between tests.
		Time.timeScale = 1000;
		PlayerPrefs.SetInt ("ADSUNLOCK", 0);
	}

	/// <summary>
	/// An empty argument string splits into one empty element, so Program sees a.Length of 1, runs
	/// only the splash and skips the end screen.
	/// </summary>
	static string Run (string args) {
		var w = new StringWriter ();
		Console.SetOut (w);
		Program.Main (args.Split (' '));
		return w.ToString ();
	}

	/// <summary>
	/// The (?s) flag lets a dot match line breaks, so such a pattern checks that the printed lines
	/// come in that order.
	/// </summary>
	[Theory]
	[InlineData ("", "(?s)TOP_CENTER.*BOTTOM_LEFT.*scene 1")]
	[InlineData ("3 2 cleared", "(?s)Loading hidden.*LvlComp shown.*Unity Ads interstitial.*<Total_Lvl_Unlocked>3<")]
	[InlineData ("3 5 cleared", "<Total_Lvl_Unlocked>5<")]
	[InlineData ("3 2 failed", "(?s)Heyzap interstitial.*LvlFail shown")]
	[InlineData ("3 2 cleared GotoNextLevel", "(?s)LvlComp shown.*scene 1.*<Current_Lvl>4<.*<isFromNext>true<")]
	[InlineData ("15 2 cleared GotoNextLevel", "scene 0")]
	[InlineData ("17 2 cleared GotoNextLevel", "<Current_Lvl>1<")]
	[InlineData ("3 2 failed GotoMainMenu", "(?s)hidden.*Loading shown.*scene 0")]
	[InlineData ("3 2 failed replayCurrLvl", "scene 2")]
	[InlineData ("3 2 failed goto_Sniper", "open market://details")]
	[InlineData ("3 2 failed removeAll_L_Ads", "(?s)removed Native2.*removed defaultBanner")]
	public void Plays (string args, string expected) => Assert.Matches (expected, Run (args));

	[Fact]
	public void AdsUnlockShowsNoAds () {
		PlayerPrefs.SetInt ("ADSUNLOCK", 1);
		Assert.StartsWith ("scene 1" + Environment.NewLine, Run (""));
	}
}
