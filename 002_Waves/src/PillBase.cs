using UnityEngine;
using SoundEffects;

/// <summary>
/// A pill of a pills row: lit (activeGO) or not (inactiveGO), or hidden altogether.
/// </summary>
public class PillBase : MonoBehaviourAG
{
	public GameObject activeGO;
	public GameObject inactiveGO;

	protected SoundManager sound
	{
		get
		{
			return SoundManager.GetInstance();
		}
	}

	public void SetHidden(bool _hidden)
	{
		gameObject.SetActive(!_hidden);
	}
}
