using System.Collections.Generic;
using NewUnits;
using UnityEngine;

namespace UI.Heroes
{
	/// <summary>
	/// The bought hero in a level: spawns it when the level is loaded, selects it, keeps the spot it was sent to,
	/// respawns it after its death and keeps its level and points in the saved progress.
	/// </summary>
	public class HeroesController : MonoSingleton<HeroesController>
	{
		public const string boughtHeroKey = "HC_BoughtHero";

		public bool heroSelected { get; set; }

		/// <summary>
		/// The type of the bought hero ("Hulk", "Nanobot", ...), "" while none is bought.
		/// </summary>
		public string boughtHeroID
		{
			get { return BELRIVEXCloudPlayerPrefs.GetString(boughtHeroKey, ""); }
		}

		/// <summary>
		/// The bought hero's level, 0 while none is bought.
		/// </summary>
		public int heroLevel
		{
			get { return boughtHeroID == "" ? 0 : BELRIVEXCloudPlayerPrefs.GetInt(levelKey, 1); }
		}

		private string levelKey { get { return "HC_" + boughtHeroID + "_Level"; } }
		private string pointsKey { get { return "HC_" + boughtHeroID + "_EarnedPoints"; } }

		private HeroExpable _hero;
		private bool _heroOnPanel;
		private Dictionary<string, Vector2> _lastClickedPositions = new Dictionary<string, Vector2>();
		private List<float> _respawnTimes = new List<float>();

		/// <summary>
		/// Spawns the bought hero, unless none is bought or it is in the level alive; its level and points come from the
		/// saved progress.
		/// </summary>
		public void SpawnBoughtHero()
		{
			if (boughtHeroID == "" || (_hero != null && _hero.state != UnitState.Dead))
				return;
			var unitsController = UnitsController.GetInstance();
			_hero = unitsController.GetUnit<HeroExpable>(boughtHeroID, unitsController.unitsParent.transform, 0, 0);
			if (_hero == null)
				return;
			_hero.expLevel = heroLevel;
			_hero.expEarnedPoints = BELRIVEXCloudPlayerPrefs.GetFloat(pointsKey, 0f);
			_hero.expTotalEarnedPoints = Global.Config.GetNextEarnedPoints(_hero.expLevel);
			heroSelected = false;
			_heroOnPanel = false;
		}

		private void Update()
		{
			// The HUD comes with its own scene, after the hero: its panel takes the hero once it is there.
			if (_hero != null && !_heroOnPanel && !HeroPanel.IsNull)
			{
				HeroPanel.GetInstance().Setup(_hero);
				_heroOnPanel = true;
			}
			if (_respawnTimes.Count > 0 && Time.time >= _respawnTimes[0])
			{
				_respawnTimes.RemoveAt(0);
				SpawnBoughtHero();
			}
		}

		/// <summary>
		/// The hero comes back after _delay seconds of game time.
		/// </summary>
		public void EnqueueRespawn(float _delay)
		{
			_respawnTimes.Add(Time.time + _delay);
			_respawnTimes.Sort();
		}

		public void SelectCurrentHero()
		{
			if (_hero != null && _hero.state != UnitState.Dead)
				_hero.OnSelect();
		}

		public void UnselectCurrentHero()
		{
			if (_hero != null)
				_hero.OnUnselect();
		}

		public Vector2? GetLastClickedPosition(string _heroType)
		{
			Vector2 position;
			if (_lastClickedPositions.TryGetValue(_heroType, out position))
				return position;
			return null;
		}

		public void SetLastClickedPosition(string _heroType, Vector2 _position)
		{
			_lastClickedPositions[_heroType] = _position;
		}

		/// <summary>
		/// Points earned by the hero's kills; HeroPanel raises its level once they reach the next level's.
		/// </summary>
		public void AddExpsFromUnit(float _exps)
		{
			if (_hero == null)
				return;
			_hero.expEarnedPoints += _exps;
			SaveHero();
		}

		/// <summary>
		/// Called on each level up of the hero.
		/// </summary>
		public void TryIncrementSuperHeroAchievment()
		{
			if (_hero == null)
				return;
			SaveHero();
			AchievmentController.Instance.IncrementAchievement("YOUR_SUPER_HERO_ACHIEVEMENT_ID", 1);
		}

		private void SaveHero()
		{
			BELRIVEXCloudPlayerPrefs.SetInt(levelKey, _hero.expLevel);
			BELRIVEXCloudPlayerPrefs.SetFloat(pointsKey, _hero.expEarnedPoints);
			BELRIVEXCloudPlayerPrefs.Save();
		}
	}
}
