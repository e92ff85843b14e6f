using UnityEngine;

/// <summary>
/// Back button from world selection, returning to the Menu scene on release.
/// </summary>
public class WBack : MonoBehaviour {
	public GUITexture wback;
	public Texture2D[] wback_tex;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUp()
	{
		wback.texture=wback_tex[0];
		Application.LoadLevel("Menu");
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		wback.texture=wback_tex[1];
	}	
}
