using UnityEngine;

/// <summary>
/// Opens this game's store page so players can rate it.
/// </summary>
public class Rate : MonoBehaviour {
	public GUITexture rate;
	public Texture2D[] rate_tex;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUp()
	{
		rate.texture=rate_tex[0];
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.thisgame");
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		rate.texture=rate_tex[1];
	}	
}
