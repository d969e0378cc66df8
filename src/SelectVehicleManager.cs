/*
 * Runs a vehicle-picker screen where the arrow presses step an index through the vehicles array,
 * show only the car at that index and hide each arrow at its end of the range. Confirming stores
 * the index in PlayerPrefs under "vehicleSelected" and opens the mode panel, while backing out
 * returns to the main menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectVehicleManager : MonoBehaviour {

	public GameObject selectVehicle;
	public GameObject mainMenu;
	public GameObject selectMode;

	public GameObject[] vehicles;
	
	public Image nextArrow;
	public Image previousArrow;

	public int totalNumberOfCars;

	public GameObject selectButton;

	/// <summary>
	/// Index of the shown vehicle, starting at 0 and kept within 0 to totalNumberOfCars - 1, so
	/// totalNumberOfCars must not exceed the vehicles length.
	/// </summary>
	private int count;

	void Start() {
		// At index 0 nothing comes before, so the previous arrow starts hidden.
		previousArrow.gameObject.SetActive (false);
	}

	void Update () {
	
	}

	public void NextArrowPressed(){
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		if (count < totalNumberOfCars - 1) {
			vehicles[count].gameObject.SetActive (false);
			count++;
			vehicles[count].gameObject.SetActive (true);
			previousArrow.gameObject.SetActive (true);
			// With 3 cars, reaching index 2 hides the next arrow.
			if (count == totalNumberOfCars - 1) {
				nextArrow.gameObject.SetActive (false);
			}
		}	
	}

	public void PreviousArrowPressed(){
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		if (count > 0) {
			vehicles[count].gameObject.SetActive (false);		
			count--;
			vehicles[count].gameObject.SetActive (true);
			nextArrow.gameObject.SetActive (true);
			if (count == 0) {
				previousArrow.gameObject.SetActive (false);
			}
		}	
	}

	public void NextButtonPressed(){
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		PlayerPrefs.SetInt ("vehicleSelected", count);
		PlayerPrefs.Save ();
		selectVehicle.gameObject.SetActive (false);
		selectMode.gameObject.SetActive (true);
		GameObject.Find ("Cars").gameObject.SetActive (false);
	}

	public void BackButtonPressed() {
		GameObject.Find ("CrossPromotion").GetComponent<CrossPromotion> ().showCPIcon ();
		GameObject.Find ("SoundManager").GetComponent<SoundManager> ().playSound ();
		selectVehicle.gameObject.SetActive (false);
		mainMenu.gameObject.SetActive (true);
		
	}
}
