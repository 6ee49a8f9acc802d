/*
 * Builds a scene on the stub engine and drives three components by calling their lifecycle methods
 * itself, logging the sounds played, the sprite's scale and the fade's alpha for each frame.
 */
using UnityEngine;

static class Example {
	static void Main() {
		Screen.width = 1920;
		Screen.height = 1080;
		Camera.main = new GameObject().AddComponent<Camera>();
		Camera.main.orthographicSize = 5;

		GameObject sound = new GameObject();
		// Added by hand, since the stub's AddComponent adds no required components.
		sound.AddComponent<AudioSource>();
		AudioManager audioManager = sound.AddComponent<AudioManager>();
		// Order matters: the tests show that clips are picked by position.
		audioManager.audioClips = new[] { new AudioClip { name = "flip" }, new AudioClip { name = "score" }, new AudioClip { name = "gameover" } };
		audioManager.PlayFlipSfx();
		audioManager.PlayScoreSfx();
		audioManager.PlayGameOverSfx();

		GameObject background = new GameObject();
		background.AddComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds { size = new Vector3(4, 2, 0) } };
		ScaleSpriteToFillScreen scaler = background.AddComponent<ScaleSpriteToFillScreen>();
		scaler.Start();
		Debug.Log("scale " + scaler.transform.localScale.x + " " + scaler.transform.localScale.y);

		GameObject overlay = new GameObject();
		FadeScreen fadeScreen = overlay.AddComponent<FadeScreen>();
		fadeScreen.guitexture = overlay.AddComponent<GUITexture>();
		fadeScreen.guitexture.color = new Color { a = 1 };
		fadeScreen.Awake();
		Time.deltaTime = 0.25f;
		for (int frame = 0; frame < 4; frame++) {
			// Unity skips Update on disabled behaviours, and this check copies that once the fade
			// turns itself off.
			if (fadeScreen.enabled) {
				fadeScreen.Update();
				Debug.Log("alpha " + fadeScreen.guitexture.color.a);
			}
		}
	}
}
