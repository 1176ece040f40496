/*
 * Any collider entering this trigger turns on scene-wide fog with the set color and density and
 * swaps in the skybox; exiting only turns fog off and leaves the skybox swapped.
 */
using UnityEngine;

[System.Serializable]
public class underwater : MonoBehaviour {

	public bool fog;
	public Color fogColor = new Color(0f, 0.4f, 0.7f, 0.6f);
	public float fogDensity = 0.04f;
	public Material skybox;
	
	public virtual void OnTriggerEnter (Collider other) {
		fog = true;
		RenderSettings.fog = fog;
		RenderSettings.fogColor = fogColor;
		RenderSettings.fogDensity = fogDensity;
		RenderSettings.skybox = skybox;
	}
	
	public virtual void OnTriggerExit () 
	{
		fog = false;
		RenderSettings.fog = fog;
	}

    public virtual void Main() {}
}
