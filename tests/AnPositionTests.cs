/*
 * Checks that opening a map places the pin and carrier from a saved start position. Under touch
 * input, only an ended touch inside the map's screen rect moves the pin and writes a new saved
 * position.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class AnPositionTests {
	[TestMethod]
	public void OpenPutsPinAtSavedPosition() {
		PlayerPrefs.SetString("editsceneStartPosition", "(30000.0, -15000.0)");
		var map = Program.Open();
		Assert.AreEqual(new Vector3(600, 200, 0), map.Pin.transform.position);
		Assert.AreEqual(new Vector3(200, 300, 2), map.Carrier.transform.position);
	}

	[TestMethod]
	public void OnlyEndedTouchInsidePicks() {
		Master.InputKeyboard = false;
		System.Globalization.CultureInfo.CurrentCulture = new("de-DE");
		PlayerPrefs.SetString("editsceneStartPosition", "{0,0}");
		var map = Program.Open();
		var pin = map.Pin.transform;
		// With the map centred, the screen rect spans x 200 to 600 and y 150 to 450. So (300, 400)
		// lies inside, while the ended touch at (700, 400) lies outside.
		var inside = new Touch { position = new(300, 400) };
		Input.touches = [inside, new Touch { position = new(700, 400), phase = TouchPhase.Ended }];
		map.SendMessage("Update");
		Assert.AreEqual(new Vector3(400, 300, 0), pin.position);
		Assert.AreEqual("{0,0}", PlayerPrefs.GetString("editsceneStartPosition", ""));
		// Touch is a struct, so this changes only the local copy; the array built earlier keeps
		// the Began phase.
		inside.phase = TouchPhase.Ended;
		Input.touches = [inside];
		map.SendMessage("Update");
		Assert.AreEqual(new Vector3(300, 400, 0), pin.position);
		Assert.AreEqual("(-15000.0, 15000.0)", PlayerPrefs.GetString("editsceneStartPosition", ""));
		// PlayerPrefs is static, so a fresh map reads the value saved just above.
		Assert.AreEqual(pin.position, Program.Open().Pin.transform.position);
	}
}
