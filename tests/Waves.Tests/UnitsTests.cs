/*
 * Tests enemy units on a NavigationController built from two short paths of points. xUnit makes a
 * new instance for each test, so the constructor rebuilds the navigation and spawn and starts the
 * player at 20 lives. Each test gets units from the UnitsController recycler by type name, spawn,
 * path index and another int. It then steps the engine host and checks where the units go, the
 * lives and oxygen they cost or pay, speed changes, and their return to the recycler.
 */
namespace Tests;

using System;
using System.Collections.Generic;
using System.Linq;
using NewUnits;
using UnityEngine;
using Xunit;

// Enemies on a level's paths: two paths built from points, units handed out by the recycler.
public class UnitsTests : EngineTest
{
	// Path 0 goes right, then up; path 1 goes left, further down.
	private static readonly Vector2[] path0 = { new Vector2(0f, 0f), new Vector2(0.3f, 0f), new Vector2(0.3f, 0.3f) };
	private static readonly Vector2[] path1 = { new Vector2(1f, -1f), new Vector2(0.6f, -1f) };

	private readonly Transform _spawn;
	private readonly Player _player = Singleton<Player>.GetInstance();

	public UnitsTests()
	{
		var navigation = new GameObject("NavigationController");
		navigation.SetActive(false);
		// Navigation stays inactive until pathObjects is set, so it is enabled only with both
		// paths in place.
		navigation.AddComponent<NavigationController>().pathObjects = new[] { BuildPath("Path0", path0), BuildPath("Path1", path1) };
		navigation.SetActive(true);
		_spawn = new GameObject("Spawn").transform;
		// The tests' expected lives start from this 20, and Cold's oxygen check expects the
		// payment alone.
		_player.Set(20f, 0);
	}

	private static UnitsController units
	{
		get { return MonoSingleton<UnitsController>.GetInstance(); }
	}

	/// <summary>
	/// All child points are created first and then placed by child index; SetParent with false
	/// keeps a new point at the origin, so the loop's world positions are the path's points.
	/// </summary>
	private static Transform BuildPath(string _name, Vector2[] _points)
	{
		var path = new GameObject(_name);
		path.AddComponent<RawPath>();
		foreach (var point in _points)
			new GameObject("Point").transform.SetParent(path.transform, false);
		for (int i = 0; i < _points.Length; i++)
			path.transform.GetChild(i).position = _points[i];
		return path.transform;
	}

	// Steps frames while the unit is out, and gives the points it stood at.
	private static List<Vector2> Walk(Unit _unit, int _maxFrames)
	{
		var walked = new List<Vector2>();
		// Stops at _maxFrames or as soon as the unit is deactivated, and records the position
		// after each frame, so the count is the number of frames it was out.
		for (int i = 0; i < _maxFrames && _unit.gameObject.activeSelf; i++)
		{
			EngineHost.Step(1);
			walked.Add(_unit.position);
		}
		return walked;
	}

	private static void AssertAt(Vector2 _expected, Vector2 _actual, float _within = 0.001f)
	{
		// The default tolerance is 0.001; callers widen it where the smoothed path strays from a
		// point.
		Assert.True(Vector2.Distance(_expected, _actual) <= _within, "expected " + _expected + ", was " + _actual);
	}

