/*
 * Shows the cross-promotion icon by activating its assigned object when showCPIcon is called.
 */
using UnityEngine;

public class CrossPromotion : MonoBehaviour {
	public GameObject cpIcon;

	public void showCPIcon () {
		cpIcon.SetActive (true);
	}
}
