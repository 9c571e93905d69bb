/*
 * Base for the game tests: each one builds a Host on a scene, feeds it text commands in order, and
 * reads results back through object lookups, tagged positions and drawn GUI calls. Parallel runs
 * are turned off because these tests read shared static engine state.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game through the host program's scenes and commands. Saved preferences start empty.
/// </summary>
public abstract class GameTest {

	protected readonly StringWriter output = new StringWriter();
	Host host;

	protected GameTest () {
		// Preferences live in a static dictionary, so clearing them keeps one test's saved values
		// out of the next.
		PlayerPrefs.DeleteAll();
	}

	protected void Start (int scene, params string[] commands) {
		host = new Host(output, scene);
		Run(commands);
	}

	protected void Run (params string[] commands) {
		foreach (string command in commands) host.Execute(command);
	}

	protected static T Get<T> (string name) where T : Component {
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static Transform Player { get { return GameObject.Find("Player").transform; } }

	protected static Vector3[] Tagged (string tag) {
		return Engine.Objects.Where(o => o.tag == tag).Select(o => o.transform.position).ToArray();
	}

	protected static bool Drawn (string style, string text) {
		return GUI.drawn.Any(c => c.style == style && c.text == text);
	}

	protected static void Near (Vector3 expected, Vector3 actual, float tolerance = 1e-3f) {
		Assert.True(Vector3.Distance(expected, actual) < tolerance, "expected " + expected + ", was " + actual);
	}
}
