using UnityEngine;

/// <summary>
/// A scene's singleton: found in the loaded scenes or created on first GetInstance, gone with its scene.
/// </summary>
public class MonoSingleton<T> : MonoBehaviourAG where T : Component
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

	protected static T Existing()
	{
		if (_instance == null)
			_instance = Object.FindObjectOfType<T>();
		return _instance;
	}

	protected override void OnDestroy()
	{
		if (_instance == this)
			_instance = null;
		base.OnDestroy();
	}
}
