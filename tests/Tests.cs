/*
 * Unit tests that build game objects on the stub engine, send their messages by hand and check the
 * resulting state. Engine statics such as Time.time, Input.touches, screen size, PlayerPrefs and
 * the AudioManager instance carry over between tests. Some tests therefore set them first, and a
 * result can depend on what an earlier test left behind.
 */
using UnityEngine;
using Xunit;

public class Jobs
{
	/// <summary>
	/// Adds the AudioManager that becomes the static instance, so call it before anything plays a
	/// sound. The named clips then play on the returned AudioSource.
	/// </summary>
	static AudioSource Sounds(params string[] names)
	{
		var audio = new GameObject().AddComponent<AudioSource>();
		audio.gameObject.AddComponent<AudioManager>().clips = System.Array.ConvertAll(names, n => new AudioClip { name = n });
		return audio;
	}

	[Fact]
	public void BlurHandsScreenSizeToMaterial()
	{
		var blur = new GameObject().AddComponent<BlurShader>();
		var material = new Material();
		// The field is private, so reflection sets it, and the name must match exactly. Otherwise
		// GetField gives null and SetValue throws.
		typeof(BlurShader).GetField("material", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(blur, material);
		(Screen.width, Screen.height) = (640, 480);
		// Invoke needs one argument per parameter, so the two nulls fill the usual source and
		// destination parameters of OnRenderImage.
		blur.gameObject.SendMessage("OnRenderImage", null, null);
		Assert.Equal((640f, 480f), (material.GetFloat("_scrWidth"), material.GetFloat("_scrHeight")));
	}

	[Fact]
	public void OscillateSwingsAroundStartingAngle()
	{
		var prop = new GameObject();
		prop.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 30));
		var swing = prop.AddComponent<Oscillate>();
		(swing.amplitude, swing.frequency, swing.phase) = (10, 2, 1);
		prop.SendMessage("Start");
		Time.time = 3;
		prop.SendMessage("Update");
		// The 30 degrees set before Start is the centre of the expected swing, and the tolerance
		// is three decimal places.
		Assert.Equal(10 * Mathf.Cos(7) + 30, prop.transform.rotation.eulerAngles.z, 3);
	}

	[Fact]
	public void RandomClipPickerSetsStep()
	{
		var animator = new Animator();
		new RandomClipPicker().OnStateEnter(animator, new AnimatorStateInfo(), 0);
		// InRange is inclusive, so Step may be any value from 0 through 99.
		Assert.InRange(animator.GetInteger("Step"), 0, 99);
	}

	[Fact]
	public void RandomSoundsWaitForFirstDelay()
	{
		// Resets the clock that earlier tests may have moved, because the delays are measured
		// against Time.time.
		Time.time = 0;
		GameObject sparks = new(), camel = new();
		var sparkAudio = sparks.AddComponent<AudioSource>();
		var particles = sparks.AddComponent<ParticleSystem>();
		sparks.AddComponent<SparkRandomSound>().sparksClips = new[] { new AudioClip() };
		var camelAudio = camel.AddComponent<AudioSource>();
		camel.AddComponent<camelRandomSound>().zangooleClips = new[] { new AudioClip() };
		foreach (float t in new[] { 1.9f, 10.1f })
		{
			Time.time = t;
			sparks.SendMessage("Update");
			camel.SendMessage("Update");
			// At 1.9 nothing may play yet, and by 10.1 all three must have started. The stub's
			// isPlaying never turns false again, so a start cannot be missed between samples.
			Assert.Equal((t > 2, t > 2, t > 2), (particles.isPlaying, sparkAudio.isPlaying, camelAudio.isPlaying));
		}
	}

	[Fact]
	public void TouchLoggerListsTouches()
	{
		var text = new GameObject().AddComponent<UnityEngine.UI.Text>();
		text.gameObject.AddComponent<TouchLogger>();
		// A default Touch has phase Began, the first enum value.
		Input.touches = new[] { new Touch(), new Touch { phase = TouchPhase.Ended } };
		text.gameObject.SendMessage("Update");
		Assert.Equal("Num tch: 2\n0, Began\n1, Ended\n", text.text);
	}

	[Fact]
	public void RateButtonHiddenBelowLevelFive()
	{
		// This relies on no earlier test having stored currentLevel, and the stored value of 5
		// stays for the rest of the run.
		Assert.False(new GameObject().AddComponent<rateButton>().gameObject.activeSelf);
		PlayerPrefs.SetInt("currentLevel", 5);
		Assert.True(new GameObject().AddComponent<rateButton>().gameObject.activeSelf);
	}

	[Fact]
	public void RateDialogNeverSticks()
	{
		var audio = Sounds("HighScore", "HighScoreBonus");
		var dialog = new GameObject();
		var gameover = dialog.AddComponent<Animation>()["Gameover"];
		gameover.length = 2;
		dialog.AddComponent<Fade>();
		dialog.AddComponent<RateRecommender>();
		dialog.SendMessage("Start");
		Assert.Equal(("HighScore", 1f), (audio.clip.name, gameover.speed));
		dialog.SendMessage("Never");
		// After Never, Gameover runs backwards from its end, with speed −1 and time equal to its
		// length of 2. A later Start keeps that reversed speed.
		Assert.Equal(("HighScoreBonus", -1f, 2f), (audio.clip.name, gameover.speed, gameover.time));
		dialog.SendMessage("Start");
		Assert.Equal(-1, gameover.speed);
	}

	[Fact]
	public void TutButtonShowsOneTutorialAtATime()
	{
		var audio = Sounds("Click");
		var menu = new GameObject().AddComponent<Animation>();
		menu["Tutorial0"].length = menu["Tutorial1"].length = 3;
		menu.gameObject.AddComponent<MenuTutorials>();
		var button = new GameObject();
		button.transform.parent = menu.transform;
		var tutorial = button.AddComponent<TutButton>();
		button.SendMessage("OnMouseUpAsButton");
		Assert.Equal("Click", audio.clip.name);
		Assert.True(menu.IsPlaying("Tutorial0"));
		tutorial.index = 1;
		button.SendMessage("OnMouseUpAsButton");
		// Time.time does not move between the clicks, so Tutorial0 is still inside its 3 seconds,
		// and Tutorial1 is expected not to start.
		Assert.False(menu.IsPlaying("Tutorial1"));
	}
}
