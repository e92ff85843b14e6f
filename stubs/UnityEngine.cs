// Stand-in for the Unity engine's API: only the members that src/ and the host in example/ call.
// It draws, plays and opens nothing; it prints what the engine would do, and keeps the state that
// the editor and the player's input would set, which the host sets instead.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Base of every engine object.
	/// </summary>
	public class Object {
		public string name;
	}

	/// <summary>
	/// A part of a game object; active stands for its game object being shown.
	/// </summary>
	public class Component : Object {
		public bool active=true;
		public AudioSource audio=new AudioSource();
		/// <summary>
		/// Calls this script's method of that name, private ones included, as the engine delivers
		/// Start, Update and mouse messages.
		/// </summary>
		public void SendMessage (string m) {
			var f=GetType().GetMethod(m,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			if(f!=null)
			f.Invoke(this,null);
		}
	}

	/// <summary>
	/// A component that can be enabled.
	/// </summary>
	public class Behaviour : Component {
	}

	/// <summary>
	/// Base of every script.
	/// </summary>
	public class MonoBehaviour : Behaviour {
		public static void print (object o) {
			Console.WriteLine(o);
		}
	}

	/// <summary>
	/// Plays clips, silent while AudioListener.pause is set.
	/// </summary>
	public class AudioSource : Object {
		public void PlayOneShot (AudioClip c) {
			if(!AudioListener.pause)
			Console.WriteLine("sound: "+c.name);
		}
	}

	/// <summary>
	/// A picture on screen, drawn in its pixelInset rectangle.
	/// </summary>
	public class GUITexture : Behaviour {
		public Texture texture;
		public Rect pixelInset;
		public bool HitTest (Vector3 p) {
			var r=pixelInset;
			return p.x>=r.x&&p.x<r.x+r.width&&p.y>=r.y&&p.y<r.y+r.height;
		}
	}

	/// <summary>
	/// An image asset.
	/// </summary>
	public class Texture : Object {
	}

	/// <summary>
	/// A 2D image asset.
	/// </summary>
	public class Texture2D : Texture {
	}

	/// <summary>
	/// A sound asset.
	/// </summary>
	public class AudioClip : Object {
	}

	/// <summary>
	/// A rectangle in screen pixels.
	/// </summary>
	public struct Rect {
		public float x,y,width,height;
	}

	/// <summary>
	/// A point; the mouse's on screen.
	/// </summary>
	public struct Vector3 {
		public float x,y,z;
	}

	/// <summary>
	/// Keys that scripts ask for.
	/// </summary>
	public enum KeyCode {
		Escape
	}

	/// <summary>
	/// Scene loading against the scene list in build order. A load is noted in pending and carried
	/// out by the host at the end of the frame, as the engine does.
	/// </summary>
	public static class Application {
		public static string[] levels;
		public static int loadedLevel;
		public static int pending=-1;
		public static bool quit;
		public static string loadedLevelName {
			get { return levels[loadedLevel]; }
		}
		public static void LoadLevel (string n) {
			LoadLevel(Array.IndexOf(levels,n));
		}
		public static void LoadLevel (int i) {
			pending=i;
		}
		public static void Quit () {
			quit=true;
			Console.WriteLine("quit");
		}
		public static void OpenURL (string u) {
			Console.WriteLine("open "+u);
		}
	}

	/// <summary>
	/// Saved values, kept in memory; 0 when never set.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string,int> saved=new Dictionary<string,int>();
		public static int GetInt (string k) {
			int v;
			saved.TryGetValue(k,out v);
			return v;
		}
		public static void SetInt (string k,int v) {
			saved[k]=v;
		}
	}

	/// <summary>
	/// The player's input, as the host sets it.
	/// </summary>
	public static class Input {
		public static bool mouse;
		public static Vector3 mousePosition;
		public static KeyCode? key;
		public static bool GetMouseButton (int b) {
			return b==0&&mouse;
		}
		public static bool GetKeyDown (KeyCode k) {
			return key==k;
		}
	}

	/// <summary>
	/// Game time; 0 stops it.
	/// </summary>
	public static class Time {
		public static float timeScale=1;
	}

	/// <summary>
	/// Pausing the listener silences all sound.
	/// </summary>
	public static class AudioListener {
		public static bool pause;
	}

	/// <summary>
	/// Maths helpers.
	/// </summary>
	public static class Mathf {
		public static int Max (int a,int b) {
			return Math.Max(a,b);
		}
	}
}
