using UnityEngine;

public class Oscillate : MonoBehaviour 
{
	public float frequency;
	public float phase;
	public float amplitude;
	
	private float initialAngle;
    // Use this for initialization
    void Start()
    {
		initialAngle = transform.rotation.eulerAngles.z;
    }

    // Update is called once per frame
    void Update()
    {
		// Swings around the starting z angle; amplitude 10 keeps z within initialAngle ±10
		// degrees.
		transform.rotation = Quaternion.Euler(new Vector3(0,0,amplitude*Mathf.Cos(frequency*Time.time + phase) + initialAngle));
    }
}
