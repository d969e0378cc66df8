/*
 * DisplayPopUp only activates the pop-up object and leaves its heading and message texts as they
 * are.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopUpManager : MonoBehaviour {
	public GameObject popUp;
	public Text popUpHeadingText;
	public Text popUpMessageText;

	public void DisplayPopUp () {
		popUp.SetActive (true);
	}
}
