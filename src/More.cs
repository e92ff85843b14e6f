using UnityEngine;

/// <summary>
/// Shows an advert, then opens the store page of another game.
/// </summary>
public class More : MonoBehaviour {
	public GUITexture more;
	public Texture2D[] more_tex;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUp()
	{
		more.texture=more_tex[0];
		appnextAndroid.showPopupInActivity("YOUR_APPNEXT_PLACEMENT_ID");
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.othergame");
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		more.texture=more_tex[1];
	}	
}
