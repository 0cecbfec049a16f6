/*
 * Each frame rewrites the attached Text with the touch count, then one line per touch giving its
 * index and phase.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class TouchLogger : MonoBehaviour 
{
	Text text;

	void Awake()
	{
		text = gameObject.GetComponent<Text>();
	}
   
   void Start()
   {
   		text.text = string.Empty;
   }

   void Update()
   {
      	// Rebuilt from scratch every frame, so old lines never accumulate.
      	string debugValue = "Num tch: " + Input.touchCount + "\n";
      	for (int i = 0; i < Input.touchCount; i++)
      	{
	        debugValue += i + ", " + Input.GetTouch(i).phase + "\n";
    	}
    	text.text = debugValue;
   }
}
