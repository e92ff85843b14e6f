using UnityEngine;

/// <summary>
/// Restarts the current scene, restoring normal time first.
/// </summary>
public class Replay : MonoBehaviour {
	public GUITexture replay;
	public Texture2D[] replay_tex;
	public AudioClip click;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseUp()
	{
		replay.texture=replay_tex[0];
		// Pausing sets timeScale to 0, and it persists across scene loads, so reset it here.
		Time.timeScale=1;
		Application.LoadLevel(Application.loadedLevel);
	}
	void OnMouseDown()
	{
		audio.PlayOneShot(click);
		replay.texture=replay_tex[1];
	}	
}
