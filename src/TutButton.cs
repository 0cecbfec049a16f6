/*
 * Clicking this object plays a click and asks the parent's MenuTutorials to show tutorial index,
 * unless one is already playing.
 */
using UnityEngine;

public class TutButton : MonoBehaviour {

	public int index;
	public MenuTutorials tuts;
	
	// Use this for initialization
	void Awake () 
	{
		tuts = transform.parent.gameObject.GetComponent<MenuTutorials>();
	}
	
	void OnMouseUpAsButton()
	{
		AudioManager.PlaySoundSingle("Click");
		//touched
		if(!tuts.isPlaying)
		{
			tuts.ShowTutorial(index);
		}
	}
}
