/*
 * Opens the store details URL for this application's identifier.
 */
using UnityEngine;

public class MenuButtons : MonoBehaviour
{
	public static void RateBt()
	{
		Application.OpenURL("market://details?id=" + Application.identifier);
	}
}
