using UnityEngine;

/// <summary>
/// Button that opens the Credits scene: pressed texture on mouse down, normal texture and scene
/// load on release.
/// </summary>
public class Credits : MonoBehaviour {
	public GUITexture credits;
	public Texture2D[] credits_tex;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Restores the unpressed texture before leaving, index 0 being the normal state.
	/// </summary>
	void OnMouseUp()
	{
		credits.texture=credits_tex[0];
		Application.LoadLevel("Credits");
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		credits.texture=credits_tex[1];
	}	
}
