/*
 * Plays a random clip at random intervals; the first comes 2 to 5 plus Interval seconds after
 * wake.
 */
using UnityEngine;

public class camelRandomSound : MonoBehaviour 
{
	public AudioClip[] zangooleClips;
	public float Interval = 5.0f;
	
	private AudioSource aud;
	
	private float nextSound;
	
	// Use this for initialization
	void Awake () 
	{
		aud = GetComponent<AudioSource>();
		
		nextSound = Time.time + Random.Range(2.0f, 5.0f + Interval);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Time.time > nextSound)
		{
			
			// Later gaps run 5 to 5 plus Interval seconds, so 5 to 10 by default.
			nextSound = Time.time + Random.Range(5.0f, 5.0f + Interval);
			aud.clip = zangooleClips[Random.Range(0, zangooleClips.Length)];
			aud.Play();
		}
	}
}
