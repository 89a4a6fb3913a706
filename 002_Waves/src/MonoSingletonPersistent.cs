using UnityEngine;

/// <summary>
/// A singleton kept across scene loads: found or created on first GetInstance; a second copy destroys itself.
/// </summary>
public class MonoSingletonPersistent<T> : MonoSingleton<T> where T : Component
{
	protected virtual void Awake()
	{
		if (Existing() != this && this is T)
		{
			Object.Destroy(this);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}
}
