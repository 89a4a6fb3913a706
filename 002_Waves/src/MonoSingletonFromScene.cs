using System.Collections;
using UnityEngine;

/// <summary>
/// A singleton that its own scene brings: LoadScene loads that scene additively, and once it is in, the instance is taken
/// from it (or built in its plainest form where the scene holds none) and OnLoaded runs. IsNull until then.
/// </summary>
public class MonoSingletonFromScene<T> : MonoBehaviourAG, IMonoSingleton where T : IMonoSingleton
{
	public static T _instance { get; set; }

	public static T Instance
	{
		get { return GetInstance(); }
	}

	public static bool IsNull
	{
		get { return GetInstance() == null; }
	}

	public static T GetInstance()
	{
		if (_instance is Object destroyed && destroyed == null)
			_instance = default(T);
		if (_instance == null)
			_instance = (T)(object)Object.FindObjectOfType(typeof(T));
		return _instance;
	}

	/// <summary>
	/// Loads the scene unless the instance is there already.
	/// </summary>
	public static void LoadScene(string _sceneName, bool _additive)
	{
		if (!IsNull)
			return;
		LoadSceneWithoutReferenceCheck(_sceneName, _additive);
	}

	public static void LoadSceneWithoutReferenceCheck(string _sceneName, bool _additive)
	{
		var operation = _additive ? Application.LoadLevelAdditiveAsync(_sceneName) : Application.LoadLevelAsync(_sceneName);
		if (operation != null)
			Independent.Coroutine.Instance.ProcessCoroutine(WaitForScene(operation, _sceneName));
	}

	private static IEnumerator WaitForScene(AsyncOperation _operation, string _sceneName)
	{
		yield return _operation;
		var instance = GetInstance();
		if (instance == null)
			_instance = instance = (T)(object)ResourceManager.BuildPlain(typeof(T), typeof(T).Name);
		instance.OnLoaded(_sceneName);
	}

	public virtual void OnLoaded(string _sceneID)
	{
		_instance = (T)(object)this;
	}

	protected override void OnDestroy()
	{
		if (ReferenceEquals(_instance, this))
			_instance = default(T);
		base.OnDestroy();
	}
}
