// The start: a short host that does the Unity engine's part. It builds each scene's objects as the
// editor would have set them, delivers Start, Update and mouse messages, and plays the player's
// actions read from standard input, one a line.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Loads scenes, clicks buttons by name and prints what the player sees.
/// </summary>
public static class Host {
	// Levels a world; level 10 opens the next world.
	public const int N=10;
	public static List<GUITexture> buttons=new List<GUITexture>();
	public static List<MonoBehaviour> scripts=new List<MonoBehaviour>();
	static Dictionary<GUITexture,MonoBehaviour> owner=new Dictionary<GUITexture,MonoBehaviour>();
	static AudioClip click=new AudioClip{name="click"};
	static GUITexture menu;

	static Host () {
		var s=new List<string>{"Menu","Credits","WorldSelection","LevelSelection"};
		for(int w=1;w<=3;w++)
		for(int l=1;l<=N;l++)
		s.Add("w"+w+l);
		Application.levels=s.ToArray();
	}

	static void Main () {
		Load("Menu");
		Show();
		for(string a;!Application.quit&&(a=Console.ReadLine())!=null;)
		Act(a.Trim());
	}

	/// <summary>
	/// Builds scene n's objects and starts its scripts.
	/// </summary>
	public static void Load (string n) {
		Application.loadedLevel=Array.IndexOf(Application.levels,n);
		Application.pending=-1;
		buttons.Clear();
		scripts.Clear();
		owner.Clear();
		if(n=="Menu") {
			Add<MenuPlay>("Play");
			Add<Credits>("Credits");
			Add<More>("More");
			Add<Rate>("Rate");
			Add<Sound>("Sound","SPEAKER","MUTE");
		}
		if(n=="Credits")
		Add<home>("Home");
		if(n=="WorldSelection") {
			var w=Script<WorldUnlock>();
			w.worldArray=Row("World",3,w);
			w.worldArray_tex=Tex(w.worldArray,"");
			w.locked=Tex(w.worldArray," locked");
			Add<WBack>("Back");
		}
		if(n=="LevelSelection") {
			var l=Script<LevelUnlock1>();
			l.levelArray=Row("Level",N,l);
			l.levelArray_tex=Tex(l.levelArray,"");
			l.locked=new Texture2D{name="locked"};
			Add<LBack>("Back");
		}
		if(Application.loadedLevel>3) {
			menu=Button("PauseMenu",null);
			menu.texture=new Texture2D{name="PauseMenu"};
			menu.active=false;
			Add<pauseButton>("Pause");
			Add<Resume>("Resume");
			Add<Replay>("Replay");
			Add<home>("Home");
		}
		Send("Start",scripts.ToArray());
	}

	/// <summary>
	/// Plays one action: a button's name clicks it, escape holds the back key for a frame, and
	/// complete shows a level's completion panel in place of the gameplay. Then prints the scene.
	/// </summary>
	public static void Act (string a) {
		var b=buttons.Find(x=>x.name==a);
		if(a=="escape") {
			Input.key=KeyCode.Escape;
			Send("Update",scripts.ToArray());
			Input.key=null;
		}
		else if(a=="complete"&&Application.loadedLevel>3) {
			Send("Start",Script<LevelComplete>());
			Add<Next>("Next").levelnum=(Application.loadedLevel+1)%Application.levels.Length;
		}
		else if(b==null)
		Console.WriteLine("no "+a+" here");
		else {
			var r=b.pixelInset;
			Input.mousePosition=new Vector3{x=r.x+r.width/2,y=r.y+r.height/2};
			Input.mouse=true;
			if(Send("OnMouseDown",owner[b])&&Send("Update",scripts.ToArray())) {
				Input.mouse=false;
				if(Send("OnMouseUp",owner[b]))
				Send("Update",scripts.ToArray());
			}
			Input.mouse=false;
		}
		Show();
	}

	// Delivers message s to scripts m, then builds the scene that one of them loaded; false when
	// one did, which stops the action.
	static bool Send (string s,params MonoBehaviour[] m) {
		foreach(var x in m)
		x?.SendMessage(s);
		if(Application.pending<0)
		return true;
		Load(Application.levels[Application.pending]);
		return false;
	}

	static void Show () {
		Console.WriteLine(Application.loadedLevelName+(Time.timeScale!=1?" (timeScale "+Time.timeScale+")":""));
		foreach(var b in buttons)
		Console.WriteLine("  "+b.name+": "+b.texture.name+(b.active?"":" (hidden)"));
	}

	static T Script<T> () where T : MonoBehaviour,new() {
		var m=new T();
		scripts.Add(m);
		return m;
	}

	// A button in its own rectangle, its mouse messages going to script m.
	static GUITexture Button (string n,MonoBehaviour m) {
		var b=new GUITexture{name=n,pixelInset=new Rect{x=buttons.Count*100,width=90,height=50}};
		buttons.Add(b);
		owner[b]=m;
		return b;
	}

	static GUITexture[] Row (string n,int k,MonoBehaviour m) {
		return Enumerable.Range(1,k).Select(i=>Button(n+i,m)).ToArray();
	}

	static Texture2D[] Tex (GUITexture[] t,string s) {
		return t.Select(x=>new Texture2D{name=x.name+s}).ToArray();
	}

	// Script T on a new button n, its fields set as the editor would: the button, its textures
	// [normal, pressed] named after it (or t), the click clip and the pause menu.
	static T Add<T> (string n,params string[] t) where T : MonoBehaviour,new() {
		var m=Script<T>();
		var b=Button(n,m);
		var tex=(t.Length>0?t:new[]{n,n+" pressed"}).Select(x=>new Texture2D{name=x}).ToArray();
		b.texture=tex[0];
		var set=new Dictionary<Type,object>{{typeof(GUITexture),b},{typeof(Texture2D[]),tex},{typeof(AudioClip),click}};
		foreach(var f in typeof(T).GetFields())
		if(f.Name=="pauseMenu")
		f.SetValue(m,menu);
		else if(set.ContainsKey(f.FieldType))
		f.SetValue(m,set[f.FieldType]);
		return m;
	}
}
