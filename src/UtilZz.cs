// The game's saved state, written as XML into PlayerPrefs.
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

public class UtilZz {
	public static UtilZz ins = new UtilZz ();
	public int Current_Lvl, Total_Lvl_Unlocked;
	public bool isCurrLevelCleared, isFromNext;

	public static void SerializeObject (UtilZz state) {
		var w = new StringWriter ();
		new XmlSerializer (typeof (UtilZz)).Serialize (w, state);
		PlayerPrefs.SetString ("UtilZz", w.ToString ());
	}
}
