/*
 * Plays a named clip through the AudioSource next to the last AudioManager to run Awake, which a
 * static field holds.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
	public AudioClip[] clips;

	static AudioManager instance;

	void Awake()
	{
		instance = this;
	}

	public static void PlaySoundSingle(string name)
	{
		foreach(AudioClip clip in instance.clips)
		{
			if(clip.name == name)
			{
				AudioSource aud = instance.GetComponent<AudioSource>();
				aud.clip = clip;
				aud.Play();
			}
		}
	}
}
