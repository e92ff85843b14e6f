using UnityEngine;

/// <summary>
/// Stops time and shows the pause menu; Resume, Replay or home restore it.
/// </summary>
public class pauseButton : MonoBehaviour {
	public GUITexture pause;
	public GUITexture pauseMenu;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		Time.timeScale=0;
		pauseMenu.active=true;
	}
}