	[Fact]
	public void UnitWalksItsPathInOrderTakesItsLivesAtTheEndAndIsRecycled()
	{
		var unit = units.recycler.GetUnit("Angina", _spawn, 0, 0);

		Assert.IsType<Angina>(unit);
		Assert.Contains(unit, units.enemyUnits);
		Assert.Equal(UnitState.MoveOnPath, unit.state);
		AssertAt(path0[0], unit.position);

		var walked = Walk(unit, 300);

		// It passes each point of the path, in the path's order, at its speed.
		var nearest = path0.Select(p => walked.IndexOf(walked.OrderBy(w => Vector2.Distance(w, p)).First())).ToList();
		for (int i = 0; i < path0.Length; i++)
			AssertAt(path0[i], walked[nearest[i]], 0.02f);
		Assert.True(nearest[0] < nearest[1] && nearest[1] < nearest[2]);
		// Each recorded frame stands for one frameStep of time.
		var seconds = walked.Count * Time.frameStep;
		// (the smoothed corner is a little shorter than the points' 0.6)
		Assert.InRange(seconds, 0.55f / Global.Config.Units.Angina.speed, 0.6f / Global.Config.Units.Angina.speed + 0.5f);
		// At the end it took its lives once and went back to the recycler.
		Assert.Equal(20f - Global.Config.Units.Angina.livesAttack, _player.lives);
		Assert.False(unit.gameObject.activeSelf);
		Assert.DoesNotContain(unit, units.enemyUnits);
		// Thirty more frames take no further lives from the player.
		EngineHost.Step(30);
		Assert.Equal(20f - Global.Config.Units.Angina.livesAttack, _player.lives);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void UnitHitBelowZeroDiesOncePaysItsOxygenAndLeaves()
	{
		var unit = units.recycler.GetUnit("Cold", _spawn, 1, 0);
		EngineHost.Step(5);

		// The first hit overshoots by 5; the second hit and Kill land on a dead unit and must not
		// pay oxygen again.
		unit.Hit(unit.lives + 5f);
		unit.Hit(10f);
		unit.Kill();

		Assert.Equal(UnitState.Dead, unit.state);
		Assert.Equal(Mathf.RoundToInt(Global.Config.Units.Cold.oxygenAddition), _player.oxygen);
		// A dead unit stops where it fell; it leaves the level when it has faded (a second).
		var fell = (Vector2)unit.position;
		EngineHost.Step(10);
		AssertAt(fell, unit.position);
		Assert.Contains(unit, units.enemyUnits);
		EngineHost.RunSeconds(1f);
		Assert.DoesNotContain(unit, units.enemyUnits);
		Assert.False(unit.gameObject.activeSelf);
		Assert.Equal(Mathf.RoundToInt(Global.Config.Units.Cold.oxygenAddition), _player.oxygen);
		// A unit that dies takes no lives from the player.
		Assert.Equal(20f, _player.lives);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void SlowedUnitCoversLessGroundAndGetsItsSpeedBackAfterTheTime()
	{
		var slowed = units.recycler.GetUnit("Angina", _spawn, 0, 0);
		var plain = units.recycler.GetUnit("Angina", _spawn, 0, 0);
		EngineHost.Step(1);

		// Speed is cut by 0.5 for 2 seconds; right after, it lies between half and 0.52 of the
		// configured speed.
		slowed.SlowDownByPercentsForSeconds(0.5f, 2f);
		Assert.InRange(slowed.speed, Global.Config.Units.Angina.speed * 0.5f, Global.Config.Units.Angina.speed * 0.52f);
		EngineHost.RunSeconds(1f);

		// Both are still on the path's first (straight) leg: x is the ground covered.
		Assert.True(slowed.position.x < plain.position.x - 0.03f, slowed.position.x + " vs " + plain.position.x);
		// Halfway through the time, speed is above half yet still below the plain unit's.
		Assert.True(slowed.speed > Global.Config.Units.Angina.speed * 0.5f && slowed.speed < plain.speed);
		EngineHost.RunSeconds(1.1f);
		// After 2.1 s in all, the speed matches the configured one to 5 decimals, and initSpeed
		// was left unchanged.
		Assert.Equal(Global.Config.Units.Angina.speed, slowed.speed, 5);
		Assert.Equal(plain.initSpeed, slowed.initSpeed);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void RecycledUnitHandedOutAgainStartsFromTheNewPathsStart()
	{
		var unit = units.recycler.GetUnit("Angina", _spawn, 0, 0);
		EngineHost.RunSeconds(1f);
		unit.Hit(unit.lives + 1f);
		// The hit kills it, and 1.1 s covers the one-second fade, so it is back in the recycler.
		EngineHost.RunSeconds(1.1f);
		Assert.False(unit.gameObject.activeSelf);

		// The same type comes back as the same object, now on path 1.
		var again = units.recycler.GetUnit("Angina", _spawn, 1, 0);

		Assert.Same(unit, again);
		Assert.True(again.gameObject.activeSelf);
		Assert.Contains(again, units.enemyUnits);
		Assert.Equal(UnitState.MoveOnPath, again.state);
		// Lives are refilled to the configured value, not left at the killing hit.
		Assert.Equal(Global.Config.Units.Angina.lives, again.lives);
		Assert.Equal(1, again.pathIndex);
		AssertAt(path1[0], again.position);
		// It walks the new path to its end and takes its lives there.
		Walk(again, 300);
		Assert.Equal(20f - Global.Config.Units.Angina.livesAttack, _player.lives);
		Assert.DoesNotContain(again, units.enemyUnits);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void UnitOnABadPathIndexStaysWhereItWasPut()
	{
		_spawn.position = new Vector3(2f, 2f, 0f);

		// Index 7 lies past the two paths and -1 lies below them.
		var units7 = units.recycler.GetUnit("Angina", _spawn, 7, 0);
		var unitsNegative = units.recycler.GetUnit("Angina", _spawn, -1, 1);
		EngineHost.RunSeconds(2f);

		// No way to walk: it is in the level but never moves, and takes no lives.
		foreach (var unit in new[] { units7, unitsNegative })
		{
			Assert.Null(unit.pathContainer);
			Assert.Contains(unit, units.enemyUnits);
			AssertAt(new Vector2(2f, 2f), unit.position);
		}
		Assert.Null(MonoSingleton<NavigationController>.GetInstance().GetPath(7));
		// A bad index gives the zero vector for a point rather than throwing.
		Assert.Equal(Vector3.zero, MonoSingleton<NavigationController>.GetInstance().GetPointOnPath(-1, 0));
		Assert.Equal(20f, _player.lives);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void EveryUnitTypeIsHandedOutWithItsOwnNumbers()
	{
		foreach (UnitTypes type in Enum.GetValues(typeof(UnitTypes)))
		{
			var unit = units.recycler.GetUnit(type.ToString(), _spawn, 0, 0);
			// Each type's numbers live in a nested config class named after it, read through its
			// static fields.
			var config = typeof(Global.Config.Units).GetNestedType(type.ToString());

			Assert.Equal(type.ToString(), unit.GetType().Name);
			Assert.Equal((float)config.GetField("lives").GetValue(null), unit.lives);
			Assert.Equal((float)config.GetField("speed").GetValue(null), unit.speed);
			Assert.Equal((float)config.GetField("oxygenAddition").GetValue(null), unit.oxygenAddition);
		}
		// No unit was recycled here, so each request added one unit to the level.
		Assert.Equal(Enum.GetValues(typeof(UnitTypes)).Length, units.enemyUnits.Count);
		Assert.Empty(EngineHost.exceptions);
	}

	[Fact]
	public void RockyBossBreaksLevel5sBarrierWhenItReachesIt()
	{
		var boss = ResourceManager.BuildPlain<Levels.Level5.BossController>("BossController");
		boss.barrier = ResourceManager.BuildPlain<Levels.Level5.BossBarrier>("BossBarrier");
		boss.barrier.barrierCenter = new GameObject("BarrierCenter").transform;
		// The barrier's center is put at path 1's last point, so Rocky meets it at the end of its
		// walk.
		boss.barrier.barrierCenter.position = path1[1];
		var rocky = units.recycler.GetUnit("RockyBoss", _spawn, 1, 0);

		boss.LaunchBoss(rocky);
		EngineHost.RunSeconds(1f);
		// After one second Rocky has not reached the barrier yet.
		Assert.True(boss.barrier.barrierUndamaged.gameObject.activeSelf);
		// Walk gets 600 frames, twice the others, for the boss's path.
		Walk(rocky, 600);

		Assert.False(boss.barrier.barrierUndamaged.gameObject.activeSelf);
		Assert.True(boss.barrier.barrierDamaged.gameObject.activeSelf);
		Assert.Equal(20f - Global.Config.Units.RockyBoss.livesAttack, _player.lives);
		Assert.Empty(EngineHost.exceptions);
	}
}
