/*
 * Drives the menu's play button, whose press clicks and swaps textures and whose release opens
 * world selection, and the Escape key.
 */
using UnityEngine;

public class MenuPlay : MonoBehaviour {
	public GUITexture play;
	public Texture2D[] play_tex;
	public AudioClip click;
	public bool exitAds;
	// Use this for initialization
	void Start () {
		appnextAndroid.cacheAd("YOUR_APPNEXT_PLACEMENT_ID");
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// First Escape shows the cached ad popup; exitAds then stays true so the next Escape
			// quits.
			if(!exitAds)
			{
				appnextAndroid.showPopupInActivity("YOUR_APPNEXT_PLACEMENT_ID");
				exitAds=true;
			}
			else
			exit();
		}
		
	}
	
	public void exit () {
		Application.Quit();
   
     }
	
	
	void OnMouseUp()
	{
		play.texture=play_tex[0];
		Application.LoadLevel("WorldSelection");
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		play.texture=play_tex[1];
	}	
	
}
