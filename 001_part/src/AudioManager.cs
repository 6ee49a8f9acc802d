/*
 * Plays one-shot game sound effects through the required AudioSource.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]
public class AudioManager : MonoBehaviour {
	/// <summary>
	/// Slot order is fixed: 0 flip, 1 score, 2 game over.
	/// </summary>
	public AudioClip[] audioClips;

	public void PlayFlipSfx() { PlayAudio(0); }

	public void PlayScoreSfx() { PlayAudio (1); }

	public void PlayGameOverSfx() { PlayAudio(2); }

	// ------ Implementation ------
	
	void PlayAudio(int index) {
		audio.PlayOneShot (audioClips[index]);
	}
}
