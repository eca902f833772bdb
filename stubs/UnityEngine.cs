// Stand-in for the Unity engine: only the members these scripts call; scenes, URLs and shown objects are printed.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine.SocialPlatforms { }

namespace UnityEngine {
	public class SerializeField : Attribute { }

	public class MonoBehaviour {
		public void SendMessage (string m) => GetType ().GetMethod (m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		/// <summary>
		/// Blocks for the delay, divided by timeScale, then calls the method; Unity returns at once
		/// and calls it on a later frame.
		/// </summary>
		public void Invoke (string m, float t) { Thread.Sleep ((int)(t * 1000 / Time.timeScale)); SendMessage (m); }
	}

	public class GameObject (string name) {
		public void SetActive (bool v) => Console.WriteLine (name + (v ? " shown" : " hidden"));
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class PlayerPrefs {
		static Dictionary<string, object> prefs = new ();
		public static int GetInt (string k) => prefs.TryGetValue (k, out var v) ? (int)v : 0;
		public static void SetInt (string k, int v) => prefs [k] = v;
		public static string GetString (string k) => prefs.TryGetValue (k, out var v) ? (string)v : "";
		public static void SetString (string k, string v) => prefs [k] = v;
	}

	public static class Application {
		public static void LoadLevel (int i) => Console.WriteLine ("scene " + i);
		public static void OpenURL (string u) => Console.WriteLine ("open " + u);
	}
}
