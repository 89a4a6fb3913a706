using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the achievement counts the game reports and logs them; no achievement service is reached.
/// </summary>
public class AchievmentController : MonoSingletonPersistent<AchievmentController>
{
	private Dictionary<string, int> _counts = new Dictionary<string, int>();

	public void IncrementAchievement(string _id, int _steps)
	{
		int count;
		_counts.TryGetValue(_id, out count);
		_counts[_id] = count + _steps;
		Debug.Log("Achievement " + _id + ": " + _counts[_id]);
	}

	public void UnlockAchievement(string _id)
	{
		Debug.Log("Achievement " + _id + " unlocked");
	}
}
