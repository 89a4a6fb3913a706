using System;
using System.Collections.Generic;
using UI.AboutLevel;
using UnityEngine;

namespace Waves
{
	/// <summary>
	/// A level's settings and waves, the base of the LevelConfig_* components. When the component is added (in the level's
	/// scene, or by the about-level window) it runs SetupLevel, SetupWaves, SetupHelp and SetupSound of the level and
	/// keeps what they set. Waves are added in the order of their times.
	/// </summary>
	public class WaveConfig : MonoBehaviourAG
	{
		public enum LevelOrientation
		{
			Top,
			Bottom
		}

		// The difficulty of each config class, by its full name, as the about-level window chose it.
		private static readonly Dictionary<string, UIDifficultySettings.Difficulty> _configDifficulties = new Dictionary<string, UIDifficultySettings.Difficulty>();

		/// <summary>
		/// The share of each unit count that is built before the level starts.
		/// </summary>
		public float preloadCoef = 1f;

		public List<WaveData> waves = new List<WaveData>();

		/// <summary>
		/// The lowest lives for each pill, for the levels that set none: 15 or more lives give three.
		/// </summary>
		public List<int> scores = new List<int> { 15, 10, 1 };

		public GameRestrictionsContainer levelRestrictions = new GameRestrictionsContainer();

		private static WaveConfig _instance;
		private string _levelNameID;

		/// <summary>
		/// The loaded level's config. A level scene that holds none gets the config named after it
		/// ("Level_1_Mouth" has Waves.LevelConfig_1_Mouth).
		/// </summary>
		public static WaveConfig GetInstance()
		{
			if (_instance == null)
				_instance = FindObjectOfType<WaveConfig>();
			if (_instance == null)
			{
				var type = Type.GetType("Waves." + Application.loadedLevelName.Replace("Level_", "LevelConfig_"));
				if (type != null && type.IsSubclassOf(typeof(WaveConfig)))
					_instance = new GameObject(type.Name).AddComponent(type) as WaveConfig;
			}
			return _instance;
		}

		public static void SetConfigDifficulty(string _configName, UIDifficultySettings.Difficulty _difficulty)
		{
			_configDifficulties[_configName] = _difficulty;
		}

		public Type type
		{
			get { return GetType(); }
		}

		public UIDifficultySettings.Difficulty difficulty
		{
			get
			{
				UIDifficultySettings.Difficulty difficulty;
				_configDifficulties.TryGetValue(GetType().FullName, out difficulty);
				return difficulty;
			}
		}

		public string levelName { get; private set; }

		public string levelNameLocalized
		{
			get { return DYLLocalization.Instance.GetValue(_levelNameID); }
		}

		public UI.Heroes.HeroPanel.Orientation heroPanelOrientation { get; private set; }
		public LevelOrientation levelOrientation { get; private set; }
		public int priceForNextWave { get; set; }
		public int recommendedPillForLevel { get; set; }
		public Tuple<int, int> diamondsRange { get; private set; }

		/// <summary>
		/// Diamonds for the level, drawn from diamondsRange, both ends included.
		/// </summary>
		public int randomDiamonds
		{
			get { return UnityEngine.Random.Range(diamondsRange.Item1, diamondsRange.Item2 + 1); }
		}

		public int numWaves
		{
			get { return waves.Count; }
		}

		public WaveData firstWave
		{
			get { return waves.Count > 0 ? waves[0] : null; }
		}

		public float lastWaveTime
		{
			get
			{
				float last = 0f;
				foreach (var wave in waves)
					last = Mathf.Max(last, wave.time);
				return last;
			}
		}

		/// <summary>
		/// When the level's last unit comes out.
		/// </summary>
		public float lastWaveTimeWithLastUnitSpawnTime
		{
			get
			{
				float last = 0f;
				foreach (var wave in waves)
					last = Mathf.Max(last, wave.time + wave.lastUnitTime);
				return last;
			}
		}

		/// <summary>
		/// Each unit type the waves send, with the most of it that one wave sends.
		/// </summary>
		public Dictionary<string, int> availableUnits
		{
			get
			{
				var available = new Dictionary<string, int>();
				foreach (var wave in waves)
				{
					var counts = new Dictionary<string, int>();
					foreach (var unit in wave.units)
					{
						string name = unit.unitType.ToString();
						int count;
						counts.TryGetValue(name, out count);
						counts[name] = ++count;
						int most;
						if (!available.TryGetValue(name, out most) || most < count)
							available[name] = count;
					}
				}
				return available;
			}
		}

		protected Player player
		{
			get { return Player.GetInstance(); }
		}

		protected SoundEffects.SoundManager sound
		{
			get { return SoundEffects.SoundManager.GetInstance(); }
		}

		protected UI.Help.HelpController helpController
		{
			get { return UI.Help.HelpController.GetInstance(); }
		}

		protected virtual void Awake()
		{
			diamondsRange = Tuple.Create(0, 0);
			SetupLevel();
			SetupWaves();
			SetupHelp();
			SetupSound();
		}

		protected virtual void SetupLevel()
		{
		}

		protected virtual void SetupWaves()
		{
		}

		protected virtual void SetupHelp()
		{
		}

		protected virtual void SetupSound()
		{
		}

		public void SetLevelName(string _levelName)
		{
			levelName = _levelName;
		}

		public void SetLevelNameLocalized(string _levelNameID)
		{
			this._levelNameID = _levelNameID;
		}

		public void SetHeroPanelOritentation(UI.Heroes.HeroPanel.Orientation _orientation)
		{
			heroPanelOrientation = _orientation;
		}

		public void SetLevelOrientation(LevelOrientation _orientation)
		{
			levelOrientation = _orientation;
		}

		/// <summary>
		/// The least and the most diamonds that the level pays.
		/// </summary>
		public void SetDiamonds(int minDiamonds, int maxDiamonds)
		{
			diamondsRange = Tuple.Create(minDiamonds, maxDiamonds);
		}

		public void SetScore(params int[] _scores)
		{
			scores = new List<int>(_scores);
		}

		public void AddRestriction(GameRestriction _restriction)
		{
			levelRestrictions.AddRow(_restriction);
		}

		public void AddWave(WaveData _wave)
		{
			_wave.id = waves.Count;
			waves.Add(_wave);
		}

		public void AddNewWave(WaveData _wave)
		{
			AddWave(_wave);
		}
	}
}
