using UnityEngine;

/// <summary>
/// Mute toggle; the texture name decides the current state, so assets must be named "SPEAKER" and
/// "MUTE".
/// </summary>
public class Sound : MonoBehaviour {
	public GUITexture sound;
	public Texture2D[] sound_tex;
	// Use this for initialization
	void Start () {
	
		// AudioListener.pause persists across scenes, so show the muted icon if already paused.
		if(AudioListener.pause==true)
		{
			sound.texture=sound_tex[1];
		}
	}
	
	// Update is called once per frame
	void Update () 
	{} 
	
	void OnMouseDown()
	{
		if(sound.texture.name=="SPEAKER")
		{
			AudioListener.pause=true;
			sound.texture=sound_tex[1];
		}
		else if(sound.texture.name=="MUTE")
		{
			AudioListener.pause=false;
			sound.texture=sound_tex[0];
		}
		
	}
}
