/*
 * Marks the chosen world's level buttons open or locked from saved progress, then loads an open
 * level's scene while its button is held.
 */
using UnityEngine;

public class LevelUnlock1 : MonoBehaviour {
	public GUITexture[] levelArray;
	public Texture2D[] levelArray_tex;
	public Texture2D locked;
	
	// Use this for initialization
	void Start ()
	{
		for(int i=0;i<levelArray.Length;i++)
		{
			// GetInt gives 0 when unset, so only level 1 opens; a saved 3 opens buttons 0 to 3.
			if(i<=PlayerPrefs.GetInt("w"+WorldUnlock.num))
			levelArray[i].texture=levelArray_tex[i];
			else
			levelArray[i].texture=locked;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		for(int i=0;i<levelArray.Length;i++)
		{
			if(Input.GetMouseButton(0)&&levelArray[i].HitTest(Input.mousePosition)&&i<=PlayerPrefs.GetInt("w"+WorldUnlock.num))
			{
				
				var s="";
				if(WorldUnlock.num==1)
				{
					s="w1";
				}
				if(WorldUnlock.num==2)
				{
					s="w2";
				}
				if(WorldUnlock.num==3)
				{
					s="w3";
				}
				Application.LoadLevel(s+(i+1));
			}
		
		}
	}
}
