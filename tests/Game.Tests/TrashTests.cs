/*
 * Plays the level scene to check trash pickup and its saved total, and how each trash zone lays
 * its pieces. It also checks that each obstacle zone places exactly one obstacle at one of its
 * listed spots, and that trash hitting an obstacle is removed. Pieces are counted by the Trash tag
 * and obstacles by name prefix.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Collecting trash, the trails the spawners lay, and the obstacles.
/// </summary>
public class TrashTests : GameTest {

	[Fact]
	public void TrashContactRemovesThePieceCountsItShowsItAndAddsItToTheSavedTotal () {
		// A seeded total of 5 plus one collected piece should save as 6.
		PlayerPrefs.SetInt("HighScoreTrash", 5);
		Start(2, "frames 1", "enter Trash Instantiate", "frames 90");
		int pieces = Tagged("Trash").Length;
		Run("enter Trash", "frames 1");
		Assert.Equal(pieces - 1, Tagged("Trash").Length);
		Assert.Equal(1, TrashCollection.trashScore);
		Assert.Equal("1", Get<GUIText>("TrashCount").text);
		Assert.Equal(6, PlayerPrefs.GetInt("HighScoreTrash"));
	}

	[Fact]
	public void TrashZoneLaysOnePieceEachTimeStep () {
		Start(2, "frames 1", "enter Trash Instantiate");
		for (int piece = 1; piece <= 7; piece++) {
			// A piece appears every 12 frames: none before frame 12, and the seventh at frame 84.
			// No more appear after that.
			Run("frames 11");
			Assert.Equal(piece - 1, Tagged("Trash").Length);
			Run("frames 1");
			Assert.Equal(piece, Tagged("Trash").Length);
		}
		Run("frames 60");
		Assert.Equal(7, Tagged("Trash").Length);
	}

	[Fact]
	public void EveryTrashZoneLaysItsTrailAndTheRowsKeepTheirPlaces () {
		// The empty entry stands for the zone whose name has no suffix.
		string[] zones = { "", "b", "b2", "g", "g1", "g2", "g3", "g4", "g5", "h", "i", "i1", "i10", "i11", "i5", "i6", "i7", "i8" };
		foreach (string zone in zones) {
			Start(2, "frames 1", "enter Trash Instantiate" + zone, "frames 1", "exit Trash Instantiate" + zone, "frames 200");
			Vector3[] pieces = Tagged("Trash");
			Assert.True(pieces.Length >= 5, zone);
			// Each piece lies at the zone's own spot below the player, never where the player is.
			Assert.All(pieces, p => Assert.True(p.y < 0, zone));
			if (zone == "i8") {
				// Zone i8 lays 11 pieces, each at its own position.
				Assert.Equal(11, pieces.Length);
				Assert.Equal(pieces.Length, pieces.Distinct().Count());
			}
			// Zone i11 keeps all of its pieces within one narrow band of z.
			if (zone == "i11") Assert.All(pieces, p => Assert.InRange(p.z, 30.5f, 31.45f));
		}
	}

	[Fact]
	public void EachObstacleZonePlacesOneObstacleAtOneOfItsSpotsEveryTime () {
		Start(2, "frames 1");
		string[] kinds = { "Stone", "Log", "Bush", "Grass" };
		// Each type whose name starts with the prefix, plus ObstacleSpawner itself, is read as a
		// spawner component on the player.
		foreach (Type type in typeof(ObstacleSpawner).Assembly.GetTypes().Where(t => t.Name.StartsWith("ObstacleInstantiating_") || t == typeof(ObstacleSpawner))) {
			Component spawner = GameObject.Find("Player").GetComponent(type);
			// A zone's trigger tag comes from its type name's suffix; ObstacleSpawner uses 31.
			string tag = spawner is ObstacleSpawner ? "Obstacle_31" : "Obstacle_" + spawner.GetType().Name.Substring("ObstacleInstantiating_".Length);
			// A zone's spots are all of its public Vector3 fields, read by reflection.
			var spots = spawner.GetType().GetFields().Where(f => f.FieldType == typeof(Vector3)).Select(f => (Vector3)f.GetValue(spawner)).ToArray();
			// A zone's spots lie together on one stretch of the track.
			Assert.All(spots, s => Assert.True(Vector3.Distance(spots[0], s) < 4.5f, tag));
			for (int entry = 0; entry < 30; entry++) {
				Run("enter " + tag, "exit " + tag);
				var placed = Engine.Objects.Where(o => kinds.Any(k => o.name.StartsWith(k))).ToArray();
				Assert.Single(placed);
				Assert.Contains(placed[0].transform.position, spots);
				// Making the placed obstacle invisible is expected to remove it, so each of the 30
				// entries starts with none placed.
				Run("invisible " + placed[0].name, "frames 1");
			}
		}
		Assert.DoesNotContain(Engine.Objects, o => kinds.Any(k => o.name.StartsWith(k)));
	}

	[Fact]
	public void ObstacleHitByTrashRemovesThePiece () {
		Start(2, "frames 1", "enter Trash Instantiate", "frames 30", "enter Obstacle_00");
		int pieces = Tagged("Trash").Length;
		Run("collide Trash Stone(Clone)", "frames 1");
		Assert.Equal(pieces - 1, Tagged("Trash").Length);
	}
}
