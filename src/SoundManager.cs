/*
 * Plays the button sound through its assigned AudioSource when playSound is called.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public AudioSource buttonSound;

	public void playSound () {
		buttonSound.Play ();
	}
}
