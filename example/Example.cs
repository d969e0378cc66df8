// The engine's part: the scene, Start, and typed lines as clicks.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Example {
	/// <summary>
	/// Tests reach this field and selectVehicleManager through using static, and each Load replaces
	/// both.
	/// </summary>
	public static Store store;
	public static SelectVehicleManager selectVehicleManager;

	/// <summary>
	/// Start is invoked only after every field above has been wired.
	/// </summary>
	public static void Load () {
		// Find returns the first match, so without this clear, objects from an earlier Load would
		// shadow the new ones.
		GameObject.scene.Clear ();
		PopUpManager popUpManager = new GameObject ("PopUpManager").AddComponent<PopUpManager> ();
		popUpManager.popUp = Hidden ("PopUp");
		popUpManager.popUpHeadingText = new Text ();
		popUpManager.popUpMessageText = new Text ();
		new GameObject ("SoundManager").AddComponent<SoundManager> ().buttonSound = new AudioSource ();
		new GameObject ("CrossPromotion").AddComponent<CrossPromotion> ().cpIcon = Hidden ("CPIcon");
		store = new GameObject ("Store").AddComponent<Store> ();
		store.myBucksIndicator = new Text ();
		selectVehicleManager = new GameObject ("SelectVehicle").AddComponent<SelectVehicleManager> ();
		selectVehicleManager.selectVehicle = selectVehicleManager.gameObject;
		selectVehicleManager.mainMenu = Hidden ("MainMenu");
		selectVehicleManager.selectMode = Hidden ("SelectMode");
		new GameObject ("Cars");
		// Only Car1 starts active, and the count of 3 matches the array length.
		selectVehicleManager.vehicles = new GameObject[] { new GameObject ("Car1"), Hidden ("Car2"), Hidden ("Car3") };
		selectVehicleManager.totalNumberOfCars = 3;
		selectVehicleManager.nextArrow = new GameObject ("NextArrow").AddComponent<Image> ();
		selectVehicleManager.previousArrow = new GameObject ("PreviousArrow").AddComponent<Image> ();
		Call ("Start", BindingFlags.NonPublic);
	}

	/// <summary>
	/// The object is added to the scene but inactive, so Find skips it and Main leaves it out of
	/// its listing.
	/// </summary>
	static GameObject Hidden (string name) {
		return new GameObject (name) { activeSelf = false };
	}

	/// <summary>
	/// Looks up a parameterless instance method by exact name on store, then on
	/// selectVehicleManager; the null check skips a script that lacks the method, so an unknown
	/// name does nothing.
	/// </summary>
	static void Call (string name, BindingFlags access) {
		foreach (MonoBehaviour script in new MonoBehaviour[] { store, selectVehicleManager }) {
			script.GetType ().GetMethod (name, access | BindingFlags.Instance, Type.EmptyTypes)?.Invoke (script, null);
		}
	}

	public static void Main () {
		Load ();
		// The first pass uses an empty line before any input is read, and the loop ends when
		// ReadLine returns null at the end of input.
		for (string line = ""; line != null; line = Console.ReadLine ()) {
			Call (line, BindingFlags.Public);
			Console.WriteLine ("bucks " + store.myBucksIndicator.text + ": " + string.Join (" ", GameObject.scene.FindAll (o => o.activeSelf).ConvertAll (o => o.name)));
		}
	}
}
