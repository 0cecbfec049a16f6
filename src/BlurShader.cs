/*
 * Runs each rendered frame, even in edit mode, through the material, passing it the screen size in
 * pixels.
 */
using UnityEngine;

[ExecuteInEditMode]
public class BlurShader : MonoBehaviour {

	[SerializeField] Material material;
	
	void Awake()
	{
	}
	
 	void OnRenderImage(RenderTexture source, RenderTexture destination)
 	{
    	material.SetFloat("_scrWidth", Screen.width);
    	material.SetFloat("_scrHeight", Screen.height);
    	Graphics.Blit(source, destination, material);
    	
 	}
}
