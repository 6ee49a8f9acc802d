/*
 * Tests the audio, fade and sprite-scaling components on the stub engine by calling their
 * lifecycle methods directly and reading Debug.Log output from a redirected console; Screen, Time
 * and Camera.main are shared statics, so each test sets the ones it uses first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	StringWriter console = new StringWriter();

	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets an empty writer.
	/// </summary>
	public GameTests() { Console.SetOut(console); }

	[Fact]
	public void EachSoundEffectPlaysItsOwnClip() {
		GameObject sound = new GameObject();
		sound.AddComponent<AudioSource>();
		AudioManager audioManager = sound.AddComponent<AudioManager>();
		audioManager.audioClips = new[] { new AudioClip { name = "flip" }, new AudioClip { name = "score" }, new AudioClip { name = "gameover" } };
		audioManager.PlayGameOverSfx();
		audioManager.PlayFlipSfx();
		audioManager.PlayScoreSfx();
		Assert.Equal("PlayOneShot gameover\nPlayOneShot flip\nPlayOneShot score\n", console.ToString());
		// With two clips, the game over clip is fetched by position, so index 2 throws.
		audioManager.audioClips = new AudioClip[2];
		Assert.Throws<IndexOutOfRangeException>(() => audioManager.PlayGameOverSfx());
	}

	[Fact]
	public void FadeSizesToScreenMovesAlphaAndStopsAtZero() {
		Screen.width = 800;
		Screen.height = 600;
		GameObject overlay = new GameObject();
		FadeScreen fadeScreen = overlay.AddComponent<FadeScreen>();
		GUITexture texture = fadeScreen.guitexture = overlay.AddComponent<GUITexture>();
		// A non-zero offset shows that Awake keeps x and y and sets only the size to the screen's.
		texture.pixelInset = new Rect(3, 4, 1, 1);
		fadeScreen.Awake();
		Assert.Equal(new Rect(3, 4, 800, 600), texture.pixelInset);
		texture.color = new Color { a = 1 };
		Time.deltaTime = 0.25f;
		fadeScreen.Update();
		Assert.Equal(0.75f, texture.color.a);
		// A full-second step overshoots zero, and the test expects alpha clamped to 0 with both
		// the fader and the texture disabled.
		Time.deltaTime = 1;
		fadeScreen.Update();
		Assert.False(fadeScreen.enabled || texture.enabled);
		Assert.Equal(0, texture.color.a);
		fadeScreen.BeginFade();
		Assert.True(fadeScreen.enabled && texture.enabled);
		fadeScreen.guitexture = null;
		fadeScreen.BeginFade();
		Assert.Contains("Please assign GUITexture", console.ToString());
	}

	[Fact]
	public void SpriteStretchesToTheCameraView() {
		Screen.width = 1024;
		Screen.height = 512;
		Camera.main = new GameObject().AddComponent<Camera>();
		Camera.main.orthographicSize = 4;
		GameObject background = new GameObject();
		ScaleSpriteToFillScreen scaler = background.AddComponent<ScaleSpriteToFillScreen>();
		scaler.transform.localScale = new Vector3(2, 2, 2);
		scaler.Start();
		Assert.Equal(new Vector3(2, 2, 2), scaler.transform.localScale);
		background.AddComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds { size = new Vector3(8, 2, 0) } };
		scaler.Start();
		// Matches a view 2*4 = 8 units high and 8*1024/512 = 16 wide, so 16/8 gives 2 and 8/2
		// gives 4.
		Assert.Equal(new Vector3(2, 4, 1), scaler.transform.localScale);
	}
}
