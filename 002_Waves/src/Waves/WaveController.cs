using System;
using System.Collections.Generic;
using Levels;
using NewUnits;
using UnityEngine;

namespace Waves
{
	/// <summary>
	/// Launches the level's waves at their times in level time and sends their units out on their paths at their delays.
	/// The level starts when the first wave is called (the wave indicator); calling a later wave before its time moves
	/// the level clock on to it and pays priceForNextWave oxygen. The indicator is hidden while the next wave is one
	/// marked IndicatorHidden, which comes only at its time.
	/// </summary>
	public class WaveController : MonoSingleton<WaveController>
	{
		public tk2dUIItem waveIndicator;

		public Action OnFirstWaveLaunchedEvent;

		// The level time at which each launched wave went out.
		private readonly List<float> _launchTimes = new List<float>();

		/// <summary>
		/// How many waves have been launched.
		/// </summary>
		public int currWave { get; private set; }

		/// <summary>
		/// True once every wave has been launched.
		/// </summary>
		public bool isLastWave
		{
			get { return waveConfig != null && currWave >= waveConfig.numWaves; }
		}

		protected WaveConfig waveConfig
		{
			get { return WaveConfig.GetInstance(); }
		}

		protected LevelController levelController
		{
			get { return LevelController.GetInstance(); }
		}

		protected LevelStateController stateController
		{
			get { return LevelStateController.GetInstance(); }
		}

		protected UnitsController unitsController
		{
			get { return UnitsController.GetInstance(); }
		}

		private WaveData nextWave
		{
			get { return waveConfig != null && currWave < waveConfig.numWaves ? waveConfig.waves[currWave] : null; }
		}

		private void Awake()
		{
			if (waveIndicator != null)
				waveIndicator.OnClick += OnWaveIndicatorClicked;
		}

		private void Start()
		{
			UpdateWaveIndicator();
		}

		private void Update()
		{
			if (!stateController.levelStarted || stateController.levelEnded)
				return;

			float now = levelController.levelTime;
			while (nextWave != null && nextWave.time <= now)
				LaunchWave(nextWave);

			for (int i = 0; i < currWave; i++)
				foreach (var unit in waveConfig.waves[i].units)
					if (!unit.spawned && _launchTimes[i] + unit.time <= now)
						Spawn(unit);
		}

		/// <summary>
		/// Sends the next wave now: the first starts the level, a later one pays priceForNextWave oxygen.
		/// </summary>
		public void CallNextWave()
		{
			WaveData wave = nextWave;
			if (wave == null || wave.status == WaveData.Status.IndicatorHidden || stateController.levelEnded)
				return;

			if (stateController.levelStarted)
				Player.GetInstance().AddOxygen(waveConfig.priceForNextWave);
			stateController.levelStarted = true;

			// The clock moves on to the wave; the units still to come from earlier waves keep their delays.
			float skipped = wave.time - levelController.levelTime;
			if (skipped > 0f)
			{
				levelController.levelTime = wave.time;
				for (int i = 0; i < _launchTimes.Count; i++)
					_launchTimes[i] += skipped;
			}
			LaunchWave(wave);
		}

		private void OnWaveIndicatorClicked()
		{
			CallNextWave();
			if (!UI.Help.HelpController.IsNull)
				UI.Help.HelpController.GetInstance().OnClickedWaveIndicator();
		}

		private void LaunchWave(WaveData _wave)
		{
			_launchTimes.Add(_wave.time);
			currWave++;
			Debug.Log("Wave " + currWave + "/" + waveConfig.numWaves + " launched at " + levelController.levelTime);

			if (currWave == 1 && OnFirstWaveLaunchedEvent != null)
				OnFirstWaveLaunchedEvent();
			UpdateWaveIndicator();
		}

		// The recycler registers the unit, which sets off on its path. Level 5's boss goes for its barrier.
		private void Spawn(UnitData _unit)
		{
			_unit.spawned = true;
			var parent = unitsController.unitsParent != null ? unitsController.unitsParent.transform : transform;
			var unit = unitsController.recycler.GetUnit(_unit.unitType.ToString(), parent, _unit.pathIndex, _unit.positionIndex);
			if (unit != null && _unit.unitType == UnitTypes.RockyBoss && !Levels.Level5.BossController.IsNull)
				Levels.Level5.BossController.GetInstance().LaunchBoss(unit);
		}

		private void UpdateWaveIndicator()
		{
			if (waveIndicator != null)
				waveIndicator.gameObject.SetActive(nextWave != null && nextWave.status != WaveData.Status.IndicatorHidden);
		}
	}
}
