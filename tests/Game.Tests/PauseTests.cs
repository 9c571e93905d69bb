/*
 * Runs the level scene to check pausing, the restart and main-menu buttons, the game-over panel
 * and two scenery effects. Meters rebuilds the distance text the panels show from the saved
 * distance. Loads counts how often the host output reports scene 2.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Pause and game-over screens, and the scenery.
/// </summary>
public class PauseTests : GameTest {

	static string Meters () {
		// Rounds to one decimal place, so a saved 3.46 reads as "3.5 meters".
		return Mathf.Round(PlayerPrefs.GetFloat("DistanceTravelled") * 10) / 10 + " meters";
	}

	int Loads () {
		// The trailing space keeps lines naming scene 20 or higher from being counted.
		return Regex.Matches(output.ToString(), "scene 2 ").Count;
	}

	[Fact]
	public void PauseStopsTimeShowsTheRunAndResumes () {
		Start(2, "frames 1", "enter Trash", "frames 60", "tap PauseButton", "frames 5");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Get<GUITexture>("PauseOverlay").color.a > 0);
		Vector3 position = Player.position;
		Run("frames 20");
		// With time stopped, the player must not move over 20 frames.
		Assert.Equal(position, Player.position);
		Assert.True(Drawn("trash", "1"));
		Assert.True(Drawn("Distance1", Meters()));
		Run("click Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.False(PauseMenu.paused);
		Run("frames 1");
		Assert.Equal(0, Get<GUITexture>("PauseOverlay").color.a);
		Run("press p", "frames 1");
		Assert.Equal(0, Time.timeScale);
		Assert.True(PauseMenu.paused);
	}

	[Fact]
	public void PauseMenuButtonsRestartTheRunOrGoToTheMainMenu () {
		Start(2, "frames 1", "tap PauseButton", "click Restart", "frames 1");
		// Two loads are expected: the first start and the restart.
		Assert.Equal(2, Loads());
		Assert.Equal(1, Time.timeScale);
		Run("tap PauseButton", "click Main Menu");
		Assert.Equal(0, Engine.loadedLevel);
		Assert.Equal(1, Time.timeScale);

		// Output builds up over both starts, so this start is the third load, and the restart 100
		// frames after the tap is the fourth.
		Start(2, "frames 1", "tap PauseButton", "frames 5", "tap RestartButton", "frames 9");
		Assert.Equal(0, Get<GUITexture>("RestartButton").color.a);
		Run("frames 90");
		Assert.Equal(3, Loads());
		Run("frames 1");
		Assert.Equal(4, Loads());
	}

	[Fact]
	public void GameOverScreenShowsTheRunAndItsButtons30StepsAfterTheRunEnds () {
		Start(2, "frames 1", "enter Trash", "frames 30", "enter GameOver", "frames 30");
		// After 30 frames the panel is not drawn yet; it appears on the 31st.
		Assert.DoesNotContain(GUI.drawn, c => c.text == "Restart");
		Run("frames 1");
		Assert.True(Drawn("trash", "1"));
		Assert.True(Drawn("Distance1", Meters()));
		Assert.True(Drawn("RestartButton", "Restart"));
		Assert.True(Drawn("MainMenuButton", "Main Menu"));
	}

	[Fact]
	public void MountainFadesInOnEnteringAndOutOnLeavingAndTheWaterScrolls () {
		Start(2, "frames 1");
		Material mountain = Get<Renderer>("Mountain").material;
		Assert.Equal(0, mountain.GetColor("_TintColor").a);
		Run("enter FadingMountains Mountain", "frames 105");
		// After 105 frames the fade is expected to be halfway, checked to one decimal place.
		Assert.Equal(0.5f, mountain.GetColor("_TintColor").a, 1);
		Run("frames 105");
		Assert.True(mountain.GetColor("_TintColor").a > 0.99f);
		Run("exit FadingMountains Mountain", "frames 1");
		Assert.Equal(0, mountain.GetColor("_TintColor").a);
		// The water's offset follows elapsed time at half a unit per second.
		Assert.Equal(Time.time * 0.5f, Get<Renderer>("Water").material.mainTextureOffset.y, 4);
	}
}
