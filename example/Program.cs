/*
 * Drives the game from text commands. The constructor fixes a 480×800 screen, gives the engine the
 * scene names and a builder, and starts a scene. Execute splits each line into a command word and
 * the rest, then turns it into engine calls. Clicks and taps go through Engine.Click plus one
 * frame, keys and tilt set Input, and trigger or collision commands reach the scripts by
 * SendMessage. Report commands print the GUI, objects and new captures to the writer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host's part: builds the scenes, runs frames through the engine stand-in and turns typed
/// commands into input and collider contacts.
/// </summary>
public class Host {

	readonly TextWriter output;
	/// <summary>
	/// Trigger contacts still open, each as an object and the collider it touches. Enter adds one
	/// and exit removes it. Frames sends OnTriggerStay for each, after dropping any whose object or
	/// collider is destroyed.
	/// </summary>
	readonly List<(GameObject who, Collider other)> inside = new List<(GameObject, Collider)>();
	// How many captures and Android calls `screen` has already shown.
	int screenshotsShown = Engine.screenshots.Count, callsShown = AndroidJavaObject.calls.Count;

	public Host (TextWriter output, int scene = 0) {
		this.output = output;
		Screen.SetResolution(480, 800, true);
		Engine.SceneNames = Scenes.Names;
		// Loading a scene destroys every object, so contacts from the old scene are cleared before
		// the new one is built.
		Engine.SceneBuilder = index => {
			inside.Clear();
			output.WriteLine("scene " + index + " " + Scenes.Names[index]);
			Scenes.Build(index);
		};
		Engine.Start(scene);
	}

	public static void Main () {
		Host host = new Host(Console.Out);
		string line;
		// Reading stops at end of input or once a script sets Engine.quit. A command that throws
		// is reported and the loop goes on.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			try {
				host.Execute(line);
			} catch (Exception e) {
				Console.WriteLine("cannot " + line + ": " + e.Message);
			}
	}

	public void Execute (string line) {
		string[] words = line.Trim().Split(' ');
		string rest = line.Trim().Substring(words[0].Length).Trim();
		switch (words[0]) {
		case "frames": Frames(int.Parse(words[1])); break;
		case "click":
			// The last control drawn with exactly that text is taken. With none, Last throws and
			// Main reports the command.
			var control = GUI.drawn.Last(c => c.text == rest);
			// GUI rects count y from the top, but Click counts from the bottom. On the
			// 800-pixel-high screen, a rect (0, 100, 200, 50) gives (100, 675), and Engine.Click
			// turns that back into y 125, inside the rect.
			Click(new Vector2(control.rect.x + control.rect.width / 2, Screen.height - control.rect.y - control.rect.height / 2));
			break;
		case "tap":
			Rect r = GameObject.Find(rest).GetComponent<GUITexture>().GetScreenRect();
			Click(new Vector2(r.x + r.width / 2, r.y + r.height / 2));
			break;
		case "press": Input.SetKey(rest, true); break;
		case "release": Input.SetKey(rest, false); break;
		case "tilt": Input.acceleration = new Vector3(Number(words[1]), 0, 0); break;
		case "touch": Input.TouchAt(new Vector2(Number(words[1]), Number(words[2]))); break;
		case "untouch": Input.Lift(); break;
		case "enter":
		case "exit":
			// Tags may hold spaces ("Trash Instantiate"), so a last word names the object only if one has that name.
			string name = words.Length > 2 && Named(words[words.Length - 1], false).Any() ? words[words.Length - 1] : "Player";
			string tag = name == "Player" ? rest : rest.Substring(0, rest.Length - name.Length).Trim();
			foreach (GameObject who in Named(name, false)) {
				var pair = inside.FirstOrDefault(p => p.who == who && p.other.tag == tag);
				// Exit reuses the collider its enter stored, so both handlers see the same one.
				// With no matching pair, the default pair has a null collider, Touching supplies
				// one, and Remove takes nothing out.
				Collider other = pair.other ?? Touching(tag);
				if (words[0] == "enter") inside.Add((who, other)); else inside.Remove(pair);
				who.SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", other);
			}
			break;
		case "collide":
			GameObject hit = Engine.Objects.First(o => o.tag == words[1]);
			foreach (GameObject who in Named(words[2], false)) who.SendMessage("OnCollisionEnter", new Collision(hit));
			break;
		case "invisible":
			foreach (GameObject who in Named(rest, true)) who.SendMessage("OnBecameInvisible", null);
			break;
		case "screen": ShowScreen(); break;
		case "objects":
			foreach (GameObject o in Named(rest, true)) {
				Animator anim = o.GetComponent<Animator>();
				Renderer renderer = o.GetComponent<Renderer>();
				output.WriteLine(o.name + " " + o.tag + " " + o.transform.position + (anim == null ? "" :
					" " + anim.state + string.Concat(anim.bools.Select(b => " " + b.Key + "=" + b.Value))) + (renderer == null ? "" :
					" tint alpha " + renderer.material.GetColor("_TintColor").a.ToString("F2") + " offset " + renderer.material.mainTextureOffset));
			}
			break;
		default: output.WriteLine("unknown command: " + line); break;
		}
	}

	void Frames (int count) {
		for (int n = 0; n < count && !Engine.quit; n++) {
			inside.RemoveAll(p => !p.who || !p.other);
			foreach (var p in inside.ToArray()) p.who.SendMessage("OnTriggerStay", p.other);
			Engine.Frame();
		}
	}

	// A click is handled in the frame that follows it.
	void Click (Vector2 position) {
		Engine.Click(position);
		Frames(1);
	}

	// The first live object with the tag, or else a bare collider with that tag.
	static Collider Touching (string tag) {
		// A prefab stays out of the scene, so Objects never lists it. Its tag is set so that
		// handlers testing the tag see it.
		GameObject o = Engine.Objects.FirstOrDefault(x => x.tag == tag) ?? Engine.Prefab(tag);
		o.tag = tag;
		return o.GetComponent<Collider>() ?? o.AddComponent<Collider>();
	}

	static IEnumerable<GameObject> Named (string name, bool prefix) {
		// Prefix mode lets "objects Can" list clones such as "Can(Clone)".
		return Engine.Objects.Where(o => prefix ? o.name.StartsWith(name) : o.name == name);
	}

	void ShowScreen () {
		output.WriteLine("scene " + Engine.loadedLevel + " " + Scenes.Names[Engine.loadedLevel]);
		foreach (var c in GUI.drawn.Where(c => c.text != ""))
			output.WriteLine("  gui \"" + c.text + "\" " + c.style + " " + c.rect);
		var untexted = GUI.drawn.Where(c => c.text == "").Select(c => c.style).ToList();
		if (untexted.Count > 0) output.WriteLine("  gui without text: " + string.Join(" ", untexted));
		foreach (GameObject o in Engine.Objects) {
			GUIText text = o.GetComponent<GUIText>();
			GUITexture texture = o.GetComponent<GUITexture>();
			if (text != null) output.WriteLine("  text " + o.name + ": " + text.text);
			if (texture != null && texture.color.a > 0) output.WriteLine("  texture " + o.name + " alpha " + texture.color.a.ToString("F2"));
		}
		// Only captures and Android calls added since the last screen command are printed.
		foreach (string file in Engine.screenshots.Skip(screenshotsShown)) output.WriteLine("  capture " + file);
		foreach (string call in AndroidJavaObject.calls.Skip(callsShown)) output.WriteLine("  android " + call);
		screenshotsShown = Engine.screenshots.Count;
		callsShown = AndroidJavaObject.calls.Count;
	}

	/// <summary>
	/// Invariant culture, so "0.5" parses the same under any locale.
	/// </summary>
	static float Number (string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
}
