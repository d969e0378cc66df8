/*
 * Checks the store reward and the vehicle screen's buttons against the stub scene. Each test's
 * constructor seeds 250 cash in PlayerPrefs before it calls Load. Shown relies on the stub's Find,
 * which sees only active objects.
 */
using UnityEngine;
using Xunit;
using static Example;

public class Tests {
	public Tests () {
		// This is set before Load so that Start reads 250, which the first assertion of
		// StoreAndVideo expects.
		PlayerPrefs.SetInt ("CurrentCash", 250);
		Load ();
	}

	static bool Shown (string name) { return GameObject.Find (name) != null; }

	[Fact]
	public void StoreAndVideo () {
		Assert.Equal ("250", store.myBucksIndicator.text);
		// The reward adds 100 to the seeded 250, which gives 350.
		store.userCompletedChartboostVideo ();
		PopUpManager popUpManager = GameObject.Find ("PopUpManager").GetComponent<PopUpManager> ();
		Assert.True (Shown ("PopUp"));
		Assert.Equal ("Congratulations", popUpManager.popUpHeadingText.text);
		Assert.Equal ("You have earned 100 bucks", popUpManager.popUpMessageText.text);
		Assert.Equal ("350", store.myBucksIndicator.text);
	}

	[Fact]
	public void Arrows () {
		selectVehicleManager.PreviousArrowPressed ();
		Assert.True (Shown ("Car1") && !Shown ("PreviousArrow"));
		// Starting from Car1, the presses move to Car2 and then Car3, and the third press leaves
		// Car3 showing.
		for (int press = 0; press < 3; press++) {
			selectVehicleManager.NextArrowPressed ();
		}
		Assert.True (!Shown ("Car2") && Shown ("Car3") && !Shown ("NextArrow"));
	}

	[Fact]
	public void NextButton () {
		selectVehicleManager.NextArrowPressed ();
		selectVehicleManager.NextButtonPressed ();
		Assert.Equal (1, PlayerPrefs.GetInt ("vehicleSelected"));
		Assert.True (!Shown ("SelectVehicle") && !Shown ("Cars") && Shown ("SelectMode"));
	}

	[Fact]
	public void BackButton () {
		selectVehicleManager.BackButtonPressed ();
		Assert.True (Shown ("CPIcon") && !Shown ("SelectVehicle") && Shown ("MainMenu"));
	}
}
