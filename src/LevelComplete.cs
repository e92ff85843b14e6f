using UnityEngine;

/// <summary>
/// Saves progress when a level's completion scene starts, keyed by the world chosen in
/// WorldUnlock.num.
/// </summary>
public class LevelComplete : MonoBehaviour {
	// Use this for initialization
	public int world;
	public string key;
	public string levelName;
	public int lnum;
	void Start () 
	{
		world=WorldUnlock.num;
		levelName=Application.loadedLevelName;
		// Scene names carry the level after two characters, so "w13" gives 3 and "w110" gives 10.
		lnum=int.Parse(levelName.Substring(2));
		if(WorldUnlock.num==1)
		key="w1";
		if(WorldUnlock.num==2)
		key="w2";
		if(WorldUnlock.num==3)
		key="w3";
		// Stores the highest level reached per world, so replaying an earlier level never lowers
		// it.
		PlayerPrefs.SetInt(key,Mathf.Max(lnum,PlayerPrefs.GetInt(key)));
		// Finishing level 10 or later of a world raises the "world" unlock index used by
		// WorldUnlock.
		if(lnum>=10&&key=="w1")
		PlayerPrefs.SetInt("world",Mathf.Max(1,PlayerPrefs.GetInt("world")));
		else if(lnum>=10&&key=="w2")
		{
			print ("levelnum"+levelName.Substring(2));
			PlayerPrefs.SetInt("world",2);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
