using UnityEngine;

/// <summary>
/// The player's numbers: lives and oxygen for the running level; diamonds and pills, kept in the prefs, across levels.
/// </summary>
public class Player : Singleton<Player>
{
	private const string diamondsKey = "PL_Diamonds";
	private const string pillsKey = "PL_Pills";
	private const string totalPillsKey = "PL_TotalPills";

	public float lives { get; set; }

	public int oxygen { get; set; }

	public int diamonds
	{
		get { return BELRIVEXCloudPlayerPrefs.GetInt(diamondsKey, AutoSerializedAsset<ConfigDebug>.Asset.startingDiamonds); }
		set { BELRIVEXCloudPlayerPrefs.SetInt(diamondsKey, value); }
	}

	public int pills
	{
		get { return BELRIVEXCloudPlayerPrefs.GetInt(pillsKey, 0); }
		set { BELRIVEXCloudPlayerPrefs.SetInt(pillsKey, value); }
	}

	public int totalPills
	{
		get { return BELRIVEXCloudPlayerPrefs.GetInt(totalPillsKey, 0); }
		set { BELRIVEXCloudPlayerPrefs.SetInt(totalPillsKey, value); }
	}

	/// <summary>
	/// A level's start: its lives and starting oxygen.
	/// </summary>
	public void Set(float lives, int oxygen)
	{
		this.lives = lives;
		this.oxygen = oxygen;
	}

	public void AddOxygen(float _amount)
	{
		oxygen += Mathf.RoundToInt(_amount);
	}

	public bool IsDead()
	{
		return lives <= 0f;
	}
}
