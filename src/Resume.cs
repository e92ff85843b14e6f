using UnityEngine;

/// <summary>
/// Closes the pause menu and restarts time stopped by pauseButton.
/// </summary>
public class Resume : MonoBehaviour {
	public GUITexture resume;
	public Texture2D[] resume_tex;
	public GUITexture pauseMenu;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUp()
	{
		resume.texture=resume_tex[0];
		Time.timeScale=1;
		pauseMenu.active=false;
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		resume.texture=resume_tex[1];
	}	
}
