/*
 * Caches per-level progress records, which are stored as JSON strings in BELRIVEXCloudPlayerPrefs
 * under the level ID. GetData returns a cached Data or loads one when a saved string exists, and
 * returns null for unplayed levels; totalUnlockedLevels builds on this. SaveLevelData strips the
 * _Medium or _Hard suffix, keeps the highest difficulty and the best pill count per difficulty,
 * and credits only the pill increase to the player and the achievement.
 */
using UnityEngine;
using System.Collections.Generic;
using UI.AboutLevel;

public class GameData : Singleton<GameData>
{
	protected Dictionary<string, Data> rows = new Dictionary<string, Data>();

	private Player _player = Singleton<Player>.GetInstance();

	/// <summary>
	/// Counts the levels in allLevelIDs that have a saved record; GetData also caches each record
	/// it loads.
	/// </summary>
	public int totalUnlockedLevels
	{
		get
		{
			int unlockedLevels = 0;
			foreach (string id in Levels.LevelNames.allLevelIDs)
			{
				var d = GetData(id);
				if(d != null) unlockedLevels++;
			}
			return unlockedLevels;
		}
	}

	public Data GetData(string id)
	{
		if(string.IsNullOrEmpty(id) || rows == null) return null;
		Data data = null;
		if (rows.ContainsKey(id))
		{
			data = rows[id];
		}
		else
		{
			// A missing save is not cached, so later calls check storage again.
			if(!string.IsNullOrEmpty(BELRIVEXCloudPlayerPrefs.GetString (id, string.Empty)))
			   rows[id] = data = new Data(id);
		}
		return data;
	}

	public bool IsMediumOrHard(string _levelID)
	{
		if(_levelID == null) return false;

		return _levelID.Contains("_Medium") || _levelID.Contains("_Hard");
	}

	public string GetLevelWithoutPostfix(string _levelID)
	{
		return _levelID
				.Replace("_Medium", string.Empty)
				.Replace("_Hard", string.Empty);
	}

	public void SaveLevelData(string _levelID, int _numPills, UIDifficultySettings.Difficulty _difficulty, bool _setTotalPills = true)
	{
		if(_levelID == null) return;

		var id = GetLevelWithoutPostfix(_levelID);

		var data = GetData(id);
		// A first save creates the record; the Data constructor sets levelID, which writes it to
		// storage.
		if(data == null) rows[id] = data = new Data(id);

		if(_difficulty > data.difficulty) data.difficulty = _difficulty;
		var storedPills		= data.GetNumPillsInDifficulty(_difficulty);
		// Example: with 5 pills stored and 8 earned, the difference of 3 goes to the achievement
		// and player pills, and also to totalPills unless _setTotalPills is false. Earning 4
		// changes nothing.
		if (_numPills > storedPills)
		{
			data.SetNumPillsInDifficulty(_difficulty, _numPills);

			var difference	= _numPills - storedPills;
			MonoSingletonPersistent<AchievmentController>.Instance.IncrementAchievement("YOUR_PILL_COLLECTOR_ACHIEVEMENT_ID", difference);
			if(_setTotalPills) Singleton<Player>.GetInstance().totalPills += difference;
			_player.pills	+= difference;
		}
		
		// Saves even when nothing changed, rewriting the same JSON.
		data.Save();
	}

	public int GetLevelPillsCount(string _levelID, UIDifficultySettings.Difficulty _difficulty)
	{
		var data = GetData(_levelID);
		if(data == null) return 0;

		return data.GetNumPillsInDifficulty(_difficulty);
	}

	public bool LevelCompleted(string _levelID)
	{
		return BELRIVEXCloudPlayerPrefs.GetString(_levelID, string.Empty) != string.Empty;
	}

	public int GetLevelCompletedDifficultyInt(string _levelID)
	{
		if(!LevelCompleted(_levelID)) return -1;

		return (int) GetLevelCompletedDifficulty(_levelID);
	}

	public UIDifficultySettings.Difficulty GetLevelCompletedDifficulty(string _levelID)
	{
		var data = GetData(_levelID);

		// Falls back to Easy when no record exists.
		return data != null ? data.difficulty : UIDifficultySettings.Difficulty.Easy;
	}

	public void Reset()
	{
		rows.Clear();
	}

	public class Data
	{
		public const string levelIDKey				= "levelID";
		public const string difficultyKey			= "difficulty";

		private Libs.JSONObject data;

		/// <summary>
		/// A new record writes levelID into an empty JSON object, which triggers Save. A loaded
		/// record takes levelID from the stored JSON.
		/// </summary>
		public Data(string levelID)
		{
			var rawData = BELRIVEXCloudPlayerPrefs.GetString(levelID, string.Empty);
			if(string.IsNullOrEmpty(rawData))
			{
				data = new Libs.JSONObject(Libs.JSONObject.Type.OBJECT);
				this.levelID = levelID;
			}
			else
			{
				data = new Libs.JSONObject(rawData);
			}
		}

		public string GetNumPillsKey(UIDifficultySettings.Difficulty difficulty)
		{
			// One key per difficulty, for example numPills_Easy.
			return "numPills_" + difficulty;
		}

		public UIDifficultySettings.Difficulty difficulty
		{
			get
			{
				return (UIDifficultySettings.Difficulty) data.GetFieldi(difficultyKey);
			}
			set
			{
				if(data == null) return;
				// Each setter saves at once, so one SaveLevelData call can write storage several
				// times.
				data.SetField(difficultyKey, (int) value);
				Save();
			}
		}

		public string levelID
		{
			get { return data == null ? null : data.GetField(levelIDKey).str; }
			set
			{
				if(data == null) return;
				data.SetField(levelIDKey, value);
				Save();
			}
		}

		public int GetNumPillsInDifficulty(UIDifficultySettings.Difficulty difficulty)
		{
			if(data == null) return 0;
			return data.GetFieldi(GetNumPillsKey(difficulty));
		}

		public void SetNumPillsInDifficulty(UIDifficultySettings.Difficulty difficulty, int numPills)
		{
			if(data == null) return;
			data.SetField(GetNumPillsKey(difficulty), numPills);
			Save();
		}

		public void Save()
		{
			// Nothing is written until levelID is set.
			if(string.IsNullOrEmpty(levelID) || data == null) return;
			
			BELRIVEXCloudPlayerPrefs.SetString(levelID, data.ToString());
			BELRIVEXCloudPlayerPrefs.Save();
		}

		public override string ToString()
		{
			if(data == null) return null;
			return data.ToString();
		}

		public Dictionary<string, object> ToDictionary()
		{
			if(data == null) return null;
			return data.ToObjectDictionary();
		}
	}
}
