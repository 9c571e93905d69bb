/*
 * Drives the menu scenes by clicks, taps, a touch and the escape key. It then checks fades, which
 * scene gets loaded and when, what the high-score screen shows and saves, the settings flags and
 * the shared screenshot.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The main menu, loading, high-score, settings, info and share screens.
/// </summary>
public class MenuTests : GameTest {

	[Fact]
	public void EachMenuButtonFadesItsCircleAndLoadsItsScene150FramesLater () {
		// Each tuple holds a button's label, its circle object and the scene index that button
		// should load.
		var buttons = new[] { ("NEW GAME", "NewGameCircles", 1), ("HIGH SCORE", "HighscoreCircles", 3), ("SETTINGS", "SettingsCircles", 5), ("INFO", "InfoCircles", 4) };
		foreach (var button in buttons) {
			Start(0, "frames 1", "click " + button.Item1, "frames 30");
			foreach (var other in buttons)
				Assert.Equal(other == button, Get<GUITexture>(other.Item2).color.a > 0);
			// Thirty frames have already passed, so after 119 more (149 in all) the menu is still
			// loaded, and the 150th frame loads the button's scene.
			Run("frames 119");
			Assert.Equal(0, Engine.loadedLevel);
			Run("frames 1");
			Assert.Equal(button.Item3, Engine.loadedLevel);
		}
		// Escape on the main menu is expected to set the quit flag within one frame.
		Start(0, "press escape", "frames 1");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void LoadingGoesStraightOnToTheRun () {
		Start(1, "frames 1");
		Assert.Equal(2, Engine.loadedLevel);
	}

	[Fact]
	public void HighScoreScreenShowsTotalsLevelAndBestsSavedOnlyWhenBeaten () {
		// The saved distance of 12.34 beats the stored best of 5 and is shown as 12.3. The trash
		// score of 7 does not beat the best of 9, so 9 stays.
		PlayerPrefs.SetFloat("TotalDistance", 1234.5f);
		PlayerPrefs.SetInt("HighScoreTrash", 2500);
		PlayerPrefs.SetFloat("DistanceTravelled", 12.34f);
		PlayerPrefs.SetFloat("curHighScore", 5);
		PlayerPrefs.SetFloat("curDistancenNumber", 9);
		TrashCollection.trashScore = 7;
		Start(3, "frames 5");
		Assert.True(Drawn("totaltraveldistancenr", "1234.5"));
		Assert.True(Drawn("totaltrashcollectednr", "2500"));
		Assert.Equal("12.3 meters", Get<GUIText>("TraveledDistanceText").text);
		Assert.Equal(12.3f, PlayerPrefs.GetFloat("curHighScore"));
		Assert.Equal("9", Get<GUIText>("TrashCollectedText").text);
		Assert.Equal(9, PlayerPrefs.GetFloat("curDistancenNumber"));
		// One level for each 1000 of the saved trash, the same in both places that show it.
		Assert.Equal("3", Get<GUIText>("YourLevelText").text);
		Assert.True(Drawn("curLevelnr", "3"));
	}

	[Fact]
	public void BackButtonFadesThePanelsAndLoadsTheMainMenu13SecondsLater () {
		// Scene 3 is still loaded 60 frames after the tap, and the main menu is loaded after 80
		// frames in all.
		Start(3, "frames 2", "tap BackButton", "frames 60");
		Assert.True(BackButton.isBackPressed);
		Assert.True(Get<GUITexture>("BackButton").color.a < 0.4f);
		Assert.True(Get<GUITexture>("TotalDistance").color.a < 0.4f);
		Assert.True(Get<GUIText>("TraveledDistanceText").color.a < 1);
		Assert.Equal(3, Engine.loadedLevel);
		Run("frames 20");
		Assert.Equal(0, Engine.loadedLevel);
	}

	[Fact]
	public void SettingsButtonsSwitchControlsAndSoundAndShowTheCurrentOne () {
		// Both flags are static, so they are set first to make the starting state known.
		MainMenu.accelerometera = 0;
		Settings.soundon1 = false;
		Start(5, "frames 1", "tap Accelerometer", "frames 1");
		Assert.Equal(1, MainMenu.accelerometera);
		// The chosen option is shown by placing the other button further along z.
		Assert.True(Get<Transform>("EnableSwipe").position.z > Get<Transform>("Accelerometer").position.z);
		Run("tap EnableSwipe", "frames 1");
		Assert.Equal(0, MainMenu.accelerometera);
		Assert.True(Get<Transform>("Accelerometer").position.z > Get<Transform>("EnableSwipe").position.z);
		Run("tap SoundOnButton", "frames 1");
		Assert.True(Settings.soundon1);
		Run("tap SoundOffButton");
		Assert.False(Settings.soundon1);
		// With sound already on, a fresh settings scene is expected to copy the static flag into
		// the component's own field.
		Settings.soundon1 = true;
		Start(5, "frames 1");
		Assert.True(Get<Settings>("Settings").soundon);
	}

	[Fact]
	public void InfoScreenDrawsItsLabel () {
		Start(4, "frames 1");
		// The info label is expected to be drawn over the whole screen.
		Assert.Contains(GUI.drawn, c => c.style == "icon" && c.rect.width == Screen.width && c.rect.height == Screen.height);
	}

	[Fact]
	public void ShareButtonCapturesTheScoreAndHandsItToTheActivity () {
		Start(3, "frames 1");
		Rect r = Get<GUITexture>("ShareButton").GetScreenRect();
		// The Java call list is static, so it and the engine's screenshot list are counted first,
		// and only newer entries are checked.
		int captures = Engine.screenshots.Count, calls = AndroidJavaObject.calls.Count;
		string share = "currentActivity.makeToast(" + Application.persistentDataPath + "/MyScore.png)";
		// The touch lands on the centre of the share button's screen rectangle.
		Run("touch " + (r.x + r.width / 2) + " " + (r.y + r.height / 2), "frames 1");
		Assert.Equal(new[] { "MyScore.png" }, Engine.screenshots.Skip(captures));
		// The capture is written at the end of the frame, so it is shared in the next one, once for a held touch.
		Assert.DoesNotContain(share, AndroidJavaObject.calls.Skip(calls));
		Run("frames 5");
		Assert.Equal(captures + 1, Engine.screenshots.Count);
		Assert.Single(AndroidJavaObject.calls.Skip(calls), share);
	}
}
