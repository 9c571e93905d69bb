/*
 * Builds each scene out of plain GameObjects, choosing a builder by the build index that the
 * engine passes to the host's SceneBuilder. Each builder creates objects with Make, adds scripts
 * with Add and fills their public fields by name with Set, as the Inspector would. Make puts
 * objects in the scene at once, so a script gets Awake as it is added, before Set runs; only Start
 * and later see the set values. Prefab objects stay out of the scene until instantiated.
 * GUITextures are placed by viewport fraction plus pixel inset, and z decides which texture a
 * click hits.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The game's six scenes, built in code from the project's scripts with the Inspector values they
/// need. Rect fields are fractions of half the screen, as the scripts read them.
/// </summary>
public static class Scenes {

	/// <summary>
	/// Indexed by build index: Build's cases and the host's "scene" lines use this order, so the
	/// two must change together.
	/// </summary>
	public static readonly string[] Names = { "Main Menu", "Loading", "Scene_Nontos", "High Score", "Info", "Settings" };

	public static void Build (int index) {
		switch (index) {
		case 0: MainMenu(); break;
		case 1: Make("Loading").AddComponent<Loading>(); break;
		case 2: Run(); break;
		case 3: HighScores(); break;
		// Info is a background from (0, 0) with width and height 2, two half-screens, so it spans
		// the whole screen, followed by a back button.
		case 4: Set(Add(Make("Info"), typeof(Info)), "BackgroundPositioningw", 0, "BackgroundPositioningh", 0, "BackgroundPositioningw1", 2, "BackgroundPositioningh1", 2); Back(); break;
		case 5: Settings(); break;
		}
	}

	static void MainMenu () {
		Set(Add(Make("Main Menu"), typeof(MainMenu)),
			"playw", 0.5, "playh", 0.5, "playw1", 1, "playh1", 0.2,
			"highscorew", 0.5, "highscoreh", 0.8, "highscorew1", 1, "highscoreh1", 0.2,
			"settingsw", 0.5, "settingsh", 1.1, "settingsw1", 1, "settingsh1", 0.2,
			"infow", 0.5, "infoh", 1.4, "infow1", 1, "infoh1", 0.2);
		foreach (Type circles in new[] { typeof(NewGameCircles), typeof(HighscoreCircles), typeof(SettingsCircles), typeof(InfoCircles) }) {
			GameObject o = Make(circles.Name, 0.5f, 0.5f);
			// Each circle object sits at the viewport centre with a 300-pixel square inset by
			// -150, so on 480×800 its screen rect is (90, 250, 300, 300).
			Set(Add(o, circles), "Back", Texture(o, -150, -150, 300, 300), "nr1", 10, "nr2", 60);
		}
		// At z -5 the background loses clicks to the circles at z 0, because the engine gives a
		// click to the highest-z texture under it.
		GameObject bg = Make("MainMenuBG", 0, 0, -5);
		Set(Add(bg, typeof(MainMenuBG)), "BG", Texture(bg, 0, 0, Screen.width, Screen.height));
	}

	static void Run () {
		// Scripts added to a prefab get no Awake or Start, because it is out of the scene; its
		// clones get them when instantiated.
		GameObject stone = Prefab("Stone", typeof(Obstacles)), log = Prefab("Log", typeof(Wood_Obstacles)), bush = Prefab("Bush", typeof(DestroyOnInvisible));
		GameObject[] trash = { Prefab("Can"), Prefab("Can"), Prefab("Bottle") };
		foreach (GameObject piece in trash) piece.tag = "Trash";
		GameObject[] obstacles = { stone, stone }, wood = { log, log }, grass = { bush, Prefab("Grass", typeof(Grass_Obstacles)), bush };

		// The track is a loop of four turn points; the player starts on the first one.
		Transform[] turns = new Transform[4];
		// Corners of a 23.2 by 50 rectangle. Turn t faces 90·t degrees about y, so the four turns
		// face 0, 90, 180 and 270.
		Vector3[] corners = { new Vector3(-13.2f, 0, -20), new Vector3(-13.2f, 0, 30), new Vector3(10, 0, 30), new Vector3(10, 0, -20) };
		for (int t = 0; t < turns.Length; t++) {
			turns[t] = Make("Turn" + t, corners[t].x, corners[t].y, corners[t].z).transform;
			turns[t].rotation = Quaternion.Euler(0, 90 * t, 0);
		}
		GameObject player = Make("Player", corners[0].x, corners[0].y, corners[0].z);
		player.tag = "Player";
		player.AddComponent<Animator>();
		Set(Add(player, typeof(RunnerPlayerController)), "turns", turns);
		foreach (Type script in new[] { typeof(TrashCollection), typeof(Bounce), typeof(Animations), typeof(PlayerAnimator) }.Concat(
				typeof(RunnerPlayerController).Assembly.GetTypes().Where(t => t.Name.StartsWith("TrashInstantiating") || t.Name.StartsWith("ObstacleInstantiating_") || t == typeof(ObstacleSpawner)).OrderBy(t => t.Name))) {
			Component c = Add(player, script);
			foreach (var field in new (string, object)[] { ("_trash", trash), ("Obstacles", obstacles), ("Wood", wood), ("Grass", grass), ("WoodNumberOne", log), ("SingleWood", log) })
				if (script.GetField(field.Item1) != null) Set(c, field.Item1, field.Item2);
		}

		GameObject camera = Make("Main Camera", corners[0].x, 0.5f, corners[0].z - 2);
		camera.AddComponent<Camera>();
		camera.AddComponent<CamShake>();
		camera.AddComponent<SmoothCameraFollow>().target = player.transform;
		camera.AddComponent<CameraClipSettings>().farClipPlane = 100;
		Make("MoveObject").AddComponent<MoveObject>();
		Make("Shadow").AddComponent<FollowChar>().Character = player.transform;

		HealthBar bar = (HealthBar)Add(Make("HealthBar"), typeof(HealthBar));
		// Fifty health segments in a row. Segment n sits at 0.1 + (n − 1) × 0.036, so segment 1 is
		// at 0.1 and segment 50 at 1.864. Each gets 0.03 and 0.04 as its two sizes.
		for (int n = 1; n <= 50; n++)
			Set(bar, "healthgui" + n + "w", 0.1 + (n - 1) * 0.036, "healthgui" + n + "h", 0.02, "healthsiea" + n, 0.03, "healthsieb" + n, 0.04);
		GameObject circle = Make("HealthCircle", 0, 1);
		// Anchored at the viewport's top left, the inset (10, -90) puts the 80-pixel circle at
		// screen rect (10, 710, 80, 80).
		Set(circle.AddComponent<HealthGUI>(), "healthCircle", Texture(circle, 10, -90, 80, 80), "numbah", 30, "numbah1", 0);
		GameObject pause = Make("PauseButton", 1, 1, 1);
		// At (1, 1) with inset (-70, -70), the pause button lands at (410, 730, 64, 64). Its z of
		// 1 wins clicks over the full-screen overlay at z -5.
		pause.AddComponent<PauseButton>().gl = Texture(pause, -70, -70, 64, 64);
		Set(Add(Make("PauseMenu"), typeof(PauseMenu)), "icon", new Texture("pause"), "fontNumber", 0.05,
			"ResumePositioningw", 0.5, "ResumePositioningh", 0.8, "Resume_width", 1, "Resume_height", 0.15,
			"MainMenuPositioningw", 0.5, "MainMenuPositioningh", 1.0, "MainMenu_width", 1, "MainMenu_height", 0.15,
			"RestartPositioningw", 0.5, "RestartPositioningh", 1.2, "Restart_width", 1, "Restart_height", 0.15,
			"trashw", 0.2, "trashh", 0.3, "trashw1", 0.6, "trashh1", 0.1, "trashwa", 1.0, "trashha", 0.3, "trashw1a", 0.6, "trashh1a", 0.1,
			"DistancePositioningw", 0.2, "DistancePositioningh", 0.5, "Distance_width", 0.8, "Distance_height", 0.1,
			"DistancePositioningw1", 1.0, "DistancePositioningh1", 0.5, "Distance_width1", 0.8, "Distance_height1", 0.1,
			"ingametrashw", 0.05, "ingametrashh", 0.2, "ingametrashw1", 0.3, "ingametrashh1", 0.08,
			"ingamedistancew", 1.5, "ingamedistanceh", 0.2, "ingamedistancew1", 0.4, "ingamedistanceh1", 0.08);
		GameObject overlay = Make("PauseOverlay", 0, 0, -5);
		overlay.AddComponent<BackgroundPause>().Back = Texture(overlay, 0, 0, Screen.width, Screen.height);
		GameObject restart = Make("RestartButton");
		Set(restart.AddComponent<Restart>(), "Back", Texture(restart, 0, 0, 100, 40), "Backx", 0.5, "Backy", 0.1);
		GameObject count = Make("TrashCount", 0.1f, 0.85f);
		count.AddComponent<TrashCollectedNumber>().totalDistance = count.AddComponent<GUIText>();
		GameObject distance = Make("Distance", 0.8f, 0.85f);
		distance.AddComponent<TraveledDistancePause>().totalDistance = distance.AddComponent<GUIText>();
		GameObject mountain = Make("Mountain", 0, 5, 60);
		// _TintColor is set before FadeMountain is added, so the tint's alpha starts at 1; the
		// host's objects command prints that alpha.
		mountain.AddComponent<Renderer>().material.SetColor("_TintColor", new Color(0.6f, 0.7f, 0.8f, 1));
		mountain.AddComponent<FadeMountain>();
		GameObject water = Make("Water", 0, -1, 0);
		water.AddComponent<Renderer>();
		water.AddComponent<ScrollingWater>().WaterSpeed = 0.5f;
	}

	static void HighScores () {
		Set(Add(Make("HighScore"), typeof(HighScore)), "icon", new Texture("background"),
			"backgroundw", 0, "backgroundh", 0, "backgroundw1", 2, "backgroundh1", 2,
			"highscorew", 0.5, "highscoreh", 0.1, "highscorew1", 1, "highscoreh1", 0.2,
			"travelDistancew", 0.2, "travelDistanceh", 0.4, "travelDistancew1", 0.8, "travelDistanceh1", 0.1,
			"travelDistancenrw", 1.0, "travelDistancenrh", 0.4, "travelDistancenrw1", 0.8, "travelDistancenrh1", 0.1,
			"trashw", 0.2, "trashh", 0.6, "trashw1", 0.8, "trashh1", 0.1, "trashnrw", 1.0, "trashnrh", 0.6, "trashnrw1", 0.8, "trashnrh1", 0.1,
			"levelw", 0.2, "levelh", 0.8, "levelw1", 0.8, "levelh1", 0.1, "levelnrw", 1.0, "levelnrh", 0.8, "levelnrw1", 0.8, "levelnrh1", 0.1,
			"backw", 0.5, "backh", 1.8, "backw1", 1, "backh1", 0.15);
		float row = 0.5f;
		foreach (Type text in new[] { typeof(TraveledDistanceText), typeof(TrashCollectedText), typeof(YourLevelText) }) {
			// row is lowered before each use, so the three texts sit at y 0.4, 0.3 and 0.2.
			GameObject o = Make(text.Name, 0.5f, row -= 0.1f);
			Set(Add(o, text), "totalDistance", o.AddComponent<GUIText>(), "timerBorder", 10);
		}
		foreach (Type panel in new[] { typeof(TotalDistance), typeof(TotalTrash), typeof(YourLevel), typeof(DelayedBackgroundFade), typeof(BackgroundSize) }) {
			GameObject o = Make(panel.Name, 0, 0, -1);
			Set(Add(o, panel), "BG", Texture(o, 0, 0, 40, 40, 0.4f));
		}
		GameObject share = Make("ShareButton", 0.5f, 0.2f);
		Set(share.AddComponent<ShareButton>(), "BG", Texture(share, -40, -40, 80, 80, 0.4f), "timerBorder", 10);
		Make("HighScoreNumbers").AddComponent<HighScoreNumbers>();
		Back();
	}

	static void Settings () {
		foreach (Type button in new[] { typeof(Accelerometer), typeof(EnableSwipe), typeof(SoundOnButton), typeof(SoundOffButton) }) {
			float y = button == typeof(SoundOnButton) || button == typeof(SoundOffButton) ? 0.4f : 0.6f;
			// The Front texture lies on its own object at z -1, so a click on the shared spot goes
			// to the Back texture at z 0.
			GameObject o = Make(button.Name, 0.5f, y), front = Make(button.Name + "Front", 0.5f, y, -1);
			Set(Add(o, button), "Back", Texture(o, -100, -40, 200, 80), "Front", Texture(front, -100, -40, 200, 80), "timerBorder", 10);
		}
		Make("Settings").AddComponent<Settings>();
		Back();
	}

	static void Back () {
		GameObject back = Make("BackButton", 0, 0, 1);
		// At the viewport origin with inset (10, 10), the back button covers (10, 10, 80, 80) from
		// the bottom left. Its z of 1 puts it above textures at lower z.
		back.AddComponent<BackButton>().Back = Texture(back, 10, 10, 80, 80, 0.4f);
	}

	static GameObject Make (string name, float x = 0, float y = 0, float z = 0) {
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	static GameObject Prefab (string name, params Type[] scripts) {
		GameObject o = Engine.Prefab(name);
		foreach (Type script in scripts) o.AddComponent(script);
		return o;
	}

	// Adds a script whose GUIStyle fields each get a style named after the field, as the Inspector holds them.
	static Component Add (GameObject o, Type script) {
		Component c = o.AddComponent(script);
		foreach (var field in script.GetFields().Where(f => f.FieldType == typeof(GUIStyle)))
			field.SetValue(c, new GUIStyle { name = field.Name });
		return c;
	}

	static GUITexture Texture (GameObject o, float x, float y, float width, float height, float alpha = 1) {
		GUITexture texture = o.AddComponent<GUITexture>();
		texture.pixelInset = new Rect(x, y, width, height);
		// Alpha defaults to 1 here, while a new GUITexture starts at 0.5. The screen command lists
		// only textures with alpha above 0.
		texture.color = new Color(1, 1, 1, alpha);
		return texture;
	}

	// Sets Inspector fields by name: name, value, name, value...
	static void Set (Component c, params object[] values) {
		for (int n = 0; n < values.Length; n += 2) {
			var field = c.GetType().GetField((string)values[n]);
			// IConvertible values, such as the double 0.5 or the int 10, are converted to the
			// field's type, so a float field gets 0.5f; arrays, components and textures are set as
			// they are. A name with no public field gives a null field and a
			// NullReferenceException, and an odd count runs past the array.
			field.SetValue(c, values[n + 1] is IConvertible ? Convert.ChangeType(values[n + 1], field.FieldType) : values[n + 1]);
		}
	}
}
