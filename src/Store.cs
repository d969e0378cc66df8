/*
 * Shows saved cash from PlayerPrefs in a text field; a completed reward video opens a pop-up and
 * adds 100 to that total.
 */
using UnityEngine;

public class Store : MonoBehaviour {
	public UnityEngine.UI.Text myBucksIndicator;
	// Use this for initialization
	void Start () {	
		// A missing key reads as 0, so a new player sees "0".
		myBucksIndicator.text = "" + PlayerPrefs.GetInt ("CurrentCash");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void userCompletedChartboostVideo(){
		GameObject.Find ("PopUpManager").GetComponent<PopUpManager> ().DisplayPopUp ();
		GameObject.Find ("PopUpManager").GetComponent<PopUpManager> ().popUpHeadingText.text = "Congratulations";
		GameObject.Find ("PopUpManager").GetComponent<PopUpManager> ().popUpMessageText.text = "You have earned 100 bucks";
		// Saved before the refresh below, so the indicator shows the new total, e.g. 250 becomes
		// 350.
		PlayerPrefs.SetInt ("CurrentCash", PlayerPrefs.GetInt ("CurrentCash") + 100);
		updateMyBucks ();
	}
	public void updateMyBucks(){
		myBucksIndicator.text = "" + PlayerPrefs.GetInt ("CurrentCash");
	}
}
