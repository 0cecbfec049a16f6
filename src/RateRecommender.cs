/*
 * On start, plays the dialog animation forward with a fade-in unless the player opted out. OK and
 * Never store the opt-out, while Later and Never rewind the animation to close it.
 */
using UnityEngine;

public class RateRecommender : MonoBehaviour 
{
	private Animation anim;
	
	void Start()
	{
		anim = GetComponent<Animation>();
		
		// A missing key defaults to 1, so the dialog keeps showing until a choice stores 0.
		if(PlayerPrefs.GetInt("ShowRateDialog", 1) == 1)
		{
			anim["Gameover"].time = 0;
			anim["Gameover"].speed = 1;
			anim.Play();
			Fade.FadeIn();
			AudioManager.PlaySoundSingle("HighScore");
		}
	}
	
	public void OK()
	{
		PlayerPrefs.SetInt("ShowRateDialog", 0);
		MenuButtons.RateBt();
	}
	
	public void Later()
	{
		anim["Gameover"].time = anim["Gameover"].length;
		anim["Gameover"].speed = -1;
		anim.Play();
		Fade.FadeOut();
		AudioManager.PlaySoundSingle("HighScoreBonus");
	}
	
	public void Never()
	{	
		PlayerPrefs.SetInt("ShowRateDialog", 0);
		anim["Gameover"].time = anim["Gameover"].length;
		anim["Gameover"].speed = -1;
		anim.Play();
		Fade.FadeOut();
		AudioManager.PlaySoundSingle("HighScoreBonus");
	}
}
