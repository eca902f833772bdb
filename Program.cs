// Plays the engine's part: the splash scene, then, given a level, the unlocked count, cleared or failed and a method, the end screen.
using System;
using UnityEngine;

public static class Program {
	public static void Main (string[] a) {
		new AdsScript ().SendMessage ("Start");
		if (a.Length > 2) {
			UtilZz.ins = new UtilZz { Current_Lvl = int.Parse (a [0]), Total_Lvl_Unlocked = int.Parse (a [1]), isCurrLevelCleared = a [2] == "cleared" };
			var e = new endscreen { LvlComp = new GameObject ("LvlComp"), LvlFail = new GameObject ("LvlFail"), Loading = new GameObject ("Loading") };
			e.SendMessage ("Awake");
			e.SendMessage ("Start");
			if (a.Length > 3)
				e.SendMessage (a [3]);
		}
		Console.WriteLine (PlayerPrefs.GetString ("UtilZz"));
	}
}
