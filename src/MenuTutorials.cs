/*
 * Plays the Animation state named Tutorial plus the index, such as Tutorial1, and reports any
 * ongoing playback.
 */
using UnityEngine;

public class MenuTutorials : MonoBehaviour
{
	Animation anim;

	public bool isPlaying { get { return anim.isPlaying; } }

	void Awake()
	{
		anim = GetComponent<Animation>();
	}

	public void ShowTutorial(int index)
	{
		anim.Play("Tutorial" + index);
	}
}
