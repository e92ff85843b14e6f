/*
 * Marks world buttons open or locked from the saved "world" value and, while an open one is held,
 * stores its 1-based number in the shared num before loading level selection.
 */
using UnityEngine;

public class WorldUnlock : MonoBehaviour {
	public GUITexture[] worldArray;
	public Texture2D[] worldArray_tex;
	public Texture2D[] locked;
	public static int num=1;
	// Use this for initialization
	void Start ()
	{
		for(int i=0;i<worldArray.Length;i++)
		{
		// An unset value reads 0, opening only world 1.
		if(i<=PlayerPrefs.GetInt("world"))
			{
				print("world="+i);
				worldArray[i].texture=worldArray_tex[i];
			}
		else
			worldArray[i].texture=locked[i];
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		for(int i=0;i<worldArray.Length;i++)
		{
		if(Input.GetMouseButton(0)&&worldArray[i].HitTest(Input.mousePosition)&&i<=PlayerPrefs.GetInt("world"))
		{
			num=i+1;
			Application.LoadLevel("LevelSelection");
		}
		}
	}
}
