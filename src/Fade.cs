/*
 * Static calls play FadeIn or FadeOut on the Animation of the last Fade awakened.
 */
using UnityEngine;

public class Fade : MonoBehaviour
{
	static Animation anim;

	void Awake()
	{
		anim = GetComponent<Animation>();
	}

	public static void FadeIn()
	{
		anim.Play("FadeIn");
	}

	public static void FadeOut()
	{
		anim.Play("FadeOut");
	}
}
