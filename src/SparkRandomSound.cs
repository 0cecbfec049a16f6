/*
 * At random intervals, plays one random clip and the particle burst together; the first fires 5 to
 * Interval seconds after wake.
 */
using UnityEngine;

public class SparkRandomSound : MonoBehaviour 
{
	public AudioClip[] sparksClips;
	public float Interval = 10.0f;
	
	private AudioSource aud;
	private ParticleSystem spark;
	
	private float nextSound;
	
	// Use this for initialization
	void Awake () 
	{
		aud = GetComponent<AudioSource>();
		spark = GetComponent<ParticleSystem>();
		
		nextSound = Time.time + Random.Range(5.0f, Interval);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Time.time > nextSound)
		{
			// Later gaps run from 20 to 20 plus Interval seconds.
			nextSound = Time.time + Random.Range(20.0f, 20.0f + Interval);
			aud.clip = sparksClips[Random.Range(0, sparksClips.Length)];
			aud.Play();
			spark.Play();
		}
	}
}
