// Tests: one for each job in the jobs list, then the rules they rest on, driving the host as a
// player does. The engine's state is static, so all stay in one class and each sets what it needs.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays each job through the host and checks what it must do.
/// </summary>
public class GameTests {
	// Loads scene s, plays actions a and returns what was printed.
	static string Play (string s,params string[] a) {
		// Output goes to a fresh writer on each call, so the returned text holds only this load
		// and these actions, not earlier calls' output.
		var w=new StringWriter();
		Console.SetOut(w);
		// Load clears the host's buttons and scripts, so Btn and Scene afterwards see only the
		// scene last built, which may be one an action loaded.
		Host.Load(s);
		foreach(var x in a)
		Host.Act(x);
		return w.ToString();
	}

	static GUITexture Btn (string n) {
		// Find gives null when no button has that name, so Tex then throws instead of failing an
		// assertion.
		return Host.buttons.Find(b=>b.name==n);
	}

	static string Tex (string n) {
		return Btn(n).texture.name;
	}

	static string Scene () {
		return Application.loadedLevelName;
	}

	[Fact]
	public void PlayPressesThenLoadsWorldSelection () {
		AudioListener.pause=false;
		Play("Menu");
		var b=Btn("Play");
		// Only the mouse-down message is sent, with no Update or mouse-up, so the pressed texture
		// can be checked before any scene load.
		Host.scripts.OfType<MenuPlay>().Single().SendMessage("OnMouseDown");
		Assert.Equal("Play pressed",b.texture.name);
		Assert.Contains("sound: click",Play("Menu","Play"));
		Assert.Equal("WorldSelection",Scene());
	}

	[Fact]
	public void BackKeyShowsAdvertThenQuits () {
		// quit is static and may be left set by an earlier test, so it is cleared first.
		Application.quit=false;
		Assert.Contains("advert cached",Play("Menu"));
		Assert.Contains("advert shown",Play("Menu","escape"));
		Assert.False(Application.quit);
		// A fresh Menu needs two escape frames to quit; one alone leaves quit unset.
		Play("Menu","escape","escape");
		Assert.True(Application.quit);
	}

	[Fact]
	public void CreditsLoadsCredits () {
		Play("Menu","Credits");
		Assert.Equal("Credits",Scene());
	}

	[Fact]
	public void MoreShowsAdvertAndOpensOtherGame () {
		var o=Play("Menu","More");
		Assert.Contains("advert shown",o);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.othergame",o);
	}

	[Fact]
	public void RateOpensThisGame () {
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.thisgame",Play("Menu","Rate"));
	}

	[Fact]
	public void SoundMutesAndStaysMutedInANewScene () {
		// The listener's pause flag outlives scenes and tests, so this starts from sound on.
		AudioListener.pause=false;
		Play("Menu","Sound");
		Assert.Equal("MUTE",Tex("Sound"));
		// Load gives the Sound button SPEAKER as its first texture, so MUTE in the rebuilt Menu
		// means a Start message changed it.
		Assert.DoesNotContain("sound:",Play("Menu","Rate"));
		Assert.Equal("MUTE",Tex("Sound"));
		Assert.Contains("sound: click",Play("Menu","Sound","Rate"));
		Assert.Equal("SPEAKER",Tex("Sound"));
	}

	[Fact]
	public void WorldsOpenUpToTheSavedOne () {
		// With 1 saved, World2 opens and World3 stays locked, and clicking World3 leaves the scene
		// unchanged.
		PlayerPrefs.SetInt("world",1);
		Play("WorldSelection","World3");
		Assert.Equal("WorldSelection",Scene());
		Assert.Equal("World2",Tex("World2"));
		Assert.Equal("World3 locked",Tex("World3"));
		Play("WorldSelection","World2");
		Assert.Equal("LevelSelection",Scene());
		Assert.Equal(2,WorldUnlock.num);
	}

	[Fact]
	public void LevelsOpenUpToTheSavedOne () {
		WorldUnlock.num=2;
		PlayerPrefs.SetInt("w2",3);
		Play("LevelSelection","Level5");
		Assert.Equal("LevelSelection",Scene());
		Assert.Equal("Level4",Tex("Level4"));
		Assert.Equal("locked",Tex("Level5"));
		Play("LevelSelection","Level4");
		// Scene names are "w" + world + level, so world 2 level 4 is w24 and world 1 level 10 is
		// w110.
		Assert.Equal("w24",Scene());
	}

	[Fact]
	public void BackButtonsReturn () {
		Play("WorldSelection","Back");
		Assert.Equal("Menu",Scene());
		Play("LevelSelection","Back");
		Assert.Equal("WorldSelection",Scene());
	}

	[Fact]
	public void CompleteSavesHighestLevel () {
		WorldUnlock.num=1;
		PlayerPrefs.SetInt("w1",0);
		PlayerPrefs.SetInt("world",0);
		// Completing level 3 saves 3; completing level 2 afterwards leaves 3.
		Play("w13","complete");
		Assert.Equal(3,PlayerPrefs.GetInt("w1"));
		Play("w12","complete");
		Assert.Equal(3,PlayerPrefs.GetInt("w1"));
		Assert.Equal(0,PlayerPrefs.GetInt("world"));
	}

	[Fact]
	public void LevelTenOpensTheNextWorld () {
		WorldUnlock.num=1;
		PlayerPrefs.SetInt("world",0);
		// Completing level 10 raises the saved world from 0 to 1, keeps a higher saved 2, and in
		// world 2 raises 1 to 2.
		Play("w110","complete");
		Assert.Equal(10,PlayerPrefs.GetInt("w1"));
		Assert.Equal(1,PlayerPrefs.GetInt("world"));
		PlayerPrefs.SetInt("world",2);
		Play("w110","complete");
		Assert.Equal(2,PlayerPrefs.GetInt("world"));
		WorldUnlock.num=2;
		PlayerPrefs.SetInt("world",1);
		Play("w210","complete");
		Assert.Equal(2,PlayerPrefs.GetInt("world"));
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestarts () {
		// timeScale is static, and the following Act continues in the scene Play left.
		Play("w11","Pause");
		Assert.Equal(0,Time.timeScale);
		Assert.True(Btn("PauseMenu").active);
		Host.Act("Resume");
		Assert.Equal(1,Time.timeScale);
		Assert.False(Btn("PauseMenu").active);
	}

	[Fact]
	public void ReplayLoadsTheLevelAnew () {
		Play("w12","Pause","Replay");
		Assert.Equal(1,Time.timeScale);
		Assert.Equal("w12",Scene());
		Assert.False(Btn("PauseMenu").active);
	}

	[Fact]
	public void HomeLoadsMenu () {
		Play("w11","Pause","Home");
		Assert.Equal(1,Time.timeScale);
		Assert.Equal("Menu",Scene());
		Play("Credits","Home");
		Assert.Equal("Menu",Scene());
	}

	[Fact]
	public void NextLoadsTheNextLevel () {
		// Next holds loadedLevel+1 modulo the scene count: w11 sits at index 4, so Next holds 5,
		// w12; w310 at 33 wraps to 0, Menu.
		Play("w11","complete","Next");
		Assert.Equal("w12",Scene());
	}
}
