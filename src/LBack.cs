using UnityEngine;

/// <summary>
/// Back button from level selection, returning to the WorldSelection scene on release.
/// </summary>
public class LBack : MonoBehaviour {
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
		Application.LoadLevel("WorldSelection");
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		wback.texture=wback_tex[1];
	}	
}
