using UnityEngine;

/// <summary>
/// A settings asset made once with its default values; Asset and Instance are the same object.
/// </summary>
public class AutoSerializedAsset<T> : ScriptableObject where T : ScriptableObject
{
	private static T _instance;

	public static T Instance
	{
		get
		{
			if (_instance == null)
				_instance = ScriptableObject.CreateInstance<T>();
			return _instance;
		}
	}

	public static T Asset
	{
		get { return Instance; }
	}
}
