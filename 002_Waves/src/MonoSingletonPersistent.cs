using UnityEngine;

/// <summary>
/// A singleton kept across scene loads: found or created on first GetInstance; a second copy destroys itself.
/// </summary>
public class MonoSingletonPersistent<T> : MonoBehaviourAG where T : Component
{
	private static T _instance;

	public static T Instance
	{
		get { return GetInstance(); }
	}

	public static bool IsNull
	{
		get { return Existing() == null; }
	}

	public static T GetInstance()
	{
		var instance = Existing();
		if (instance == null)
			_instance = instance = ResourceManager.BuildPlain<T>(typeof(T).Name);
		return instance;
	}

	private static T Existing()
	{
		if (_instance == null)
			_instance = Object.FindObjectOfType<T>();
		return _instance;
	}

	protected virtual void Awake()
	{
		if (_instance == null)
			_instance = this as T;
		if (_instance != this && this is T)
		{
			Object.Destroy(this);
			return;
		}
		DontDestroyOnLoad(gameObject);
	}

	protected override void OnDestroy()
	{
		if (_instance == this)
			_instance = null;
		base.OnDestroy();
	}
}
