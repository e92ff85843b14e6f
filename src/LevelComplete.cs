using UnityEngine;

/// <summary>
/// Saves progress when a level's completion scene starts, keyed by the world chosen in
/// WorldUnlock.num.
/// </summary>
public class LevelComplete : MonoBehaviour {
	// Use this for initialization
	public int num2;
	public string str;
	public string levelnum;
	public int lnum;
	void Start () 
	{
		num2=WorldUnlock.num;
		levelnum=Application.loadedLevelName;
		// Scene names carry the level after two characters, so "w13" gives 13.
		lnum=int.Parse(levelnum.Substring(2));
		if(WorldUnlock.num==1)
		str="w1";
		if(WorldUnlock.num==2)
		str="w2";
		if(WorldUnlock.num==3)
		str="w3";
		// Stores the highest level reached per world, so replaying an earlier level never lowers
		// it.
		PlayerPrefs.SetInt(str,Mathf.Max(lnum,PlayerPrefs.GetInt(str)));
		// Finishing level 10 or later of a world raises the "world" unlock index used by
		// WorldUnlock.
		if(lnum>=10&&str=="w1")
		PlayerPrefs.SetInt("world",Mathf.Max(1,PlayerPrefs.GetInt("world")));
		else if(lnum>=10&&str=="w2")
		{
			print ("levelnum"+levelnum.Substring(2));
			PlayerPrefs.SetInt("world",2);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
