using UnityEngine;

public class rateButton : MonoBehaviour {

	// Use this for initialization
	void Awake () 
	{
		// Hidden below level five; a missing currentLevel key counts as level 1.
		if(PlayerPrefs.GetInt("currentLevel", 1) < 5)
		{
			gameObject.SetActive(false);
		}	
	}
}
