/*
 * Plays the level scene to check forward running and the saved distances, and steering by keys,
 * tilt and touch drags. It also covers the turn and rotate triggers, wall hits and health, the
 * hazards that end a run, and the MoveObject coroutines. Most checks enter or exit named triggers
 * and then step frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The run: moving, steering, turning, walls, health and hazards.
/// </summary>
public class RunTests : GameTest {

	[Fact]
	public void PlayerRunsForwardSavesItsDistanceAndTheCameraFollows () {
		PlayerPrefs.SetFloat("TotalDistance", 100);
		Start(2, "frames 1");
		Vector3 start = Player.position;
		// Over 120 frames the player is expected to travel about 2 units with no sideways drift.
		// The saved distance should match that run, and the saved total should be the run added to
		// the seeded 100.
		Run("frames 120");
		float run = Vector3.Distance(start, Player.position);
		Assert.Equal(2, run, 2);
		Assert.Equal(start.x, Player.position.x, 3);
		Assert.Equal(run, PlayerPrefs.GetFloat("DistanceTravelled"), 1);
		Assert.Equal(100 + run, PlayerPrefs.GetFloat("TotalDistance"), 1);
		Near(Player.position, Get<Transform>("Shadow").position);
		Assert.True(Vector3.Distance(Player.position, Get<Transform>("Main Camera").position) < 0.5f);

		RunnerPlayerController runner = Get<RunnerPlayerController>("Player");
		// The timer is just short of 25, so one more frame should reset it to 0 and raise strength
		// to 1.2.
		runner.time = 24.999f;
		Run("frames 1");
		Assert.Equal(1.2f, runner.strength, 4);
		Assert.Equal(0, runner.time);
	}

	[Fact]
	public void KeysTiltAlongTheTurnAxisAndTouchDragsPushThePlayerSideways () {
		MainMenu.accelerometera = 0;
		Start(2, "frames 1", "press right", "frames 30");
		float x = Player.position.x;
		Assert.True(x > -13.2f + 0.001f);
		Assert.True(Get<Animator>("Player").bools["RightMove"]);
		Run("release right", "press left", "frames 60");
		Assert.True(Player.position.x < x - 0.001f);
		Assert.False(Get<Animator>("Player").bools["RightMove"]);

		// Tilt steers along the turn's axis: after FirstTurn a positive tilt lowers x, and after
		// ThirdTurn it raises x.
		Run("release left", "tilt 0.5", "enter FirstTurn", "frames 30");
		x = Player.position.x;
		Run("frames 30");
		Assert.True(Player.position.x < x - 0.1f);
		Run("enter ThirdTurn", "frames 30");
		x = Player.position.x;
		Run("frames 30");
		Assert.True(Player.position.x > x + 0.1f);

		// With accelerometer control set to 1, a 150-pixel drag to the right must push the player
		// towards higher x.
		MainMenu.accelerometera = 1;
		Run("tilt 0", "frames 2");
		x = Player.position.x;
		Run("touch 100 400", "frames 1", "touch 250 400", "frames 2");
		Assert.True(Player.position.x > x + 0.001f);
		MainMenu.accelerometera = 0;
	}

	[Fact]
	public void TurnTriggersSteerThroughTheTurnPointsForTwoLaps () {
		Start(2, "frames 1");
		RunnerPlayerController runner = Get<RunnerPlayerController>("Player");
		for (int lap = 0; lap < 2; lap++)
			for (int next = 1; next < runner.turns.Length; next += 2) {
				Vector3 aim = (runner.turns[next].position - Player.position).normalized;
				Run("enter turn", "frames 1", "exit turn");
				// During the turn moveObject is off and dir points at the target turn point.
				// Endturn switches it back on and leaves the player facing that point's forward.
				Assert.False(runner.moveObject);
				Near(aim, runner.dir);
				Run("enter endturn", "frames 1", "exit endturn");
				Assert.True(runner.moveObject);
				Near(runner.turns[next].forward, Player.forward);
				Assert.Equal((next + 1) % runner.turns.Length, runner.nextTurn);
			}
	}

	[Fact]
	public void RotateTriggersFlagTheTurnAndTurnZonesRotateThePlayer () {
		Start(2, "frames 1", "enter rotate", "frames 1");
		Assert.True(RunnerPlayerController.turnRotation);
		Assert.True(Get<Animator>("Player").bools["Rotate"]);
		Run("exit rotate", "exit rotate1", "frames 1");
		Assert.False(Get<Animator>("Player").bools["Rotate"]);

		// After 361 frames inside the zone, the player is expected to face about -88.9 degrees
		// around y.
		Run("enter TurnLefta", "frames 361");
		Near(Quaternion.Euler(0, -88.938f, 0) * new Vector3(0, 0, 1), Player.forward);
	}

	[Fact]
	public void WallsDrainHealthShowFewerSegmentsFlashTheCircleAndEndTheRun () {
		Start(2, "frames 1");
		// The bar is drawn as 50 segments at the start and as 45 at 90 health, one segment for
		// each 2 health.
		Assert.Equal(50, GUI.drawn.Count(c => c.style.StartsWith("healthgui")));
		Run("enter BounceLeft", "frames 10");
		Assert.Equal(90, RunnerPlayerController.health);
		Assert.Equal(45, GUI.drawn.Count(c => c.style.StartsWith("healthgui")));
		Assert.True(Get<Animator>("Player").bools["WallhitR"]);
		Assert.Equal(1, Get<GUITexture>("HealthCircle").color.a);
		Run("frames 65");
		Assert.True(Get<GUITexture>("HealthCircle").color.a < 1);
		Assert.False(RunnerPlayerController.gameOver);
		// The run is still going after 75 frames at the wall and has ended by 105.
		Run("frames 30");
		Assert.True(RunnerPlayerController.gameOver);
		Assert.True(RunnerPlayerController.health <= 1);
		// One fade at a time, so the circle has faded well past where a fresh one starts.
		Assert.True(Get<GUITexture>("HealthCircle").color.a < 0.7f);
	}

	[Fact]
	public void WallContactShakesTheMainCameraAndPutsItBack () {
		Start(2, "frames 1");
		// Clearing the follow target keeps the camera from tracking the player, so any change in
		// its position comes from the shake.
		Get<SmoothCameraFollow>("Main Camera").target = null;
		Vector3 before = Get<Transform>("Main Camera").position;
		Run("enter BounceRight", "frames 1");
		Assert.NotEqual(before, Get<Transform>("Main Camera").position);
		Run("exit BounceRight", "frames 40");
		Assert.Equal(before, Get<Transform>("Main Camera").position);
	}

	[Fact]
	public void HazardsEndTheRunAtOncePlayTheirAnimationAndDropTheBodyASecondLater () {
		foreach (var hazard in new[] { ("Grassa", "Death"), ("GameOver", "Wall") }) {
			Start(2, "frames 1", "enter " + hazard.Item1);
			Assert.True(RunnerPlayerController.gameOver);
			Assert.Equal(hazard.Item1 == "Grassa", TrashCollection.gameOverGrass);
			Assert.Equal(hazard.Item1 == "GameOver", TrashCollection.gameOverWall);
			Run("frames 1");
			Assert.True(Get<Animator>("Player").bools[hazard.Item2]);
			Assert.False(RunnerPlayerController.gameBegin);
			// The body is still there after 59 frames and has been dropped by 61.
			Run("frames 58");
			Assert.NotNull(Get<Rigidbody>("Player"));
			Run("frames 2");
			Assert.Null(Get<Rigidbody>("Player"));
		}
	}

	[Fact]
	public void MoveObjectReachesItsEndPoseByTimeBySpeedAndInRotation () {
		Start(2, "frames 1");
		MoveObject mover = MoveObject.use;
		Transform t = mover.transform;
		Vector3 start = t.position;
		// By time: 10 units over 2 seconds is not finished at 118 frames and is done by 120.
		mover.StartCoroutine(mover.Translation(t, new Vector3(10, 0, 0), 2, MoveType.Time));
		Run("frames 118");
		Assert.True(t.position.x < start.x + 9.95f);
		Run("frames 2");
		Near(start + new Vector3(10, 0, 0), t.position);

		// By speed: 10 units at 5 per second also takes 2 seconds, and it ends 10 units along z
		// from the first end point.
		mover.StartCoroutine(mover.Translation(t, new Vector3(0, 0, 10), 5, MoveType.Speed));
		Run("frames 118");
		Assert.True(t.position.z < start.z + 9.95f);
		Run("frames 2");
		Near(start + new Vector3(10, 0, 10), t.position);

		// A 90-degree turn about y over 1 second leaves the transform facing along +x.
		mover.StartCoroutine(mover.Rotation(t, new Vector3(0, 90, 0), 1));
		Run("frames 61");
		Near(new Vector3(1, 0, 0), t.forward);
	}
}
